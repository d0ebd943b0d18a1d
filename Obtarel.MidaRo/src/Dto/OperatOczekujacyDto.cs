/*
 * A pending operat row with status text, remarks, entry and rejection dates, plus a paged wrapper.
 * PostacMaterialuTxt turns the numeric PostacMaterialu into a label using PostacMaterialuEnum.
 */
using System;
using Obtarel.MidaRo.Enum;

namespace Obtarel.MidaRo.Dto
{
    public class OperatOczekujacyDto
    {
        public int Id { get; set; }
        public int KergId { get; set; }

        public string SygnaturaTymczasowa { get; set; }

        public string Status { get; set; }

        public int? PostacMaterialu { get; set; }

        public string PostacMaterialuTxt
        {
            get
            {
                // A value of 1 gives "elektroniczna" and 3 gives "mieszana". Any other value, for
                // example -1, shows as its number, and null shows as an empty string because an
                // empty Nullable's ToString returns "".
                return PostacMaterialu == (int)PostacMaterialuEnum.Elektroniczna ? "elektroniczna"
                     : PostacMaterialu == (int)PostacMaterialuEnum.Mieszana ? "mieszana" : PostacMaterialu.ToString();
            }
            // Assignments are ignored, so the text always follows PostacMaterialu.
            set { }
        }

        public string UwagiWykon { get; set; }

        public string UwagiOdgik { get; set; }

        public DateTime DataD { get; set; }

        public DateTime DataOdrzucenia { get; set; }

        public int OperWwwId { get; set; }
    }

    /// <summary>
    /// Same paged shape as ZbiorOperatowDto, holding pending rows instead.
    /// </summary>
    public class ZbiorOperatowOczekujacychDto
    {
        public int Count { get; set; }
        public int TotalCount { get; set; }
        public bool IsThatAll { get; set; }
        public string MaxCountLimit { get; set; }
        public System.Collections.Generic.List<OperatOczekujacyDto> Response { get; set; }
    }
}

/*
 * Row of an operat listing, with ZbiorOperatowDto as its paged envelope. The envelope has the same
 * shape as the other Zbior* wrappers: Count, TotalCount, IsThatAll and a textual MaxCountLimit.
 */
using System;

namespace Obtarel.MidaRo.Dto
{
    public class OperatDto
    {
        public string IdOperatu { get; set; }
        public string NrOperatuNaPolce { get; set; }
        public string ObrebNazwa { get; set; }
        public string IdPracy { get; set; }
        public DateTime DataWplywu { get; set; }
        /// <summary>
        /// Unlike DataWplywu, this date is a string, so no date parsing or comparison applies to it
        /// in this type.
        /// </summary>
        public string DataPrzyjecia { get; set; }
        public string Status { get; set; }
        public string CelPracy { get; set; }
        public string DokumentacjaPowiazana { get; set; }
        public string DokumentySkladowe { get; set; }
        public string Id { get; set; }
        /// <summary>
        /// OperatWwwId is an int, while IdOperatu and Id are strings, so the identifiers are not
        /// interchangeable.
        /// </summary>
        public int OperatWwwId { get; set; }
        public int PostacMaterialu { get; set; }
        public string UwagiWykon { get; set; }
    }

    public class ZbiorOperatowDto
    {
        public int Count { get; set; }
        public int TotalCount { get; set; }
        public bool IsThatAll { get; set; }
        public string MaxCountLimit { get; set; }
        public System.Collections.Generic.List<OperatDto> Response { get; set; }
    }
}

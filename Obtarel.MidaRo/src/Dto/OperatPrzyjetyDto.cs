/*
 * Full record of an accepted operat: identifiers, purposes given both as names and as ids, the
 * Zakres value, archival fields such as category, form, access and carrier, the covered period,
 * and who entered, modified or mapped it. Most coded fields are nullable ints and many dates and
 * flags are strings, so this type does no parsing or checking.
 */
using System;
using System.Collections.Generic;

namespace Obtarel.MidaRo.Dto
{
    public class OperatPrzyjetyDto
    {
        /// <summary>
        /// Purposes as names, while CelePracyId holds ids. Nothing here ties the two lists to the
        /// same order or length.
        /// </summary>
        public List<string> CelPracy { get; set; }

        public List<int> CelePracyId { get; set; }

        public int Id { get; set; }

        public int KergId { get; set; }

        public string IdOperatu { get; set; }

        public string NrOperatuNaPolce { get; set; }

        public string IdPracy { get; set; }

        public string Typ { get; set; }

        public double Zakres { get; set; }

        public string Wypozyczony { get; set; }

        public string ObrebNazwa { get; set; }

        public DateTime DataWplywu { get; set; }

        /// <summary>
        /// Nullable, unlike DataWplywu and DataOtrzymaniaWniosku, so a record can lack this date.
        /// </summary>
        public DateTime? DataPrzyjecia { get; set; }

        public string DataWylaczeniaZasobu { get; set; }

        public string SposobPozyskania { get; set; }

        /// <summary>
        /// KategoriaArchiwalna, PostacMaterialu, Dostep and TypMaterialu are nullable int codes, so
        /// null stays distinct from zero.
        /// </summary>
        public int? KategoriaArchiwalna { get; set; }

        public int? PostacMaterialu { get; set; }

        public string Jezyk { get; set; }

        public int? Dostep { get; set; }

        public string PodstawPrawOgraniczWDostep { get; set; }

        public string RodzajNosnika { get; set; }

        public int? TypMaterialu { get; set; }

        public string NazwaMaterialu { get; set; }

        /// <summary>
        /// The period's start and end are split into month and year strings, so a partial value
        /// such as a year alone fits without a full date.
        /// </summary>
        public string PoczatekOkresuMiesiac { get; set; }

        public string PoczatekOkresuRok { get; set; }

        public string KoniecOkresuMiesiac { get; set; }

        public string KoniecOkresuRok { get; set; }

        public string OznaczenieMaterialu { get; set; }

        public string DokumentOrzekajacyOWylaczeniu { get; set; }

        public string IdNadanePrzezOrgan { get; set; }

        public string DataAktualnosci { get; set; }

        public DateTime DataOtrzymaniaWniosku { get; set; }

        public string DataArchiwumLubBrak { get; set; }

        public string TworcaMaterialuZasobu { get; set; }

        public string InnaNazwa { get; set; }

        /// <summary>
        /// This field, Skartowany and CzyMaZakres are strings rather than bools, so any flag
        /// meaning lives in their text.
        /// </summary>
        public string WymagaKartowania { get; set; }

        public string Uwagi { get; set; }

        public string Skartowal { get; set; }

        public string Wprowadzil { get; set; }

        public string Zmodyfikowal { get; set; }

        public string WprowadzilZakres { get; set; }

        public string Skartowany { get; set; }

        public string CzyMaZakres { get; set; }

        public string DokumentacjaPowiazana { get; set; }

        public string DokumentySkladowe { get; set; }
    }
}

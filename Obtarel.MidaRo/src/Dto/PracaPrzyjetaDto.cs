/*
 * Details of an accepted work. It holds entitled persons and contractors, fees and purposes as
 * string sequences, the work and operat identifiers, notification, acceptance and
 * expected-completion dates, and descriptive fields.
 */
using System;
using System.Collections.Generic;

namespace Obtarel.MidaRo.Dto
{
    public class PracaPrzyjetaDto
    {
        /// <summary>
        /// These four sequences are typed as IEnumerable, which may be lazy, so copy one to a list
        /// before counting it or enumerating it more than once.
        /// </summary>
        public IEnumerable<string> Uprawnieni { get; set; }
        public IEnumerable<string> UprawnieniWykonawcy { get; set; }
        public IEnumerable<string> Oplata { get; set; }
        public IEnumerable<string> CelPracy { get; set; }
        public int KergId { get; set; }
        public bool ZgloszenieUzupelniajace { get; set; }
        public string IdPracy { get; set; }
        public string IdOperatu { get; set; }
        public string NrOperatuNaPolce { get; set; }
        /// <summary>
        /// Nullable here, while OperatPrzyjetyDto.Zakres is a plain double.
        /// </summary>
        public double? Zakres { get; set; }
        public bool PracaZaniechana { get; set; }
        public string ObrebNazwa { get; set; }
        /// <summary>
        /// All three dates are nullable, so check HasValue before formatting them.
        /// </summary>
        public DateTime? DataZgloszenia { get; set; }
        public DateTime? DataPrzyjeciaZgloszenia { get; set; }
        public DateTime? DataPrzewidywanaZakonczenia { get; set; }
        public string RodzajPracy { get; set; }
        public string Wykonawca { get; set; }
        public string NrUWykonawcy { get; set; }
        public string OznaczenieNieruchomosci { get; set; }
        public string NazwaObiektu { get; set; }
        public string InformacjeDodatkowe { get; set; }
        public string InnaNazwa { get; set; }
        public string PortalZglaszajacy { get; set; }
        /// <summary>
        /// PracaZakonczona, CharakterObiektu and Zamawiajacy are nullable int codes, not bools or
        /// names.
        /// </summary>
        public int? PracaZakonczona { get; set; }
        public int? CharakterObiektu { get; set; }
        public int? Zamawiajacy { get; set; }
        public string UwagiDoZakonczeniaPracy { get; set; }
        public string NrNaPolce { get; set; }
        public string CzyMaZakres { get; set; }
    }
}

/*
 * Summary row of an accepted work, with a paged wrapper and three computed display texts. The
 * computed texts read Status as a 10-character prefix followed by text from index 11 onward.
 */
using ServiceStack;
using System;

namespace Obtarel.MidaRo.Dto
{
    public class SimplePracaPrzyjetaDto
    {
        public int Id { get; set; }

        public string IdPracy { get; set; }

        public string IdPracySkrot { get; set; }

        public string NrUWykonawcy { get; set; }

        public DateTime DataZgloszenia { get; set; }

        public DateTime? DataPrzewidZakoncz { get; set; }

        public DateTime DataWplywu { get; set; }

        public DateTime? OstatniaZmianaStatusu { get; set; }

        public string Status { get; set; }

        public string Obreb { get; set; }

        public string OznNieruchomosci { get; set; }

        public string CelPracy { get; set; }

        public string CelPracyPeleny { get; set; }

        public string IdOperatu { get; set; }

        public bool Wiadomosc { get; set; }

        public string Zakres { get; set; }

        public string Zakonczona { get; set; }

        public string InnaNazwa { get; set; }

        public string InfoDlaGeodety { get; set; }

        public decimal StatusGrupy { get; set; }

        /// <summary>
        /// Year-month-day text of the notification date; the time part is dropped.
        /// </summary>
        public string Zgloszono => DataZgloszenia.ToString("yyyy-MM-dd");

        /// <summary>
        /// ServiceStack's IsEmpty treats null and "" alike, giving "". Otherwise it takes the first
        /// 10 characters, so a Status of "YYYY-MM-DD sent" gives "YYYY-MM-DD".
        /// </summary>
        public string OstatniaZmiana => Status.IsEmpty() ? "" : Status.Substring(0, 10);

        /// <summary>
        /// Takes everything from index 11, skipping the 10-character prefix and the one character
        /// after it. For "YYYY-MM-DD sent" it gives "sent".
        /// </summary>
        public string StatusInfo => Status.IsEmpty() ? "" : Status.Substring(11);
    }

    public class ZbiorPracDto
    {
        public int Count { get; set; }
        public int TotalCount { get; set; }
        public bool IsThatAll { get; set; }
        public string MaxCountLimit { get; set; }
        public System.Collections.Generic.List<SimplePracaPrzyjetaDto> Response { get; set; }
    }
}

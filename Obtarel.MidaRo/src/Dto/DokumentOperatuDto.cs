/*
 * Describes the documents of an operat, one row each, plus a wrapper for a page of them. The
 * wrapper carries Count and TotalCount, an IsThatAll flag and a MaxCountLimit kept as text.
 */
using System.Collections.Generic;

namespace Obtarel.MidaRo.Dto
{
    public class DokumentOperatuDto
    {
        public string Nazwa { get; set; }

        public string Rozmiar { get; set; }

        public string Rodzaj { get; set; }

        public string Opis { get; set; }

        /// <summary>
        /// The numeric id of the document, named DokId here rather than Id.
        /// </summary>
        public int DokId { get; set; }
    }

    public class ZbiorDokumentowOperatu
    {
        public int Count { get; set; }
        public int TotalCount { get; set; }
        public bool IsThatAll { get; set; }
        public string MaxCountLimit { get; set; }
        public List<DokumentOperatuDto> Response { get; set; }
    }
}

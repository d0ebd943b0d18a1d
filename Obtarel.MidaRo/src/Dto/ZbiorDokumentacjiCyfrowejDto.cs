/*
 * Paged list of DokumentCyfrowyDto items with Count, TotalCount, IsThatAll and a textual
 * MaxCountLimit.
 */
using System.Collections.Generic;

namespace Obtarel.MidaRo.Dto
{
    public class ZbiorDokumentacjiCyfrowejDto
    {
        public int Count { get; set; }
        public int TotalCount { get; set; }
        public bool IsThatAll { get; set; }
        public string MaxCountLimit { get; set; }
        public List<DokumentCyfrowyDto> Response { get; set; }
    }
}

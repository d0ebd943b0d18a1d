/*
 * GminaDto holds an id, a name, an Urzad text and its Obreby as SloObrebDto items. ZbiorGminDto is
 * the lower-case success/status/message envelope that carries a list of them.
 */
using System.Collections.Generic;

namespace Obtarel.MidaRo.Dto
{
    public class GminaDto
    {
        public int Id { get; set; }

        public string Nazwa { get; set; }

        public string Urzad { get; set; }

        public IEnumerable<SloObrebDto> Obreby { get; set; }
    }

    public class ZbiorGminDto
    {
        public bool success { get; set; }
        public int status { get; set; }
        public string message { get; set; }
        public List<GminaDto> response { get; set; }
        public bool isMaxCountExceeded { get; set; }
    }
}

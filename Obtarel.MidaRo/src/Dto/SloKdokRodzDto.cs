/*
 * Dictionary of document kinds, each with an optional NazdokId, a name and a Prefix. The wrapper
 * adds a count, a timestamp and an UpdateNeeded flag.
 */
using System.Collections.Generic;

namespace Obtarel.MidaRo.Dto
{
    public class SloKdokRodzDto
    {
        public int Id { get; set; }

        public int? NazdokId { get; set; }

        public string Nazwa { get; set; }

        public string Prefix { get; set; }
    }

    public class SloKdokRodzDictDto
    {
        public bool UpdateNeeded { get; set; }

        public int Count { get; set; }

        public System.DateTime Timestamp { get; set; }

        public List<SloKdokRodzDto> Response { get; set; }
    }
}

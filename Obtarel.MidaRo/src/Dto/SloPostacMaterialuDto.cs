/*
 * PostacMaterialu dictionary entries, each an id and a name. The wrapper adds a count, a DateTime
 * timestamp and an UpdateNeeded flag.
 */
using System.Collections.Generic;

namespace Obtarel.MidaRo.Dto
{
    public class SloPostacMaterialuDto
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
    }

    public class SloPostacMaterialuDictDto
    {
        public bool UpdateNeeded { get; set; }

        public int Count { get; set; }

        public System.DateTime Timestamp { get; set; }

        public List<SloPostacMaterialuDto> Response { get; set; }
    }
}

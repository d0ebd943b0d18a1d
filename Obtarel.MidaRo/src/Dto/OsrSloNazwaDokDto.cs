/*
 * Dictionary entries with an id, a name and two nullable bool flags, where null stays distinct
 * from false. The wrapper adds a count, a DateTime timestamp and an UpdateNeeded flag.
 */
using System.Collections.Generic;

namespace Obtarel.MidaRo.Dto
{
    public class OsrSloNazwaDokDto
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
        public bool? ZalecanyDoPracyPrawnej { get; set; }
        public bool? ZalecanyDoPracyNieprawnej { get; set; }
    }

    public class OsrSloNazwaDokDictDto
    {
        public bool UpdateNeeded { get; set; }

        public int Count { get; set; }

        public System.DateTime Timestamp { get; set; }

        public List<OsrSloNazwaDokDto> Response { get; set; }
    }
}

/*
 * Person entries with an id, name, short form and full name.
 */
using System.Collections.Generic;

namespace Obtarel.MidaRo.Dto
{
    public class GesutOsobyDto
    {
        public int Id { get; set; }

        public string Nazwa { get; set; }

        public string Skrot { get; set; }

        public string ImieINazwisko { get; set; }
    }

    /// <summary>
    /// Wraps the person entries with a count, a text timestamp and an UpdateNeeded flag. Timestamp
    /// is a string here, while the other dictionary wrappers use DateTime.
    /// </summary>
    public class ZbiorGesutOsoby
    {
        public bool UpdateNeeded { get; set; }

        public int Count { get; set; }

        public string Timestamp { get; set; }

        public List<GesutOsobyDto> Response { get; set; }
    }
}

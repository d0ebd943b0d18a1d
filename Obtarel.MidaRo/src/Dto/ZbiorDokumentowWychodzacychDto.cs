/*
 * Outgoing document rows, keyed by a Uuid string rather than an int id, and their paged wrapper.
 * Next to the usual Count, TotalCount, IsThatAll and MaxCountLimit, the wrapper carries a Data
 * object with one list-wide flag, while each row has its own Blokuj flag.
 */
using System;
using System.Collections.Generic;

namespace Obtarel.MidaRo.Dto
{
    public class DokumentWychodzacyDto
    {
        public string Uuid { get; set; }

        public string Nazwa { get; set; }

        public string Rozmiar { get; set; }

        public string Rodzaj { get; set; }

        public string Opis { get; set; }

        public string Uwagi { get; set; }

        public DateTime DataD { get; set; }

        public bool Blokuj { get; set; }
    }

    public class ZbiorDokumentowWychodzacychDto
    {
        public Data Data { get; set; }
        public int Count { get; set; }
        public int TotalCount { get; set; }
        public bool IsThatAll { get; set; }
        public string MaxCountLimit { get; set; }
        public List<DokumentWychodzacyDto> Response { get; set; }
    }

    public class Data
    {
        public bool ProtokolUzgodnieniaBlokuj { get; set; }
    }
}

/*
 * Carries a database file as raw bytes together with its date.
 */
using System;

namespace Obtarel.MidaRo.Dto
{
    public class BazaFdbDto
    {
        public byte[] Baza { get; set; }

        public DateTime DataBazy { get; set; }
    }
}

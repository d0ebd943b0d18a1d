/*
 * Holds one digital document's id, name, size text, kind, status, date and token. Opis is typed
 * object, so it can hold a value of any kind.
 */
using System;

namespace Obtarel.MidaRo.Dto
{
    public class DokumentCyfrowyDto
    {
        public int Id { get; set; }

        public string Nazwa { get; set; }

        public string Rozmiar { get; set; }

        public string Rodzaj { get; set; }

        public object Opis { get; set; }

        public string Status { get; set; }

        public DateTime DataD { get; set; }

        public string Token { get; set; }
    }
}

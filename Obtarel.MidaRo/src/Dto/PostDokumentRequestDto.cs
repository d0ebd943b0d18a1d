/*
 * Upload request with the same fields as DokumentPowiazanyDalDto, plus an Owner string next to the
 * numeric OwnerId.
 */
namespace Obtarel.MidaRo.Dto
{
    public class PostDokumentRequestDto
    {
        public string NazwaPliku { get; set; }

        public byte[] Plik { get; set; }

        public int OwnerId { get; set; }

        public int RodzajOpracowaniaDokumentu { get; set; }

        public string Opis { get; set; }

        public string Owner { get; set; }
    }
}

/*
 * Carries an uploaded file's name and bytes with its owner id, a RodzajOpracowaniaDokumentu code
 * and a description.
 */
namespace Obtarel.MidaRo.Dto
{
    public class DokumentPowiazanyDalDto
    {
        public string NazwaPliku { get; set; }

        public byte[] Plik { get; set; }

        public int OwnerId { get; set; }

        public int RodzajOpracowaniaDokumentu { get; set; }

        public string Opis { get; set; }
    }
}

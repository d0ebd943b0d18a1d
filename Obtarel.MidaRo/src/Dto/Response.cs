/*
 * Payload with a single snake_case flag, used as the response of UzgodnieniaOplatyDto.
 */
namespace Obtarel.MidaRo.Dto
{
    public class Response
    {
        public bool has_pending_prot_uzgod { get; set; }
    }
}

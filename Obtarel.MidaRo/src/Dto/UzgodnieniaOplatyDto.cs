/*
 * Envelope with ResponseDto's lower-case shape whose response is a single Response object holding
 * one flag.
 */
namespace Obtarel.MidaRo.Dto
{
    public class UzgodnieniaOplatyDto
    {
        public bool success { get; set; }
        public int status { get; set; }
        public string message { get; set; }
        public Response response { get; set; }
        public bool isMaxCountExceeded { get; set; }
    }
}

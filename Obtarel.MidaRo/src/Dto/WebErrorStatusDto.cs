namespace Obtarel.MidaRo.Dto
{
    /// <summary>
    /// LorravoException stays null unless the error came from a WebServiceException.
    /// </summary>
    public class WebErrorStatusDto
    {
        public int StatusCode { get; set; }

        public string LorravoException { get; set; }

        public string ExceptionMessage { get; set; }
    }
}

/*
 * Same envelope as ResponseDto, but response is a FileStream, which holds an open file handle
 * until it is disposed.
 */
using System.IO;

namespace Obtarel.MidaRo.Dto
{
    public class ResponseFileDto
    {
        public bool success { get; set; }
        public int status { get; set; }
        public string message { get; set; }
        public FileStream response { get; set; }
        public bool isMaxCountExceeded { get; set; }
    }
}

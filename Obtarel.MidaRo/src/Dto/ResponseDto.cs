/*
 * Generic envelope with lower-case success, status, message and isMaxCountExceeded fields. Its
 * response list holds untyped objects.
 */
using System.Collections.Generic;

namespace Obtarel.MidaRo.Dto
{
    public class ResponseDto
    {
        public bool success { get; set; }
        public int status { get; set; }
        public string message { get; set; }
        public List<object> response { get; set; }

        public bool isMaxCountExceeded { get; set; }
    }
}

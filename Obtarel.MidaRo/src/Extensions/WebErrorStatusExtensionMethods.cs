/*
 * Turns any exception into a WebErrorStatusDto, keeping the server's status and error code when
 * the exception came from a ServiceStack web service call.
 */
using Obtarel.MidaRo.Dto;
using ServiceStack;
using System;
using System.Net;

namespace Obtarel.MidaRo.Extensions
{
    public static class WebErrorStatusExtensionMethods
    {
        public static WebErrorStatusDto ToWebErrorStatusDto(this Exception exception)
        {
            var webErrorStatusDto = new WebErrorStatusDto();

            if (exception is WebServiceException ex)
            {
                webErrorStatusDto.StatusCode = (int)ex.StatusCode;
                webErrorStatusDto.LorravoException = ex.ErrorCode;
                webErrorStatusDto.ExceptionMessage = ex.Message;
            }
            else
            {
                // Any other exception is reported as 500 and LorravoException stays null; a null
                // exception fails here on Message.
                webErrorStatusDto.StatusCode = (int)HttpStatusCode.InternalServerError;
                webErrorStatusDto.ExceptionMessage = exception.Message;
            }

            return webErrorStatusDto;
        }
    }
}

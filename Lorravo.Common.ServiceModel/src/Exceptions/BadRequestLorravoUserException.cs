/*
 * Bad-request exception meant for users: overrides StatusCode to 400 and exposes Message unchanged
 * as UserMessage, meeting ILorravoUserException. Message and InnerException come from Exception
 * itself.
 */
using ServiceStack;
using System;

namespace Lorravo.Common.ServiceModel.Exceptions
{
    public class BadRequestLorravoUserException : LorravoException, ILorravoUserException
    {
        public BadRequestLorravoUserException(string message) : base(message)
        {
        }

        public BadRequestLorravoUserException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public override int StatusCode
        {
            get
            {
                return (int) System.Net.HttpStatusCode.BadRequest;
            }
        }

        public string UserMessage { get { return Message; } }
    }
}

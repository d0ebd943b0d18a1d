/*
 * Base exception implementing ServiceStack's IHasStatusCode; reports 500 Internal Server Error
 * unless a subclass overrides the virtual StatusCode, as the bad-request exceptions do with 400.
 */
using ServiceStack;
using System;

namespace Lorravo.Common.ServiceModel.Exceptions
{
    public class LorravoException : Exception, IHasStatusCode
    {
        public LorravoException(string message) : base(message)
        {
        }

        public LorravoException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public virtual int StatusCode
        {
            get
            {
                return (int) System.Net.HttpStatusCode.InternalServerError;
            }
        }
    }
}

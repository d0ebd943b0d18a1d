/*
 * Base for cache exceptions: derives from LorravoException, so status 500 applies, and substitutes
 * a default message when null is passed.
 */
using Lorravo.Common.ServiceModel.Exceptions;
using System;

namespace Lorravo.Common.ServiceModel.Cache.Exceptions
{
    public class LorravoCacheException : LorravoException
    {
        public LorravoCacheException(string message) : base(message ?? "Wystąpił błąd cache.")
        {
        }

        public LorravoCacheException(string message, Exception innerException) : base(message ?? "Wystąpił błąd cache.",
            innerException)
        {
        }
    }
}

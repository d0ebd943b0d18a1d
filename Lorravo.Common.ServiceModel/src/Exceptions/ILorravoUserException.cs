/*
 * User-facing message alongside standard exception message and inner exception, which Exception
 * already supplies.
 */
using System;

namespace Lorravo.Common.ServiceModel.Exceptions
{
    public interface ILorravoUserException
    {
        string UserMessage { get; }
        string Message { get; }
        Exception InnerException { get; }
    }
}

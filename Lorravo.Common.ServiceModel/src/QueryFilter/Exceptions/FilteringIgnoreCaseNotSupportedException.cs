/*
 * Bad-request (400) filter error for a field that rejects ignoreCase; the user message equals
 * Message.
 */
using Lorravo.Common.ServiceModel.Exceptions;

namespace Lorravo.Common.ServiceModel.QueryFilter.Exceptions
{
    public class FilteringIgnoreCaseNotSupportedException : QueryFilterArgumentException, ILorravoUserException
    {
        public FilteringIgnoreCaseNotSupportedException(string fieldName)
            : base($"Filtr nie obsługuje flagi ignoreCase dla pola {fieldName}")
        {
        }

        public string UserMessage { get { return Message; } }
    }
}

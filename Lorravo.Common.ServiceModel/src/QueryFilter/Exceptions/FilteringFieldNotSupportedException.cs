/*
 * Bad-request (400) filter error naming an unsupported field; the user message is the exception
 * message itself.
 */
using Lorravo.Common.ServiceModel.Exceptions;

namespace Lorravo.Common.ServiceModel.QueryFilter.Exceptions
{
    public class FilteringFieldNotSupportedException : QueryFilterArgumentException, ILorravoUserException
    {
        public FilteringFieldNotSupportedException(string fieldName) : base($"Filtr nie obsługuje pola {fieldName}")
        {
        }

        public string UserMessage {get { return Message; }}
    }
}

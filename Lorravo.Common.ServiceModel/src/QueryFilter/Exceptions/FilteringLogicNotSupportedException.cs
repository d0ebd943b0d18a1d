/*
 * Bad-request (400) error thrown by ParseLogic when the logic text is not "and"; UserMessage
 * equals Message.
 */
using Lorravo.Common.ServiceModel.Exceptions;

namespace Lorravo.Common.ServiceModel.QueryFilter.Exceptions
{
    public class FilteringLogicNotSupportedException : QueryFilterArgumentException, ILorravoUserException
    {
        public FilteringLogicNotSupportedException(string logic)
            : base($"Filtr nie obsługuje logiki {logic}")
        {
        }

        public string UserMessage { get { return Message; } }
    }
}

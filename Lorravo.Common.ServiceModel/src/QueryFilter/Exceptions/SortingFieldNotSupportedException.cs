/*
 * Bad-request (400) error naming a field the sorter rejects; UserMessage equals Message.
 */
using Lorravo.Common.ServiceModel.Exceptions;

namespace Lorravo.Common.ServiceModel.QueryFilter.Exceptions
{
    public class SortingFieldNotSupportedException : QueryFilterArgumentException, ILorravoUserException
    {
        public SortingFieldNotSupportedException(string fieldName) : base($"Sorter nie obsługuje pola {fieldName}")
        {
        }
        public string UserMessage { get { return Message; } }
    }
}

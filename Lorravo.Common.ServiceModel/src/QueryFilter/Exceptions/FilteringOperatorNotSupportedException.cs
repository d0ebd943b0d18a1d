/*
 * Bad-request (400) operator error with three constructors: an unknown operator name, as from
 * ParseOperator, or an operator not allowed on a field, given as text or enum. A null enum
 * operator interpolates as empty text; UserMessage equals Message.
 */
using Lorravo.Common.ServiceModel.Exceptions;

namespace Lorravo.Common.ServiceModel.QueryFilter.Exceptions
{
    public class FilteringOperatorNotSupportedException : QueryFilterArgumentException, ILorravoUserException
    {
        public FilteringOperatorNotSupportedException(string op) : base($"Filtr nie obsługuje operatora {op}")
        {
        }

        public FilteringOperatorNotSupportedException(string op, string fieldName) : base($"Operacja {op} nie może zostać wykonana na polu {fieldName}")
        {
            
        }

        public FilteringOperatorNotSupportedException(FilteringOperators? op, string fieldName)
          : base($"Operacja {op} nie może zostać wykonana na polu {fieldName}")
        {

        }
        public string UserMessage { get { return Message; } }
    }
}

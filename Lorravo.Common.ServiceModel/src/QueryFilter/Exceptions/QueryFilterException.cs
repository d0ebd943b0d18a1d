/*
 * Root of the query-filter exceptions; adds nothing to LorravoException, so it keeps status 500
 * unless a subclass overrides.
 */
using System;
using Lorravo.Common.ServiceModel.Exceptions;

namespace Lorravo.Common.ServiceModel.QueryFilter.Exceptions
{
    public class QueryFilterException : LorravoException
    {
        public QueryFilterException(string message) : base(message)
        {
        }

        public QueryFilterException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

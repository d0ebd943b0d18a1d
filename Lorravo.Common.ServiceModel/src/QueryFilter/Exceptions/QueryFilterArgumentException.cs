/*
 * Argument-level filter error that overrides the status to 400 Bad Request; the field, value,
 * operator, logic and sorting exceptions derive from it and inherit that code.
 */
using System;
using ServiceStack;

namespace Lorravo.Common.ServiceModel.QueryFilter.Exceptions
{
    public class QueryFilterArgumentException : QueryFilterException
    {
        public QueryFilterArgumentException(string message) : base(message)
        {
        }

        public QueryFilterArgumentException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public override int StatusCode
        {
            get { return (int)System.Net.HttpStatusCode.BadRequest; }
        }
    }
}

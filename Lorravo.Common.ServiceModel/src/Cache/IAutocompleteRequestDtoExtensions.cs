/*
 * Validates an autocomplete request's filter, throwing
 * AutocompleteGraphCacheInvalidFilterException at the first broken rule. A filter must be present
 * and hold at most one rule; an empty rule list passes, and a single rule must be ignore-case with
 * a StartsWith or Contains operator.
 */
using System;
using Lorravo.Common.ServiceModel.Cache.Exceptions;
using Lorravo.Common.ServiceModel.QueryFilter;

namespace Lorravo.Common.ServiceModel.Cache
{
    public static class IAutocompleteRequestDtoExtensions
    {
        public static void AssertValid(this IAutocompleteRequestDto request)
        {
            if (request.Filter == null)
            {
                throw new AutocompleteGraphCacheInvalidFilterException(
                    "Zapytanie nie zawiera filtru.");
            }

            if (request.Filter.Filters.Length > 1)
            {
                throw new AutocompleteGraphCacheInvalidFilterException(
                    "Filtr nie może mieć więcej niż jedną regułę");
            }
            if (!request.Filter.Filters.Length.Equals(0))
            {
                // Nullable Equals makes an IgnoreCase of null fail just like false, so the rule
                // must carry true explicitly.
                if (!request.Filter.Filters[0].IgnoreCase.Equals(true))
                {
                    throw new AutocompleteGraphCacheInvalidFilterException(
                            "Reguła filtra może być tylko IgnoreCase=true.");
                }
                // Example: a rule whose operator parsed to Equals fails here, while StartsWith or
                // Contains passes.
                if (!FilteringOperators.StartsWith.Equals(request.Filter.Filters[0].Operator) && !FilteringOperators.Contains.Equals(request.Filter.Filters[0].Operator))
                {
                    throw new AutocompleteGraphCacheInvalidFilterException(
                            $"Autocomplete nie obsługuje operatora: {request.Filter.Filters[0].Operator}");
                }
            }
            
        }
    }
}

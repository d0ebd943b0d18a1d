/*
 * Converts filter operator and logic text to enums and back through one alias table used in both
 * directions. Parsing lower-cases input and accepts any listed alias, while formatting returns
 * each operator's first alias, so a round trip normalizes spelling. Unknown operators or logic
 * raise 400 filter exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorravo.Common.ServiceModel.QueryFilter.Exceptions;

namespace Lorravo.Common.ServiceModel.QueryFilter
{
    public static class FilteringExtensions
    {
        public static FilteringOperators? ParseOperator(this string op)
        {
            // Array Contains is an exact element match after lowering, so "GreaterThan" matches
            // through "greaterthan" but " gt" with a leading space matches nothing.
            var matches = StringEnumMaping.Where(pair => pair.Value.Contains(op.ToLower())).ToArray();

            if (!matches.Any())
            {
                throw new FilteringOperatorNotSupportedException(op);
            }

            // Single throws if one alias sat under two operators, so aliases must stay unique
            // across the whole table.
            return matches.Single().Key;
        }

        public static string ToOperatorString(this FilteringOperators? op)
        {
            if (op == null) throw new ArgumentNullException();

            // The first alias is the canonical form, for example NotEquals gives "neq" and InList
            // gives "inlist".
            return StringEnumMaping[(FilteringOperators)op][0];
        }

        public static FilteringLogic ParseLogic(this FilteringInfoDto filteringInfoDto)
        {
            // Only "and", in any letter case, is accepted; "or" throws
            // FilteringLogicNotSupportedException.
            switch (filteringInfoDto.Logic.ToLower())
            {
                case "and":
                    return FilteringLogic.And;
                default:
                    throw new FilteringLogicNotSupportedException(filteringInfoDto.Logic);
            }
        }

        /// <summary>
        /// Every alias is lower case, which ParseOperator's lowering depends on, and each of the 13
        /// enum values has an entry, so ToOperatorString finds every defined operator.
        /// </summary>
        private static readonly Dictionary<FilteringOperators, string[]> StringEnumMaping = new Dictionary
            <FilteringOperators, string[]>
            {
                {FilteringOperators.Equals, new[] {"eq", "==", "isequalto", "equals", "equalto", "equal"}},
                {FilteringOperators.NotEquals, new[] {"neq", "!=", "isnotequalto", "notequals", "notequalto", "notequal", "ne"}},
                {FilteringOperators.GreaterThan, new[] {"gt", ">", "isgreaterthan", "greaterthan", "greater"}},
                {FilteringOperators.GreaterThanOrEquals, new[] {"gte", ">=", "isgreaterthanorequalto", "greaterthanequal", "ge"}},
                {FilteringOperators.LessThan, new[] {"lt", "<", "islessthan", "lessthan", "less"}},
                {FilteringOperators.LessThanOrEquals, new[] {"lte", "<=", "islessthanorequalto", "lessthanequal", "le"}},
                {FilteringOperators.StartsWith, new[] {"startswith"}},
                {FilteringOperators.EndsWith, new[] {"endswith"}},
                {FilteringOperators.Contains, new[] {"contains"}},
                {FilteringOperators.NotContains, new[] {"doesnotcontain"}},
                {FilteringOperators.Intersects, new[] {"intersects"}},
                {FilteringOperators.InList, new[] {"inlist"}},
                {FilteringOperators.NotInList, new[] {"notinlist"}}
            };
    }
}

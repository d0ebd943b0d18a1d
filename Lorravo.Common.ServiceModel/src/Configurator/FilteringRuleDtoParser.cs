/*
 * Builds a FilteringRuleDto from one JSON object via ServiceStack's JsonObject, unescaping the
 * value and turning leftover \" into ". Assigning OperatorString runs ParseOperator, so an unknown
 * operator throws FilteringOperatorNotSupportedException.
 */
using Lorravo.Common.ServiceModel.QueryFilter;
using ServiceStack;
using ServiceStack.Text;

namespace Lorravo.Common.ServiceModel.Configurator
{
    public class FilteringRuleDtoParser : IFilteringRuleDtoParser
    {
        public FilteringRuleDto ParseFilteringRuleDto(string rawJson)
        {
            var jo = JsonObject.Parse(rawJson);
            var unescaped = jo.GetUnescaped("value");
            // An absent or empty ignoreCase gives null; otherwise only "true" in any case gives
            // true, so "True" is true and "yes" is false.
            return new FilteringRuleDto
            {
                Field = jo.Get("field"),
                Value = unescaped?.ReplaceAll("\\\"", "\""),
                OperatorString = jo.Get("operator"),
                IgnoreCase = jo.Get("ignoreCase").IsNullOrEmpty() ? (bool?) null : jo.Get("ignoreCase").ToLower() == "true"
            };
        }
    }
}

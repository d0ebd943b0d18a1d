/*
 * Contract for turning one raw JSON filtering rule into a FilteringRuleDto.
 */
using Lorravo.Common.ServiceModel.QueryFilter;

namespace Lorravo.Common.ServiceModel.Configurator
{
    public interface IFilteringRuleDtoParser
    {
        FilteringRuleDto ParseFilteringRuleDto(string rawJson);
    }
}

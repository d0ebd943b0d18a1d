/*
 * Plain implementation of ISearchQuery; every member is nullable and starts as null.
 */
namespace Lorravo.Common.ServiceModel.QueryFilter
{
    public class SearchQuery : ISearchQuery
    {
        public int? Skip { get; set; }
        public int? Take { get; set; }
        public FilteringInfoDto Filter { get; set; }
        public SortingRuleDto[] Sort { get; set; }
    }
}

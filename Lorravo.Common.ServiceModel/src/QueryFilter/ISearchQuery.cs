/*
 * Splits query options into paging, filtering and sorting contracts; ISearchQuery combines all
 * three so one request type can carry each part.
 */
namespace Lorravo.Common.ServiceModel.QueryFilter
{
    public interface IPagedQuery
    {
        int? Skip { get; set; }
        int? Take { get; set; }
    }

    public interface IFilteredQuery
    {
        FilteringInfoDto Filter { get; set; }
    }

    public interface ISortedQuery
    {
        SortingRuleDto[] Sort { get; set; }
    }

    public interface ISearchQuery : IPagedQuery, IFilteredQuery, ISortedQuery
    {
    }
}

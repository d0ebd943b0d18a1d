/*
 * Comparison operators a filter rule can use; each has text aliases in FilteringExtensions'
 * mapping table.
 */
namespace Lorravo.Common.ServiceModel.QueryFilter
{
    public enum FilteringOperators
    {
        Equals,
        NotEquals,
        GreaterThan,
        GreaterThanOrEquals,
        LessThan,
        LessThanOrEquals,
        StartsWith,
        EndsWith,
        Contains,
        NotContains,
        Intersects,
        InList,
        NotInList
    }
}

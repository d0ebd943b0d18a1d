/*
 * Read-only query result with items, counts, an optional limit and IsThatAll; covariant, so a
 * derived-entity result fits a base-entity reference.
 */
using System.Collections.Generic;

namespace Lorravo.Common.ServiceModel.QueryFilter
{
    public interface IQueryFilterResult<out TEntity>
    {
        bool IsThatAll { get; }
        int TotalCount { get; }
        int? MaxCountLimit { get; }
        int Count { get; }
        IEnumerable<TEntity> Result { get; }
    }
}

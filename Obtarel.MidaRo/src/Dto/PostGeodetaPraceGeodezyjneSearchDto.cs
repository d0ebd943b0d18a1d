/*
 * Paged search request with nullable Skip and Take, a FilteringInfoDto filter and an optional
 * UserWorks switch that starts as null.
 */
using Lorravo.Common.ServiceModel.QueryFilter;

namespace Obtarel.MidaRo.Dto
{
    public class PostGeodetaPraceGeodezyjneSearchDto
    {
        public int? Skip { get; set; }
        public int? Take { get; set; }
        public FilteringInfoDto Filter { get; set; }
        public bool? UserWorks { get; set; } = null;
    }
}

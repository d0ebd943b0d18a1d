/*
 * Sort rule as raw text: direction string and field name, parsed by ParseDir.
 */
namespace Lorravo.Common.ServiceModel.QueryFilter
{
    public class SortingRuleDto
    {
        public string Dir { get; set; }
        public string Field { get; set; }
    }
}

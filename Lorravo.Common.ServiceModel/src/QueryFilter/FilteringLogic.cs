/*
 * Logic joining filter rules; only And exists, matching what ParseLogic accepts.
 */
namespace Lorravo.Common.ServiceModel.QueryFilter
{
    public enum FilteringLogic
    {
        And
    }
}

using Lorravo.Common.ServiceModel.QueryFilter;

namespace Lorravo.Common.ServiceModel.Cache
{
    /// <summary>
    /// Autocomplete request; AssertValid checks its filter.
    /// </summary>
    public interface IAutocompleteRequestDto
    {
        FilteringInfoDto Filter { get; set; }
    }
}

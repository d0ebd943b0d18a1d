/*
 * Flags enum allows combined states: Active (1) plus Archival (2) gives 3.
 */
using System;

namespace Lorravo.Common.ServiceModel.Dto
{
    [Flags]
    public enum ResourceState
    {
        Active = 1 << 0,
        Archival = 1 << 1
    }

    public interface IHasResourceState
    {
        ResourceState ResourceState { get; set; }
    }
}

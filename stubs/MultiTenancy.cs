// Stand-in for the ABP packages Volo.Abp.MultiTenancy(.Abstractions), which NuGet here does not serve.
using System;

namespace Volo.Abp.MultiTenancy
{
    public interface IMultiTenant
    {
        Guid? TenantId { get; }
    }
}

/*
 * Event payload carrying only the tenant and the reporting device's number.
 */
using System;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Mix.Records.Etos
{
    public class MixHeartBeatEto : IMultiTenant
    {
        public Guid? TenantId { get; set; }
        public string DeviceNo { get; set; }
    }
}

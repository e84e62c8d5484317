using System;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Mix.Records.Etos
{
    /// <summary>
    /// Production task payload, identified on the device by Code and SrcId.
    /// </summary>
    public class MixTaskEto : IMultiTenant
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Null TenantId means the task belongs to the host, as for every IMultiTenant payload
        /// here.
        /// </summary>
        public Guid? TenantId { get; set; }

        // 设备编码
        public string DeviceNo { get; set; }

        // 施工任务号
        public string Code { get; set; }

        // 任务名称
        public string Name { get; set; }

        // 配方生产编码
        public string SrcId { get; set; }

        /// <summary>
        /// 应用区域：地面、桥梁、路面...
        /// </summary>
        public string UseArea { get; set; }

        /// <summary>
        /// 设计方量
        /// </summary>
        public double Cube { get; set; }

        /// <summary>
        /// 实际方量
        /// </summary>
        public double ActualCube { get; set; }

        /// <summary>
        /// 当前卡号
        /// </summary>
        public int CardIdx { get; set; }

        /// <summary>
        /// 当前料斗号
        /// </summary>
        public int TrayIdx { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime BeginTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 强度等级
        /// </summary>
        public string ToneName { get; set; }
    }
}

/*
 * Event payload for one material line of a mixing tray, giving its design and actual amounts, the
 * source codes and the matched task and tray Ids; MixTrayEto holds these in its Details list.
 */
using System;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Mix.Records.Etos
{
    public class MixTrayDetailEto : IMultiTenant
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Nullable as IMultiTenant requires; in ABP a null value marks host data rather than
        /// tenant data.
        /// </summary>
        public Guid? TenantId { get; set; }
        // 设备编码
        public string DeviceNo { get; set; }

        // 配方编码
        public string SrcId { get; set; }

        // 任务编码
        public string TaskSrcId { get; set; }

        // 料斗编码
        public string TraySrcId { get; set; }
        // 匹配任务Id
        public Guid TaskId { get; set; }

        // 匹配料斗Id
        public Guid TrayId { get; set; }

        /// <summary>
        /// 原材料编码
        /// </summary>
        public string Material { get; set; }

        /// <summary>
        /// 材料类型
        /// </summary>
        public string MaterialType { get; set; }

        /// <summary>
        /// 设计值
        /// </summary>
        public double Design { get; set; }

        /// <summary>
        /// 实际值
        /// </summary>
        public double Actual { get; set; }
    }
}

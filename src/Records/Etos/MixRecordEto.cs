using System;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Mix.Records.Etos
{
    /// <summary>
    /// Batch record payload; it refers to its task both by the device's SrcId string and by the
    /// optional matched TaskId.
    /// </summary>
    public class MixRecordEto : IMultiTenant
    {
        public Guid Id { get; set; }
        public Guid? TenantId { get; set; }

        // 设备编码
        public string DeviceNo { get; set; }

        // 配方生产编码
        public string SrcId { get; set; }

        // 任务计划编码
        public string TaskSrcId { get; set; }
        /// <summary>
        /// Null when no task has been matched for TaskSrcId yet.
        /// </summary>
        public Guid? TaskId { get; set; }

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
        public DateTime Btime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime Etime { get; set; }

        /// <summary>
        /// 强度等级
        /// </summary>
        public string ToneName { get; set; }

        /// <summary>
        /// 混凝土强度说明
        /// </summary>
        public string ConcreteStrength { get; set; }

        /// <summary>
        /// 工程名称
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// 客户 Id
        /// </summary>
        public Guid ClientId { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 当前车序号
        /// </summary>
        public double CurCarNum { get; set; }
        /// <summary>
        /// 车号
        /// </summary>
        public string CarNumber { get; set; }
    }
}

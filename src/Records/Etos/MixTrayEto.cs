using System;
using System.Collections.Generic;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Mix.Records.Etos
{
    /// <summary>
    /// One hopper load within a batch record, together with its material lines in Details.
    /// </summary>
    public class MixTrayEto : IMultiTenant
    {
        public Guid Id { get; set; }
        public Guid? TenantId { get; set; }
        // 设备编码
        public string DeviceNo { get; set; }

        // 配方编码
        public string SrcId { get; set; }

        // 任务编码
        public string TaskSrcId { get; set; }

        // 配方编码
        public string RecordSrcId { get; set; }
        // 匹配任务Id
        public Guid TaskId { get; set; }

        // 匹配配方Id
        public Guid RecordId { get; set; }

        /// <summary>
        /// 车号
        /// </summary>
        public string CarNumber { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        public int CardIdx { get; set; }

        /// <summary>
        /// 卡内料斗号
        /// </summary>
        public int CardTrayIdx { get; set; }

        /// <summary>
        /// 方量
        /// </summary>
        public double Cube { get; set; }

        /// <summary>
        /// 料斗号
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
        /// 时间, s
        /// </summary>
        public int Time { get; set; }

        /// <summary>
        /// 搅拌方量
        /// </summary>
        public double TrayCube { get; set; }

        /// <summary>
        /// 入仓温度
        /// </summary>
        public string Temperature { get; set; }

        /// <summary>
        /// 明细
        /// </summary>
        public List<MixTrayDetailEto> Details { get; set; }
    }
}

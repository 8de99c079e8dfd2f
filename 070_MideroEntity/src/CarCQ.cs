using System;
using System.Linq;

namespace Midero.Entity
{
    /// <summary>
    /// Trunk-truck tracking record; its DateTime fields default to DateTime.MinValue when never
    /// set, so "not yet happened" cannot be told apart from a real time by type alone.
    /// </summary>
    public class CarCQ
    {
        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }
        /// <summary>
        /// 类型(进港、出港)
        /// </summary>
        public int type { get; set; }
        /// <summary>
        /// 干线车抄表时间
        /// </summary>
        public DateTime countTime { get; set; }
        /// <summary>
        /// 当前操作时间
        /// </summary>
        public DateTime currentTime { get; set; }
        /// <summary>
        /// 0：未开始交货，1：开始交货
        /// </summary>
        public int currentOpCode { get; set; }
        /// <summary>
        /// 操作名称
        /// </summary>
        public string currentOpName { get; set; }
        /// <summary>
        /// 当前位置网点编码
        /// </summary>
        public string currentOrg { get; set; }
        /// <summary>
        /// 当前位置网点名称
        /// </summary>
        public string currentOrgName { get; set; }
        /// <summary>
        /// 区域编码
        /// </summary>
        public string orgCode { get; set; }
        /// <summary>
        /// 区域名称
        /// </summary>
        public string orgName { get; set; }
        /// <summary>
        /// 网点区域
        /// </summary>
        public string orgRegion { get; set; }
        /// <summary>
        /// 网点区域名称
        /// </summary>
        public string orgRegionName { get; set; }
        /// <summary>
        /// 包件创建时间
        /// </summary>
        public DateTime createTime { get; set; }
        /// <summary>
        /// 下一站站点 
        /// </summary>
        public string nextOrg { get; set; }
        /// <summary>
        /// 有路由说明下一站时的下一站名称
        /// </summary>
        public string nextOrgName { get; set; }
        /// <summary>
        /// 计算使用时间，3小时，7小时，24小时，48小时
        /// </summary>
        public int from { get; set; }
        /// <summary>
        /// 正晚点
        /// </summary>
        public int count { get; set; }
        /// <summary>
        /// 延迟开卡交货次数
        /// </summary>
        public int upCount { get; set; }
        /// <summary>
        /// 实际到达时间
        /// </summary>
        public DateTime upDateTimeTime { get; set; }
        /// <summary>
        /// 干线车状态 : 0:初始化，1：已到达，2：超时未到达
        /// </summary>
        public int upDateTimeStatus { get; set; }
        /// <summary>
        /// 交货后是否晚1小于则保留
        /// </summary>
        public int delay { get; set; }
        /// <summary>
        /// 交货到达时间
        /// </summary>
        public DateTime arrivTime { get; set; }
    }
}

using System;

namespace Midero.Entity
{
    /// <summary>
    /// Times are held as strings rather than DateTime, so ordering or comparing steps needs parsing
    /// first.
    /// </summary>
    public class TraceStepResponse
    {
        /// <summary>
        /// ID值
        /// </summary>
        public String Id { get; set; }
        /// <summary>
        /// 包裹单号
        /// </summary>
        public String LiabilityId { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public String WaybillNo { get; set; }
        /// <summary>
        /// 轨迹类型{INSCAN:收入库,OUTORDER:订单出库,DELIVERY:投递,DELIVER:投递确认,ARRB:到件,ARRBDH:到件大集合,ARRBXH:到件小集合,}
        /// </summary>
        public String Type { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public String StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public String EndTime { get; set; }
        /// <summary>
        /// 当前网点
        /// </summary>
        public String OrgCode { get; set; }
        /// <summary>
        /// 产品标志
        /// </summary>
        public int? ProductMark { get; set; }
        /// <summary>
        /// 轨迹key列表
        /// </summary>
        public String KeyCodeList { get; set; }
        /// <summary>
        /// 客户星星等级
        /// </summary>
        public int? customerStarLevel { get; set; }
        /// <summary>
        /// 客户编码
        /// </summary>
        public string customerCode { get; set; }
        /// <summary>
        /// 是否集采
        /// </summary>
        public bool? CentralizedGroupFlag { get; set; }

        /// <summary>
        /// 是否点部直接客户 0否1是
        /// </summary>
        public int? IsDirectCustomer { get; set; }
    }
}

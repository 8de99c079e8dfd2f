namespace Operation.Model
{
    /// <summary>
    /// Pickup record sent over remote calls. It extends ExpFrontTaking with order, package, weight,
    /// fee, route, status and audit fields. Nothing here validates or links these values:
    /// volumeWeight is stored as given and is not computed from pkgLength, pkgWidth and pkgHeight,
    /// and feeAmt is not derived from either weight. Unset numeric fields stay zero, and unset
    /// string fields stay null, so a zero weight or fee cannot be told apart from one that was
    /// never filled in. Codes, flags and statuses are kept as free strings with no allowed set
    /// checked here. operateTime is also a string, so its format is whatever the sender supplies.
    /// errorTimes is a string even though it holds a count. routeCode, queryFlag and dataId are
    /// ints, so any value must fit in 32 bits, while orderid is a long. Renaming a property may
    /// change how the record is matched on the remote side, so keep names and types in step with
    /// the other end.
    /// </summary>
    public class ExpFrontTakingExtend : ExpFrontTaking
    {
        /// <summary>
        /// 订单ID
        /// </summary>
        public long orderid { get; set; }
        /// <summary>
        /// 快件类型
        /// </summary>
        public string expType { get; set; }
        /// <summary>
        /// 揽件数量
        /// </summary>
        public int pkgQty { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public string businessTypeCode { get; set; }
        /// <summary>
        /// 快件内容
        /// </summary>
        public string expressContentCode { get; set; }
        /// <summary>
        /// 运输类型
        /// </summary>
        public string transportTypeCode { get; set; }
        /// <summary>
        /// 称重称量
        /// </summary>
        public double inputWeight { get; set; }
        /// <summary>
        /// 包装长
        /// </summary>
        public double pkgLength { get; set; }
        /// <summary>
        /// 包装宽
        /// </summary>
        public double pkgWidth { get; set; }
        /// <summary>
        /// 包装高
        /// </summary>
        public double pkgHeight { get; set; }
		/// <summary>
		/// 体积重量
		/// </summary>
		public double volumeWeight { get; set; }
        /// <summary>
        /// 托寄物
        /// </summary>
        public string goods { get; set; }
        /// <summary>
        /// 空运违禁
        /// </summary>
        public string airForbidden { get; set; }
        /// <summary>
        /// 计费标记
        /// </summary>
        public string feeFlag { get; set; }
        /// <summary>
        /// 应收快递费
        /// </summary>
        public double feeAmt { get; set; }
        /// <summary>
        /// 快件付费类型
        /// </summary>
        public string payType { get; set; }
        /// <summary>
        /// 始发机构
        /// </summary>
        public string sourceOrgCode { get; set; }
        /// <summary>
        /// 目的机构
        /// </summary>
        public string desOrgCode { get; set; }
        /// <summary>
        /// 进出港标示
        /// </summary>
        public string ieFlag { get; set; }
        /// <summary>
        /// 父子件标示
        /// </summary>
        public string parentchildFlag { get; set; }
        /// <summary>
        /// 退件面单号
        /// </summary>
        public string returnWaybillNo { get; set; }
        /// <summary>
        /// 父单运单号
        /// </summary>
        public string parentWaybillNo { get; set; }
        /// <summary>
        /// 代理机构
        /// </summary>
        public string delegateOrgCode { get; set; }
        /// <summary>
        /// 订单号[业务单号]
        /// </summary>
        public string orderNo { get; set; }
        /// <summary>
        /// 线路代码
        /// </summary>
        public int routeCode { get; set; }
        /// <summary>
        /// 辅助路由
        /// </summary>
        public string auxRouteCode { get; set; }
        /// <summary>
        /// 揽件状态
        /// </summary>
        public string status { get; set; }
        /// <summary>
        /// 揽件转运状态
        /// </summary>
        public string transferStatus { get; set; }
        /// <summary>
        /// 揽件机构
        /// </summary>
        public string createOrgCode { get; set; }
        /// <summary>
        /// 揽件终端
        /// </summary>
        public string createTerminal { get; set; }
        /// <summary>
        /// 终端类型
        /// </summary>
        public string deviceType { get; set; }
        /// <summary>
        /// 揽件员代码
        /// </summary>
        public string refId { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string modifyUserName { get; set; }
        /// <summary>
        /// 修改机构
        /// </summary>
        public string modifyOrgCode { get; set; }
        /// <summary>
        /// 修改终端
        /// </summary>
        public string modifyTerminal { get; set; }
        /// <summary>
        /// 信息回馈
        /// </summary>
        public string traceStatus { get; set; }
        /// <summary>
        /// 派送省
        /// </summary>
        public string desProv { get; set; }
        /// <summary>
        /// 派送市
        /// </summary>
        public string desCity { get; set; }
        /// <summary>
        /// 派送国家
        /// </summary>
        public string desCountry { get; set; }
        /// <summary>
        /// 完全匹配标识
        /// </summary>
        public int queryFlag { get; set; }
        /// <summary>
        /// 机构类型
        /// </summary>
        public string orgType { get; set; }
        /// <summary>
        /// 错单次数
        /// </summary>
        public string errorTimes { get; set; }
        /// <summary>
        /// 签收单
        /// </summary>
        public string snNo { get; set; }
        /// <summary>
        /// 数据状态
        /// </summary>
        public string dataStatus { get; set; }
        /// <summary>
        /// 操作状态
        /// </summary>
        public string occStatus { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public string operateTime { get; set; }
        /// <summary>
        /// 数据ID
        /// </summary>
        public int dataId { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string errorMessage { get; set; }
        /// <summary>
        /// 服务类型
        /// </summary>
        public string serviceType { get; set; }
    }
}

using Newtonsoft.Json;
using System;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// Serves both as a bill row and as a query request: the paging fields, time range and
    /// AuthUserToken below are filled for queries.
    /// </summary>
    [Serializable]
    public class CrmStarStimulationBillResponse
    {
        /// <summary>
        /// A public parameterless constructor lets JSON and binary deserialisers create instances.
        /// </summary>
        public CrmStarStimulationBillResponse() { }
        /// <summary>
        /// id
        /// </summary>
        [Detail(AttrName = "ID", DefaultValue = "0", Sort = 1)]
        public string Id { get; set; }

        /// <summary>
        /// 账单状态
        /// </summary>
        [Detail(AttrName = "账单状态", DefaultValue = "0", Sort = 2)]
        public Nullable<int> BillState { get; set; }

        /// <summary>
        /// 账单号
        /// </summary>
        [Detail(AttrName = "账单号", DefaultValue = "0", Sort = 3)]
        public string BillOrderCode { get; set; }

        /// <summary>
        /// 账单日期
        /// </summary>
        [Detail(AttrName = "账单日期", DefaultValue = "0", Sort = 4)]
        public string BillDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Detail(AttrName = "备注", DefaultValue = "0", Sort = 5)]
        public string Remark { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        [Detail(AttrName = "审核时间", DefaultValue = "0", Sort = 10)]
        public Nullable<DateTime> ProcessTime { get; set; }

        /// <summary>
        /// 网点编码
        /// </summary>
        [Detail(AttrName = "网点编码", DefaultValue = "0", Sort = 20)]
        public string DeliveryManStationId { get; set; }

        /// <summary>
        /// 网点名称
        /// </summary>
        [Detail(AttrName = "网点名称", DefaultValue = "0", Sort = 30)]
        public string DeliveryManStationName { get; set; }

        /// <summary>
        /// 外部网点ID
        /// </summary>
        public string CpCode { get; set; }

        /// <summary>
        /// 员工工号
        /// </summary>
        [Detail(AttrName = "员工工号", DefaultValue = "0", Sort = 40)]
        public string DeliveryManId { get; set; }

        /// <summary>
        /// 员工姓名
        /// </summary>
        [Detail(AttrName = "员工姓名", DefaultValue = "0", Sort = 50)]
        public string DeliveryManName { get; set; }

        /// <summary>
        /// 签收量
        /// </summary>
        [Detail(AttrName = "签收量", DefaultValue = "0", Sort = 60)]
        public Nullable<int> PackageNum { get; set; }

        /// <summary>
        /// 奖励金额
        /// </summary>
        [Detail(AttrName = "奖励金额", DefaultValue = "0", Sort = 70)]
        public Nullable<int> AwardMoney { get; set; }

        /// <summary>
        /// 打款时间
        /// </summary>
        [Detail(AttrName = "打款时间", DefaultValue = "0", Sort = 80)]
        public Nullable<DateTime> PaymentTime { get; set; }

        /// <summary>
        /// 失败原因
        /// </summary>
        [Detail(AttrName = "失败原因", DefaultValue = "0", Sort = 90)]
        public string PaymentStateDesc { get; set; }

        /// <summary>
        /// 打款状态
        /// </summary>
        public string PaymentState { get; set; }

        /// <summary>
        /// 创建人编码
        /// </summary>
        public string ProcessUserCode { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string ProcessUserName { get; set; }

        /// <summary>
        /// 创建人网点编码
        /// </summary>
        public string ProcessStationCode { get; set; }

        /// <summary>
        /// 创建人网点
        /// </summary>
        public string ProcessStationName { get; set; }

        /// <summary>
        /// 删除标示
        /// </summary>
        public string DeleteTag { get; set; }

        /// <summary>
        /// 是否推送到支付
        /// </summary>
        public string IsPushToPayment { get; set; }

        /// <summary>
        /// 是否生成票数
        /// </summary>
        public string IsPushToRookie { get; set; }

        /// <summary>
        /// 推送新人状态
        /// </summary>
        public string PushToRookieState { get; set; }

        /// <summary>
        /// 推送支付状态
        /// </summary>
        public string PushToPaymentState { get; set; }

        /// <summary>
        /// 推送新人时间
        /// </summary>
        public Nullable<DateTime> PushToRookieDate { get; set; }

        /// <summary>
        /// 推送支付时间
        /// </summary>
        public Nullable<DateTime> PushToPaymentDate { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public Nullable<DateTime> CreateTime { get; set; }

        /// <summary>
        /// 打款开始时间
        /// </summary>
        public Nullable<DateTime> PaymentTimeStart { get; set; }

        /// <summary>
        /// 打款结束时间
        /// </summary>
        public Nullable<DateTime> PaymentTimeEnd { get; set; }

        /// <summary>
        /// 分页数
        /// </summary>
        public int Limit { get; set; }

        /// <summary>
        /// 页码
        /// </summary>
        public int PageNo { get; set; }

        /// <summary>
        /// 权限模型
        /// </summary>
        public AuthUserToken AuthUserToken { get; set; }

        /// <summary>
        /// 投诉量
        /// </summary>
        public string CourierComplaintNum { get; set; }

        /// <summary>
        /// 淘宝件量
        /// </summary>
        public string CourierTaobaoNum { get; set; }

        /// <summary>
        /// 工龄
        /// </summary>
        public string CourierWorkYears { get; set; }

        /// <summary>
        /// 星级
        /// </summary>
        [Detail(AttrName = "星级", DefaultValue = "0", Sort = 170)]
        public string StarLevel { get; set; }

        /// <summary>
        /// 分数
        /// </summary>
        [Detail(AttrName = "分数", DefaultValue = "0", Sort = 190)]
        public string Score { get; set; }

        /// <summary>
        /// 好评率
        /// </summary>
        [Detail(AttrName = "好评率", DefaultValue = "0", Sort = 200)]
        public string PraiseRatio { get; set; }
    }
}

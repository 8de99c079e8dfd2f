using System;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 催办实体类。
    /// </summary>
    public class CrmUrgeExpress
    {
        /// <summary>
        /// Accept, process and register codes in this class each pair with a name field, so set
        /// both together.
        /// </summary>
        public string AcceptStationCode { get; set; }
        public string AcceptUserCode { get; set; }
        /// <summary>
        /// 责任接单人姓名。20150621隐含添加
        /// </summary>
        public string AcceptUserName { get; set; }
        /// <summary>
        /// 一级问题
        /// </summary>
        public Nullable<int> BigProblemId { get; set; }
        /// <summary>
        /// Nullable, so null means not set, as opposed to a zero value.
        /// </summary>
        public Nullable<int> CheckingType { get; set; }
        /// <summary>
        /// 揽件时间
        /// </summary>
        public Nullable<System.DateTime> CollectionTime { get; set; }
        /// <summary>
        /// 反映客户情况。投诉内容
        /// </summary>
        public string ComplaintContent { get; set; }
        /// <summary>
        /// 投诉次数
        /// </summary>
        public Nullable<int> ComplaintCount { get; set; }
        /// <summary>
        /// 投诉来源
        /// </summary>
        public Nullable<int> ComplaintSourceId { get; set; }
        /// <summary>
        /// Name paired with ComplaintSourceId above; keep the two consistent when either changes.
        /// </summary>
        public string ComplaintSourceName { get; set; }
        /// <summary>
        /// 客户投诉时间
        /// </summary>
        public Nullable<System.DateTime> ComplaintTime { get; set; }
        /// <summary>
        /// 客户类型
        /// </summary>
        public Nullable<int> ComplaintUserType { get; set; }
        /// <summary>
        /// 处理完结时间
        /// </summary>
        public Nullable<System.DateTime> CompleteTime { get; set; }
        /// <summary>
        /// 客户姓名
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 默认男
        /// </summary>
        public Nullable<int> CustomerSex { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string CustomerTel { get; set; }
        /// <summary>
        /// Nullable int whose codes are not defined in this class.
        /// </summary>
        public Nullable<int> DutyState { get; set; }
        /// <summary>
        /// 投诉时效类型编码
        /// </summary>
        public string EffectiveTypeCode { get; set; }
        /// <summary>
        /// 投诉时效类型名称
        /// </summary>
        public string EffectiveTypeName { get; set; }
        /// <summary>
        /// The express status id is a string here, while OrderStatus and StateId are nullable ints.
        /// </summary>
        public string ExpressStatusId { get; set; }
        public string ExpressStatusName { get; set; }
        /// <summary>
        /// 好件标记(投诉使用)
        /// </summary>
        public string Extend1 { get; set; }
        /// <summary>
        /// 首次聊天时间
        /// </summary>
        public string Extend2 { get; set; }
        /// <summary>
        /// String key, separate from TelRecordId, SyncComplaintId and the waybill number.
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 微信来源
        /// </summary>
        public string MicroMessageSource { get; set; }
        /// <summary>
        /// 目标网点编码
        /// </summary>
        public string ObjectiveStationCode { get; set; }
        /// <summary>
        /// 目标网点名称
        /// </summary>
        public string ObjectiveStationName { get; set; }
        /// <summary>
        /// 订单渠道编码
        /// </summary>
        public string OrderChannelCode { get; set; }
        /// <summary>
        /// 订单渠道名称
        /// </summary>
        public string OrderChannelName { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// Null means unknown, not a status of zero.
        /// </summary>
        public Nullable<int> OrderStatus { get; set; }
        /// <summary>
        /// 下单时间
        /// </summary>
        public Nullable<System.DateTime> PlaceOrderTime { get; set; }
        /// <summary>
        /// 下单网点编码
        /// </summary>
        public string PlaceStationCode { get; set; }
        /// <summary>
        /// 下单网点名称
        /// </summary>
        public string PlaceStationName { get; set; }
        /// <summary>
        /// 处理要求
        /// </summary>
        public string Prescription { get; set; }
        /// <summary>
        /// 处理要求类型编码
        /// </summary>
        public string PrescriptionCode { get; set; }
        /// <summary>
        /// Pairs with ProcessUserCode and ProcessTime to record the feedback side of the case.
        /// </summary>
        public string ProcessStationCode { get; set; }
        /// <summary>
        /// 反馈时间
        /// </summary>
        public Nullable<System.DateTime> ProcessTime { get; set; }
        /// <summary>
        /// The code that goes with ProcessUserName below.
        /// </summary>
        public string ProcessUserCode { get; set; }
        /// <summary>
        /// 反馈人。20150621隐含添加
        /// </summary>
        public string ProcessUserName { get; set; }
        /// <summary>
        /// 产品类型编码
        /// </summary>
        public string ProductType { get; set; }
        /// <summary>
        /// 产品类型名称
        /// </summary>
        public string ProductTypeName { get; set; }
        /// <summary>
        /// 质量状态
        /// </summary>
        public Nullable<int> QualityState { get; set; }
        /// <summary>
        /// Codes for the receiver area; the city code is spelled Recevier as written and must keep
        /// that name wherever it is bound.
        /// </summary>
        public string ReceiverProvinceCode { get; set; }
        /// <summary>
        /// 收货方手机
        /// </summary>
        public string ReceiverUserMobile { get; set; }
        /// <summary>
        /// 收货方名称
        /// </summary>
        public string ReceiverUserName { get; set; }
        /// <summary>
        /// 收货方电话
        /// </summary>
        public string ReceiverUserPhone { get; set; }
        //收件方地址/发件方地址合并。20150628修改
        public string ReceiveAddress { get; set; }
        /// <summary>
        /// The inline note describes this as the merged origin area, even though the name says
        /// receiver.
        /// </summary>
        public string RecevierCityCode { get; set; }//始发地区(合并)
        /// <summary>
        /// 登记网点编码
        /// </summary>
        public string RegisterStationCode { get; set; }
        /// <summary>
        /// Station type is free text, with no code list given in this class.
        /// </summary>
        public string RegisterStationType { get; set; }
        /// <summary>
        /// 登记工号
        /// </summary>
        public string RegisterUserCode { get; set; }
        /// <summary>
        /// 登记人
        /// </summary>
        public string RegisterUserName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 发件方地址。20160107 修改
        /// </summary>
        public string SendAddress { get; set; }
        /// <summary>
        /// 发货网点编码
        /// </summary>
        public string SendStationCode { get; set; }
        /// <summary>
        /// 发货网点名称
        /// </summary>
        public string SendStationName { get; set; }
        /// <summary>
        /// 二级问题
        /// </summary>
        public Nullable<int> SmallProblemId { get; set; }
        /// <summary>
        /// Nullable state; the codes it takes are not defined in this class.
        /// </summary>
        public Nullable<int> StateId { get; set; }
        /// <summary>
        /// 接听电话记录单号
        /// </summary>
        public string TelRecordId { get; set; }
        /// <summary>
        /// Nullable, so an unset update time stays null rather than falling back to
        /// DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> UpdateTime { get; set; }
        /// <summary>
        /// 相关运单编码
        /// </summary>
        public string WaybillNo { get; set; }
        /// <summary>
        /// 用于存储判定结果是否随机的结果。
        /// 1：随机，0：非随机，空：未知（预申请完结工号的情况，随机性未知）
        /// </summary>
        public Nullable<int> ExtendRandom { get; set; }
        /// <summary>
        /// 实际登记网点编码
        /// </summary>
        public string ActualRegisterStationCode { get; set; }
        /// <summary>
        /// 实际登记网点名称
        /// </summary>
        public string ActualRegisterStationName { get; set; }
        /// <summary>
        /// 内件品名
        /// </summary>
        public Nullable<int> GoodsType { get; set; }
        /// <summary>
        /// 内件价值
        /// </summary>
        public Nullable<decimal> GoodsValue { get; set; }
        /// <summary>
        /// 同步外部系统状态，0:等待反嵌,1:等待同步,3:完成同步,4:反嵌失败
        /// </summary>
        public Nullable<int> SsyncComplaintStatus { get; set; }
        /// <summary>
        /// 同步的投诉业务唯一标识
        /// </summary>
        public string SyncComplaintId { get; set; }
        /// <summary>
        /// 同步到投诉系统时的时间 格式:  yyyyMMddHHmmss, 同步之后，投诉修改投诉单时销售不会
        /// 同步直到该版本号 和 投诉的信息匹配.--
        /// </summary>
        public string SyncComplaintTime { get; set; }
        /// <summary>
        /// 差错处理状态
        /// </summary>
        public Nullable<int> JobDataInputStatus { get; set; }
        /// <summary>
        /// 客户其他联系电话
        /// </summary>
        public string CustomerOtherPhone { get; set; }
        /// <summary>
        /// 时效平台值
        /// </summary>
        public string PlatformValue { set; get; }

        /// <summary>
        /// 2017-10-20 09:59:14 added
        /// 催办类型 0客户催办1系统催办
        /// </summary>
        public Nullable<int> UrgeType { get; set; }
    }
}

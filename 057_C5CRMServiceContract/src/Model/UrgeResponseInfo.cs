using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 催单/查询回传数据
    /// </summary>
    public class UrgeResponseInfo
    {

        public string AcceptStationCode { get; set; }// NUMBER 0 受理网点
        public string AcceptUserCode { get; set; }// NUMBER 0 受理人工号
        public string AcceptUserName { get; set; }// NUMBER 0 受理人名称
        /// <summary>
        /// The int ids, states and types below default to 0 when unset, so 0 cannot be told apart
        /// from a missing value.
        /// </summary>
        public int BigProblemId { get; set; }// NUMBER 0 问题种类大类id
        public int CheckingType { get; set; }// NUMBER 0 是否复核
        /// <summary>
        /// CollectionTime is a non-nullable DateTime, so an absent value reads as DateTime.MinValue
        /// rather than null. Check for it before display or comparison.
        /// </summary>
        public DateTime CollectionTime { get; set; }// NUMBER 0 揽件时间
        public string ComplaintContent { get; set; }// NUMBER 0 投诉内容
        /// <summary>
        /// ComplaintCount holds the review count, per its note. It is a plain int with no range
        /// check.
        /// </summary>
        public int ComplaintCount { get; set; }// NUMBER 0 复核次数
        public int ComplaintSourceId { get; set; }// NUMBER 0 工单来源id
        public string ComplaintSourceName { get; set; }// NUMBER 0 工单来源名称
        public DateTime? ComplaintTime { get; set; }// NUMBER 0 投诉时间
        public int ComplaintUserType { get; set; }// NUMBER 0 投诉人类型
        public DateTime? CompleteTime { get; set;}// NUMBER 0 完成时间
        public string CustomerName { get; set; }// NUMBER 0 客户名称
        public int CustomerSex { get; set; }// NUMBER 0 客户性别
        public string CustomerTel { get; set; }// NUMBER 0 客户电话
        /// <summary>
        /// Per its note, 0 is the default duty state. QualityState carries no such note.
        /// </summary>
        public int DutyState { get; set; }// NUMBER 0 责任认定状态，0默认
        public string EffectiveTypeCode { get; set; }// NUMBER 0 原因类别编码
        public string EffectiveTypeName { get; set; }// NUMBER 0 原因类别名称
        public string ExpressStatusId { get; set; }// NUMBER 0 快递运单状态id
        public string ExpressStatusName { get; set; }// NUMBER 0 快递运单状态名称
        public string Extend1 { get; set; }//NUMBER 0 扩展1
        public string Extend2 { get; set; }// NUMBER 0 扩展2
        /// <summary>
        /// Id is the work order's key, while TelRecordId carries the stored record's id separately.
        /// </summary>
        public string Id { get; set; }// NUMBER 0 主键id（工单id）
        public string MicroMessageSource { get; set; }// NUMBER 0 小程序openId
        public string ObjectiveStationCode { get; set; }// NUMBER 0 目的网点
        public string ObjectiveStationName { get; set; }// NUMBER 0 目的网点名称
        public string OrderChannelCode { get; set; }// NUMBER 0 投诉渠道编码
        public string OrderChannelName { get; set; }// NUMBER 0 投诉渠道名称
        /// <summary>
        /// OrderNo holds the marketplace order number, per its note.
        /// </summary>
        public string OrderNo { get; set; }// NUMBER 0 淘宝订单
        public int OrderStatus { get; set; }// NUMBER 0 订单状态
        public DateTime? PlaceOrderTime { get; set; }// NUMBER 0 下单时间
        public string PlaceStationCode { get; set; }// NUMBER 0 下单网点编号
        public string PlaceStationName { get; set; }// NUMBER 0 下单网点名称
        public string Prescription { get; set; }//NUMBER 0 处方名称
        public string PrescriptionCode { get; set; }// NUMBER 0 处方编码
        public string ProcessStationCode { get; set; }// NUMBER 0 当前处理网点
        public DateTime? ProcessTime { get; set; }// NUMBER 0 处理时间
        public string ProcessUserCode { get; set; }// NUMBER 0 处理人工号
        public string ProcessUserName { get; set; }//NUMBER 0 处理人名称
        public string ProductType { get; set; }// NUMBER 0 产品类型
        public string ProductTypeName { get; set; }// NUMBER 0 产品类型名称
        public int QualityState { get; set; }// NUMBER 0 直赔状态
        public string ReceiverProvinceCode { get; set; }// NUMBER 0 收件人市
        public string ReceiverUserMobile { get; set; }// NUMBER 0 收件人手机
        public string ReceiverUserName { get; set; }// NUMBER 0 收件人名称
        public string ReceiverUserPhone { get; set; }// NUMBER 0 收件人电话
        public string ReceiveAddress { get; set; }// NUMBER 0 收件人地址
        public string RecevierCityCode { get; set; }// NUMBER 0 收件人市
        public string RegisterStationCode { get; set; }// NUMBER 0 登记网点
        public string RegisterStationType { get; set; }// NUMBER 0 登记网点类型
        public string RegisterUserCode { get; set; }// NUMBER 0 登记人工号
        public string RegisterUserName { get; set; }// NUMBER 0 登记人名称
        public string Remark { get; set; }// NUMBER 0 备注
        public string SendAddress { get; set; }// NUMBER 0 寄件人地址
        public string SendStationCode { get; set; }// NUMBER 0 寄件网点
        public string SendStationName { get; set; }// NUMBER 0 寄件网点名称
        public int SmallProblemId { get; set; }// NUMBER 0 问题种类小类id
        /// <summary>
        /// StateId is a plain int here but int? in the damage exception record.
        /// </summary>
        public int StateId { get; set; }// NUMBER 0 生成快照状态
        public string TelRecordId { get; set; }// NUMBER 0 库里工单id
        public DateTime? UpdateTime { get; set; }// NUMBER 0 修改时间
        public string WaybillNo { get; set; }// NUMBER 0 运单
        public int ExtendRandom { get; set; } //NUMBER 0 随材类型
        public string ActualRegisterStationCode { get; set; }  //NUMBER 0   实际登记网点
        public string ActualRegisterStationName { get; set; }  //NUMBER 0 实际登记网点名称
        public int GoodsType { get; set; }  //NUMBER 0 物品类型
        /// <summary>
        /// GoodsValue is a non-nullable decimal, so it is 0 when unset.
        /// </summary>
        public decimal GoodsValue { get; set; }  //NUMBER 0 物品价值
        public string CustomerOtherPhone { get; set; }  //NUMBER 0 客户其他电话号码
    }
}

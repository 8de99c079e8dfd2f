/*
 * Holds one CRM order as a mutable record: sender and recipient contact and region data, goods
 * measurements, creator and modifier, pickup staff, quality-upload results and cancellation
 * details. Every property reads or writes a single value with no validation, conversion or
 * default, so anything assigned, including null, is read back unchanged. Most properties wrap an
 * explicit private field, while the last five are auto-properties with no named field. Nothing
 * ties fields together, so the code that fills the object must keep related pairs consistent, such
 * as a region ID and its name, or the cancel flag and the cancel time.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// crm3.0订单
    /// </summary>
    public class C5OrderInfo
    {
        /// <summary>
        /// Record key with no default, so a new instance holds null here until Id is set; the class
        /// never generates or checks a key.
        /// </summary>
        private string id;
        ///<summary>
        ///订单录入时间
        ///</summary>
        private System.Nullable<System.DateTime> orderCreateTime;
        ///<summary>
        ///创建人Code
        ///</summary>
        private string createUserCode;
        ///<summary>
        ///创建部门Code
        ///</summary>
        private string createOrgCode;
        ///<summary>
        ///修改时间
        ///</summary>
        private System.Nullable<System.DateTime> modifyTime;
        ///<summary>
        ///修改人编号
        ///</summary>
        private string modifyUserCode;
        ///<summary>
        ///修改部门
        ///</summary>
        private string modifyOrgCode;
        ///<summary>
        ///寄件人姓名
        ///</summary>
        private string senderName;
        ///<summary>
        ///寄件人地址
        ///</summary>
        private string senderAddress;
        ///<summary>
        ///寄件人手机
        ///</summary>
        private string senderMobile;
        ///<summary>
        ///寄件人固话
        ///</summary>
        private string senderPhone;
        ///<summary>
        ///寄件人邮编
        ///</summary>
        private string senderPostalCode;
        ///<summary>
        ///寄件人省ID
        ///</summary>
        private string senderProvId;
        ///<summary>
        ///寄件人省名称
        ///</summary>
        private string senderProvName;
        ///<summary>
        ///寄件人市ID
        ///</summary>
        private string senderCityId;
        ///<summary>
        ///寄件人市名称
        ///</summary>
        private string senderCityName;
        ///<summary>
        ///寄件人县ID
        ///</summary>
        private string senderCountyId;
        ///<summary>
        ///寄件人县名称
        ///</summary>
        private string senderCountyName;
        ///<summary>
        ///收件人姓名
        ///</summary>
        private string recipientName;
        ///<summary>
        ///收件人地址
        ///</summary>
        private string recipientAddress;
        ///<summary>
        ///收件人手机
        ///</summary>
        private string recipientMobile;
        ///<summary>
        ///收件人固话
        ///</summary>
        private string recipientPhone;
        ///<summary>
        ///收件人邮编
        ///</summary>
        private string recipientPostalCode;
        ///<summary>
        ///收件人省ID
        ///</summary>
        private string recipientProvId;
        ///<summary>
        ///收件人省名称
        ///</summary>
        private string recipientProvName;
        ///<summary>
        ///收件人市ID
        ///</summary>
        private string recipientCityId;
        ///<summary>
        ///收件人市名称
        ///</summary>
        private string recipientCityName;
        ///<summary>
        ///收件人县ID
        ///</summary>
        private string recipientCountyId;
        ///<summary>
        ///收件人县名称
        ///</summary>
        private string recipientCountyName;
        ///<summary>
        ///物品名称
        ///</summary>
        private string goodsName;
        ///<summary>
        ///包裹数（件）
        ///</summary>
        private System.Nullable<decimal> goodsQty;
        ///<summary>
        ///物品重量（kg）
        /// </summary>
        private System.Nullable<decimal> goodsWeight;
        ///<summary>
        ///保险价格,声明价值（元）进生产库使用
        ///</summary>
        private System.Nullable<decimal> goodsFee;
        ///<summary>
        ///物品长（公分）
        ///</summary>
        private System.Nullable<decimal> goodsLength;
        ///<summary>
        ///物品宽（公分）
        ///</summary>
        private System.Nullable<decimal> goodsWidth;
        ///<summary>
        ///物品高（公分）
        ///</summary>
        private System.Nullable<decimal> goodsHeight;
        ///<summary>
        ///备注
        ///</summary>
        private string remark;
        ///<summary>
        ///订单取消时间
        ///</summary>
        private System.Nullable<System.DateTime> orderCancelTime;
        ///<summary>
        ///揽件员工号
        ///</summary>
        private string canvassEmpCode;
        ///<summary>
        ///揽件员名
        ///</summary>
        private string canvassEmpName;
        ///<summary>
        ///揽件员机构号
        ///</summary>
        private string canvassOrgCode;
        ///<summary>
        ///揽件员机构名
        ///</summary>
        private string canvassOrgName;
        ///<summary>
        ///质检上传状态
        ///</summary>
        private System.Nullable<decimal> uploadStatus;
        ///<summary>
        ///质检上传时间
        ///</summary>
        private System.Nullable<System.DateTime> uploadTime;
        ///<summary>
        ///质检上传返回信息
        ///</summary>
        private string uploadMessage;
        ///<summary>
        ///是否撤单（1撤单）
        ///</summary>
        private string isCancelOrder;
        ///<summary>
        ///CPU来源
        ///</summary>
        private string cpuId;
        ///<summary>
        ///来电号码
        ///</summary>
        private string callId;
        ///<summary>
        ///快件状态 0:正常 1:丢失  2:破损  3:短少 4:盗拆遗失 5:无法派送 6:丢失后返回 7:丢失后恢复
        ///</summary>
        private System.Nullable<int> qualityState;
        ///<summary>
        ///预留2
        ///</summary>
        private string extend1;
        ///<summary>
        ///预留3
        ///</summary>
        private string extend2;
        ///<summary>
        ///预留4
        ///</summary>
        private string extend3;

        /// <summary>
        /// Every property from here through Extend3 passes straight through to its own field, so
        /// whatever a caller assigns is exactly what a later read returns.
        /// </summary>
        public string Id { get => id; set => id = value; }
        /// <summary>
        /// Nullable, so an order with no entry time stays null rather than DateTime.MinValue;
        /// readers must check HasValue before using Value.
        /// </summary>
        public System.Nullable<System.DateTime> OrderCreateTime { get => orderCreateTime; set => orderCreateTime = value; }
        public string CreateUserCode { get => createUserCode; set => createUserCode = value; }
        public string CreateOrgCode { get => createOrgCode; set => createOrgCode = value; }
        public System.Nullable<System.DateTime> ModifyTime { get => modifyTime; set => modifyTime = value; }
        public string ModifyUserCode { get => modifyUserCode; set => modifyUserCode = value; }
        public string ModifyOrgCode { get => modifyOrgCode; set => modifyOrgCode = value; }
        /// <summary>
        /// Sender block: free-text name and address, two phone fields and a postal code, then
        /// province, city and county, each stored twice, as an ID and as a name, which the class
        /// does not keep in step.
        /// </summary>
        public string SenderName { get => senderName; set => senderName = value; }
        public string SenderAddress { get => senderAddress; set => senderAddress = value; }
        public string SenderMobile { get => senderMobile; set => senderMobile = value; }
        public string SenderPhone { get => senderPhone; set => senderPhone = value; }
        public string SenderPostalCode { get => senderPostalCode; set => senderPostalCode = value; }
        public string SenderProvId { get => senderProvId; set => senderProvId = value; }
        public string SenderProvName { get => senderProvName; set => senderProvName = value; }
        public string SenderCityId { get => senderCityId; set => senderCityId = value; }
        public string SenderCityName { get => senderCityName; set => senderCityName = value; }
        public string SenderCountyId { get => senderCountyId; set => senderCountyId = value; }
        public string SenderCountyName { get => senderCountyName; set => senderCountyName = value; }
        /// <summary>
        /// The recipient block repeats the sender block's layout field for field, with the same
        /// ID-plus-name pair at each region level.
        /// </summary>
        public string RecipientName { get => recipientName; set => recipientName = value; }
        public string RecipientAddress { get => recipientAddress; set => recipientAddress = value; }
        public string RecipientMobile { get => recipientMobile; set => recipientMobile = value; }
        public string RecipientPhone { get => recipientPhone; set => recipientPhone = value; }
        public string RecipientPostalCode { get => recipientPostalCode; set => recipientPostalCode = value; }
        public string RecipientProvId { get => recipientProvId; set => recipientProvId = value; }
        public string RecipientProvName { get => recipientProvName; set => recipientProvName = value; }
        public string RecipientCityId { get => recipientCityId; set => recipientCityId = value; }
        public string RecipientCityName { get => recipientCityName; set => recipientCityName = value; }
        public string RecipientCountyId { get => recipientCountyId; set => recipientCountyId = value; }
        public string RecipientCountyName { get => recipientCountyName; set => recipientCountyName = value; }
        public string GoodsName { get => goodsName; set => goodsName = value; }
        /// <summary>
        /// GoodsQty is a nullable decimal rather than an integer, so a fractional count is stored
        /// as given, and null leaves the count unset.
        /// </summary>
        public System.Nullable<decimal> GoodsQty { get => goodsQty; set => goodsQty = value; }
        public System.Nullable<decimal> GoodsWeight { get => goodsWeight; set => goodsWeight = value; }
        /// <summary>
        /// Declared value is kept as a decimal with no rounding here, so 12.345 keeps all three
        /// decimals.
        /// </summary>
        public System.Nullable<decimal> GoodsFee { get => goodsFee; set => goodsFee = value; }
        /// <summary>
        /// Weight and the three size fields are independent nullable decimals, and the class
        /// derives nothing from them; for example, a caller wanting volume must compute 30 x 20 x
        /// 10 = 6000 itself and handle any null dimension.
        /// </summary>
        public System.Nullable<decimal> GoodsLength { get => goodsLength; set => goodsLength = value; }
        public System.Nullable<decimal> GoodsWidth { get => goodsWidth; set => goodsWidth = value; }
        public System.Nullable<decimal> GoodsHeight { get => goodsHeight; set => goodsHeight = value; }
        public string Remark { get => remark; set => remark = value; }
        /// <summary>
        /// OrderCancelTime and IsCancelOrder are set separately; setting the flag does not fill in
        /// the time, and clearing it does not clear the time.
        /// </summary>
        public System.Nullable<System.DateTime> OrderCancelTime { get => orderCancelTime; set => orderCancelTime = value; }
        public string CanvassEmpCode { get => canvassEmpCode; set => canvassEmpCode = value; }
        public string CanvassEmpName { get => canvassEmpName; set => canvassEmpName = value; }
        public string CanvassOrgCode { get => canvassOrgCode; set => canvassOrgCode = value; }
        public string CanvassOrgName { get => canvassOrgName; set => canvassOrgName = value; }
        /// <summary>
        /// Upload status, time and message are three independent fields; the status is a nullable
        /// decimal, so any numeric value fits and none is checked.
        /// </summary>
        public System.Nullable<decimal> UploadStatus { get => uploadStatus; set => uploadStatus = value; }
        public System.Nullable<System.DateTime> UploadTime { get => uploadTime; set => uploadTime = value; }
        public string UploadMessage { get => uploadMessage; set => uploadMessage = value; }
        /// <summary>
        /// A string rather than a bool, so callers must compare against the string value; null,
        /// empty and any other text are simply stored.
        /// </summary>
        public string IsCancelOrder { get => isCancelOrder; set => isCancelOrder = value; }
        public string CpuId { get => cpuId; set => cpuId = value; }
        public string CallId { get => callId; set => callId = value; }
        /// <summary>
        /// Nullable int with no range check, so null or any integer can be stored, not only the
        /// listed codes.
        /// </summary>
        public System.Nullable<int> QualityState { get => qualityState; set => qualityState = value; }
        /// <summary>
        /// Extend1 to Extend3 are free string slots whose meaning this class does not fix.
        /// </summary>
        public string Extend1 { get => extend1; set => extend1 = value; }
        public string Extend2 { get => extend2; set => extend2 = value; }
        public string Extend3 { get => extend3; set => extend3 = value; }
        /// <summary>
        /// From here on the properties are auto-properties with no named field, so they are
        /// reachable only through the property; BusinessType is nullable, so an unset value reads
        /// as null rather than 0.
        /// </summary>
        public int? BusinessType { get; set; }

        /// <summary>
        /// Station code and name form their own pair; nothing here copies them from CanvassOrgCode
        /// or CreateOrgCode.
        /// </summary>
        public string ActualRegisterStationCode { get; set; }

        public string ActualRegisterStationName { get; set; }

        /// <summary>
        /// Display names for the creating organization and user sit beside CreateOrgCode and
        /// CreateUserCode but are never derived from them.
        /// </summary>
        public string CreateOrgName { get; set; }
        public string CreateUserName { get; set; }
    }
}

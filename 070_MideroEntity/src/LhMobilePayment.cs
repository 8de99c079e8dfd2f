/*
 * Holds one payment record for a waybill or order. It carries the merchant and payment-provider
 * order numbers, the amount, the platform, channel, pay and cost codes, a status, timestamps and
 * the paying user's account data. The integer codes are stored raw. Three getter-only properties
 * turn channelType, costType and User_Type into display text through EnumDescription.GetFieldText,
 * recomputing it on every read so it follows the current code. A few plain properties with private
 * backing fields, marked as non-data fields, sit beside the stored columns: the waybill count, a
 * fee, and the user's name and type.
 */
using System;
using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 统一缴费对象
    /// </summary>
    [Serializable]
    public class LhMobilePayment
    {
        /// <summary>
        /// Id
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 商户订单号
        /// </summary>
        public string serialNo { get; set; }
        /// <summary>
        /// 蚂蚁金服提供的业务订单号
        /// </summary>
        public string aliserialNo { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string waybillNo { get; set; }
        /// <summary>
        /// 缴费标题
        /// </summary>
        public string subject { get; set; }
        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal amount { get; set; }
        /// <summary>
        /// 平台类型：0Android, 1ios
        /// </summary>
        public int platformType { get; set; }
        /// <summary>
        /// 渠道类型：1支付宝，2微信，3百度，4Jd
        /// </summary>
        public int channelType { get; set; }
        /// <summary>
        /// 支付类型：1支付2充值
        /// </summary>
        public int payType { get; set; }
        /// <summary>
        /// 费用类型：1收件运费，2代收款，3到付运费+代收货款,4无资料支付费用,5有资料支付费用
        /// </summary>
        public int costType { get; set; }
        /// <summary>
        /// 状态（0未认款，1已认款，2被取消，3已退款）
        /// </summary>
        public int status { get; set; }
        /// <summary>
        /// 蚂蚁金服到账时间
        /// </summary>
        public DateTime paymentTime { get; set; }
        /// <summary>
        /// 代收货款,独立字段,不需要com_id
        /// </summary>
        public decimal collectionMoney { get; set; }
        /// <summary>
        /// 运费,独立字段,不需要com_id
        /// </summary>
        public decimal freightMoney { get; set; }
        /// <summary>
        /// 收支类型：0-收入，1-支出
        /// </summary>
        public int dcType { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime createTime { get; set; }
        /// <summary>
        /// 源系统key
        /// </summary>
        public string sourcekeyId { get; set; }
        /// <summary>
        /// 用户编码
        /// </summary>
        public string userCode { get; set; }
        /// <summary>
        /// 用户账户
        /// </summary>
        public string account { get; set; }
        /// <summary>
        /// 用户账户：所属组织编码
        /// </summary>
        public string orgCode { get; set; }

        #region 数据一致性
        /// <summary>
        /// Kept under the data-consistency region, but this class never reads, compares or
        /// increments it; any use of the number happens in code that handles the object.
        /// </summary>
        public long versionNo { get; set; }
        #endregion
        #region body来源(临时)
        /// <summary>
        /// 预约单来源
        /// 预约单：OrderPickUpForm
        /// 运单：WayBillForm
        /// </summary>
        public string body { get; set; }
        #endregion
        #region 运单数量
        /// <summary>
        /// 运单数量
        /// </summary>
        private int _WayBillNos;
        /// <summary>
        /// 运单数量（非数据字段）
        /// </summary>
        public int WayBillNos
        {
            // Plain pass-through to _WayBillNos with no range check, so zero or negative counts
            // are kept exactly as assigned.
            get { return _WayBillNos; }
            set { _WayBillNos = value; }
        }
        #endregion
        #region 运费(临时)
        /// <summary>
        /// 运费
        /// </summary>
        private decimal _Fee_Amount;
        /// <summary>
        /// 运费（非数据字段）
        /// </summary>
        public decimal Fee_Amount
        {
            // Stores and returns the fee unchanged; it is independent of freightMoney and amount,
            // and nothing here keeps the three in step.
            get { return _Fee_Amount; }
            set { _Fee_Amount = value; }
        }
        #endregion

        #region 实缴人（扩资料库UserIdentity.regNo = account）

        /// <summary>
        /// 用户名称（非数据字段）
        /// </summary>
        private string _User_Name;

        /// <summary>
        /// 用户名称（非数据字段）
        /// </summary>
        public string User_Name
        {
            // Nothing in this class derives the name from account, so it stays null until a caller
            // assigns it.
            get { return _User_Name; }
            set { _User_Name = value; }
        }
        #endregion

        #region 源系统用户类型（扩资料UserIdentity.type = User_Type）

        /// <summary>
        /// 用户类型（非数据字段）
        /// </summary>
        private int _User_Type;

        /// <summary>
        /// 用户类型（非数据字段）
        /// </summary>
        public int User_Type
        {
            // This raw code is what User_Type_Name switches on; it reads 0 until assigned.
            get { return _User_Type; }
            set { _User_Type = value; }
        }
        #endregion

        #region 用户类型（客户、个人、网点、龙门）
        /// <summary>
        /// 用户类型名称（非数据字段）
        /// </summary>
        private string _User_Type_Name;

        /// <summary>
        /// 用户类型
        /// </summary>
        public string User_Type_Name
        {
            // There is no setter, and the text is rebuilt from User_Type on each access rather
            // than being stored.
            get
            {
                // Each case casts an enum member to int to compare it with the stored code. For
                // example, if User_Type is still 0 and none of CUSTOMER, EMP, ORG or Rookie has
                // the value 0, control falls to the default branch and an empty string comes back.
                switch (this.User_Type)
                {
                    case (int)UserType.CUSTOMER:
                        return EnumDescription.GetFieldText(UserType.CUSTOMER);
                    case (int)UserType.EMP:
                        return EnumDescription.GetFieldText(UserType.EMP);
                    case (int)UserType.ORG:
                        return EnumDescription.GetFieldText(UserType.ORG);
                    case (int)UserType.Rookie:
                        return EnumDescription.GetFieldText(UserType.Rookie);
                    default:
                        // Unknown or unset codes give an empty string rather than null, so callers
                        // can display the result without a null check.
                        return "";
                }
            }
        }
        #endregion
        #region 渠道
        /// <summary>
        /// 渠道类型名称（非数据字段）
        /// </summary>
        private string _Channel_Type_Name;

        /// <summary>
        /// 渠道类型名称（非数据字段）
        /// </summary>
        public string Channel_Type_Name
        {
            get
            {
                // channelType is compared with AliPay, BaiDu, JD and WeChat in turn, and the
                // result is whatever GetFieldText returns for the matching member.
                switch (channelType)
                {
                    case (int)ChannelType.AliPay:
                        return EnumDescription.GetFieldText(ChannelType.AliPay);
                    case (int)ChannelType.BaiDu:
                        return EnumDescription.GetFieldText(ChannelType.BaiDu);
                    case (int)ChannelType.JD:
                        return EnumDescription.GetFieldText(ChannelType.JD);
                    case (int)ChannelType.WeChat:
                        return EnumDescription.GetFieldText(ChannelType.WeChat);
                    default:
                        // Any channel code without a case here, even one that ChannelType itself
                        // defines, yields an empty string.
                        return "";
                }
            }
        }
        #endregion
        #region 费用类型
        /// <summary>
        /// 费用类型名称（非数据字段）
        /// </summary>
        private string _Cost_Type_Name;

        /// <summary>
        /// 费用类型名称（非数据字段）
        /// </summary>
        public string Cost_Type_Name
        {
            get
            {
                // Five cost codes are mapped. Whether a stored number matches depends on the
                // values CostType gives Collection, Freight, Freight_Collection, NoOrderInfo_Pay
                // and OrderInfo_Pay.
                switch (costType)
                {
                    case (int)CostType.Collection:
                        return EnumDescription.GetFieldText(CostType.Collection);
                    case (int)CostType.Freight:
                        return EnumDescription.GetFieldText(CostType.Freight);
                    case (int)CostType.Freight_Collection:
                        return EnumDescription.GetFieldText(CostType.Freight_Collection);
                    case (int)CostType.NoOrderInfo_Pay:
                        return EnumDescription.GetFieldText(CostType.NoOrderInfo_Pay);
                    case (int)CostType.OrderInfo_Pay:
                        return EnumDescription.GetFieldText(CostType.OrderInfo_Pay);
                    default:
                        // As with the other name properties, an unmatched costType gives an empty
                        // string.
                        return "";
                }
            }
        }
        #endregion
    }
}

/*
 * Enumerations for prepayment claims: claim state, payee account type and cancel source, each
 * value carrying its display text through EnumDescription.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.PrePayment
{
    /// <summary>
    /// 先行赔付理赔状态（5、10、60 须上传证件图片；20-80 为处理中的理赔）
    /// </summary>
    public enum PreClaimState
    {
        /// <summary>
        /// These numbers are the values held in ClaimState and mapped back to text, so renumbering
        /// a member breaks the match with stored records.
        /// </summary>
        [EnumDescription("待提交")]
        WaitSubmit = 5,
        [EnumDescription("待上传凭证")]
        WaitUpload = 10,
        [EnumDescription("待审核")]
        WaitInspect = 20,
        [EnumDescription("省区审核中")]
        ProvInspect = 30,
        [EnumDescription("总部审核中")]
        HeadInspect = 40,
        [EnumDescription("待支付")]
        WaitPay = 50,
        [EnumDescription("材料驳回")]
        DataReject = 60,
        [EnumDescription("支付失败")]
        PayFail = 70,
        [EnumDescription("已支付")]
        Paid = 80
    }

    /// <summary>
    /// 收款账号类型
    /// </summary>
    public enum BankType
    {
        /// <summary>
        /// Numbering starts at 1, so a value of 0 matches no payee type.
        /// </summary>
        [EnumDescription("支付宝")]
        Alipay = 1,
        [EnumDescription("微信")]
        WeChat = 2,
        [EnumDescription("银行卡")]
        BankCard = 3,
        [EnumDescription("其他")]
        Other = 4
    }

    /// <summary>
    /// 作废类型：1.客户端作废，2.pc端作废
    /// </summary>
    public enum CancleType
    {
        /// <summary>
        /// Only 1 and 2 are defined; any other number has no member or display text.
        /// </summary>
        [EnumDescription("客户端作废")]
        Client = 1,
        [EnumDescription("pc端作废")]
        Pc = 2
    }
}

/*
 * Holds the validation messages shown when a complaint is registered, plus the order-number
 * prefix, the waybill pattern, a placeholder and the column names of the goods type table. All of
 * these are const fields, so assemblies that use them keep the value they were built with until
 * they are recompiled.
 */
namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 投诉登记校验提示信息
    /// </summary>
    public static class CrmConstants
    {
        /// <summary>
        /// The limits written in these messages are plain text, so a change to a length check has
        /// to be made in the matching message as well.
        /// </summary>
        public const string EMPTY_CUSTOMERNAME = "客户姓名不能为空";
        public const string HAVE_CUSTOMERNAME = "客户姓名不能超过50个字符";
        public const string EMPTY_TELEPHONE = "联系电话不能为空";
        public const string HAVE_TELEPHONE = "联系电话不能超过60个字符";
        public const string HAVE_RECEIVER_TEL = "收件人电话不能超过20个字符";
        public const string HAVE_RECEIVER_NAME = "收件人姓名不能超过50个字符";
        public const string HAVE_PLATFORMVALUE = "平台价值不能超过500个字符";
        public const string EMPTY_COMPLAINTTYPE = "投诉大类不能为空";
        public const string EMPTY_PROBLEMTYPE = "投诉小类不能为空";
        public const string EMPTY_COMPLAINTFROM = "投诉来源不能为空";
        /// <summary>
        /// 大问题名称中含此文字时运单号只需非空
        /// </summary>
        public const string WAYBILLSERVICE = "运单服务";
        /// <summary>
        /// 投诉来源名称中含此文字（金刚网）时按内部编码查金刚网订单
        /// </summary>
        public const string NEW_CALDERENPHONE = "金刚网";
        /// <summary>
        /// 运单号前缀（订单号，见 FormularUtils.ORD_CODE）
        /// </summary>
        public const string WAYBILLPREFIX = FormularUtils.ORD_CODE;
        public const string EMPTY_WAYBILLNO = "运单号不能为空";
        public const string EMPTY_OFFICECODE = "所属办事处不能为空";
        public const string DONTEXSIT_OFFICECODE = "发件网点不存在";
        public const string EMPTY_DUTYOFFICECODE = "发件网点不能为空";
        public const string DONTEXSIT_DUTYOFFCODE = "责任网点不存在";
        public const string EMPTY_HAPPENEDCODE = "责任网点不能为空";
        public const string EMPTY_OFFICECODES = "发件网点与责任网点不能相同";
        public const string EMPTY_SENDADDRESS = "发件地址不能超过400个字符";
        public const string EMPTY_RECEIVECADDRESS = "收件地址不能为空";
        public const string EMPTY_SHOULDRECEIVEADDRESS = "收件地址不能超过400个字符";
        public const string EMPTY_COMPLAINTCONTENT = "投诉内容不能为空";
        public const string HAVE_COMPLAINTCONTENT = "投诉内容不能超过2000个字符";
        public const string EMPTY_GOODSNAME = "产品名称不能为空";
        public const string EMPTY_GOODSVALUE = "货物价值不能为空";
        /// <summary>
        /// The message requires a number that is not zero.
        /// </summary>
        public const string ORDER_SHOULD_GOODSVALUE = "货物价值只能是非零数字";
        /// <summary>
        /// The upper bound here is text only, in the same way as the length limits above.
        /// </summary>
        public const string ORDER_SHOULD_GOODSVALUELIMIT = "货物价值不能超过100000";
    }

    /// <summary>
    /// 资源文字
    /// </summary>
    public static class ResourceMessage
    {
        /// <summary>
        /// 无运单号时的占位符
        /// </summary>
        public const string SYMBOL_SHORT_BAR = "-";
        /// <summary>
        /// 运单号格式（字母、数字）
        /// </summary>
        public const string REGEX_WAYBILL_NO = "^[0-9a-zA-Z]+$";
    }

    /// <summary>
    /// 订单号前缀（订单号以 CRM 开头，不做运单号校验）
    /// </summary>
    public static class FormularUtils
    {
        /// <summary>
        /// CrmConstants.WAYBILLPREFIX and OrdCodeConstants.ORD_CODE both take this value, so
        /// changing it here changes all three.
        /// </summary>
        public const string ORD_CODE = "CRM";
    }

    public static class OrdCodeConstants
    {
        /// <summary>
        /// Another name for the same prefix; it holds the same value as FormularUtils.ORD_CODE.
        /// </summary>
        public const string ORD_CODE = FormularUtils.ORD_CODE;
    }

    /// <summary>
    /// 货物类型表（CrmBaseDataFromService.FindGoodsType）的列名
    /// </summary>
    public static class GoodsTypeCollection
    {
        /// <summary>
        /// Rows of the goods type table are read by these names, so GoodsTypeCollection.type reads
        /// the NAME column and type_code reads the ID column.
        /// </summary>
        public const string type = "NAME";
        public const string type_code = "ID";
    }
}

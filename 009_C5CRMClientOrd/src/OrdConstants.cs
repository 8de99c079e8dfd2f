/*
 * Holds string and integer constants, small enums and one XML-mapped class used by order entry:
 * setting names, yes/no values, number patterns, channel and org codes, pricing markers and the
 * column names of lookup rows. None of it has behavior, and callers compare or index with these
 * values, so editing a string changes what is matched in data or settings.
 */
using System.Xml.Serialization;
using C5.CRM.Common;

namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// 是/否（系统参数取值）
    /// </summary>
    public static class ConstantManage
    {
        /// <summary>
        /// Yes and No are the strings "1" and "0", so compare them with string equality, not as
        /// numbers.
        /// </summary>
        public const string Yes = "1";
        public const string No = "0";
    }

    /// <summary>
    /// 订单录入用的系统参数名和取件时间段
    /// </summary>
    public static class OrderConstants
    {
        /// <summary>可录入收件人信息（0/1/3）</summary>
        public const string InputRecevie = "InputRecevie";
        /// <summary>B网城市（以 | 分隔的城市名）</summary>
        public const string StationProvince = "StationProvince";
        /// <summary>未配置时的B网城市列表</summary>
        public const string StationCity = "";
        public const string Times24 = "24小时";
        public const string TimesAfter17 = "17点以后";
    }

    /// <summary>
    /// 服务端参数名
    /// </summary>
    public static class ServiceSetting
    {
        /// <summary>揽收业务员是否可编辑</summary>
        public const string gdkIsAcceptEmpEdit = "gdkIsAcceptEmpEdit";
    }

    /// <summary>
    /// 单号规则与渠道、机构编码
    /// </summary>
    public static class CrmUtil
    {
        /// <summary>
        /// The whole string must be 10 to 15 digits: "1234567890" matches, while "123456789" and
        /// "12345 67890" do not.
        /// </summary>
        public const string ORDERNO_REG = @"^[0-9]{10,15}$";
        /// <summary>
        /// One or two ASCII letters followed by 8 to 13 digits: "AB12345678" matches, while
        /// "ABC12345678" and "AB1234567" do not.
        /// </summary>
        public const string TRANSORDERNO_REG = @"^[A-Za-z]{1,2}[0-9]{8,13}$";
        public const string CORGBIZCODE_PINTAI = "PINTAI";
        public const string OMSWEB_LIANGJIA = "LIANGJIA";
        /// <summary>总部机构编码</summary>
        public const string ORGCODE_GSDM = "GSDM";
    }

    /// <summary>
    /// 算价用的取件方式和服务返回的无效标记
    /// </summary>
    public static class CV
    {
        public const string PickUpType1 = "1";
        public const string ScopeTooLarge = "超出范围";
        public const string RequestTimeOut = "请求超时";
    }

    /// <summary>
    /// 视图打开方式（FrmMainBase.LoadView 的 mode：明细页签）
    /// </summary>
    public static class ViewType
    {
        public const int TableDetail = 5;
    }

    /// <summary>
    /// 算价业务类型
    /// </summary>
    public enum ResOrdType
    {
        ORD = 1
    }

    /// <summary>
    /// 算价查询方式
    /// </summary>
    public enum DeliverSeekEnum
    {
        GSI = 1
    }

    /// <summary>
    /// 报备审核结果（取 VerifyStates 的审核通过/不通过）
    /// </summary>
    public enum ReportState
    {
        /// <summary>
        /// Both members take their values from VerifyStates, so casting between the two enums keeps
        /// the meaning.
        /// </summary>
        Verified = VerifyStates.Approved,
        NotVerified = VerifyStates.Unapproved
    }

    /// <summary>
    /// 机构数据行
    /// </summary>
    public static class OrgModel
    {
        public static class Fields
        {
            public const string Code = "CODE";
            public const string Name = "NAME";
        }
    }

    /// <summary>
    /// 网点查询（百度GIS）失败时返回的信息
    /// </summary>
    [XmlRoot("Response")]
    public class OrgResponseInfo
    {
        /// <summary>
        /// XmlSerializer maps the case-sensitive errorMsg element under the Response root onto
        /// ErrorMsg.
        /// </summary>
        [XmlElement(ElementName = "errorMsg")]
        public string ErrorMsg { get; set; }
    }

    /// <summary>
    /// 自动完成数据行的列名：SR/SW 为寄件客户行，SD 为行政区划行和用户行
    /// </summary>
    public static class FormTextHelper
    {
        public const string SRCUSTOMERPHONE = "Mobilephone";
        public const string SRCUSTOMEROTHERPHONE = "Phone";
        public const string SRCUSTOMERCODE = "Code";
        public const string SRCUSTOMERADDRESS = "Address";
        public const string SRCUSTOMERNAME = "Name";
        /// <summary>开户业务员</summary>
        public const string SROPENEMPLOYEECODE = "EmpId";
        /// <summary>
        /// SWDISTRICTID reads the column spelled "CountId".
        /// </summary>
        public const string SWCITYID = "CityId";
        public const string SWDISTRICTID = "CountId";
        /// <summary>行 ID（区划、用户）</summary>
        public const string SDID = "ID";
        /// <summary>显示名称（区划、用户）</summary>
        public const string SDSHORTNAME = "NAME";
        /// <summary>编码（区划、用户）</summary>
        public const string SDPARENTID = "CODE";
        /// <summary>上级（省）ID、名称</summary>
        public const string SDBMPROVINCEALIAS = "PARENT_ID";
        /// <summary>
        /// SDNAME reads PARENT_NAME, SDPARENTID reads CODE and SDBMPROVINCEALIAS reads PARENT_ID,
        /// so match columns by the string values, not by the constant names.
        /// </summary>
        public const string SDNAME = "PARENT_NAME";
    }
}

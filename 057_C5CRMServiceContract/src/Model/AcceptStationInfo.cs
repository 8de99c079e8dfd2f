/*
 * Carries the data gathered while working out which station can accept a shipment. It holds two
 * raw result strings, an organization code, a flag kept as text, exception-type details, and a
 * nested result object with a success text, a message and a list of `data` entries. It extends
 * CrmExtendInfo, so it also carries whatever that base holds. Every value is a plain string or
 * object with no checks, so callers must parse numbers and flags themselves.
 */
using System.Collections.Generic;
using NORRAREL.Framework.Data;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 受理网点获取信息
    /// </summary>
    public class AcceptStationInfo : CrmExtendInfo
    {
        /// <summary>
        /// 百度地图寻址返回结果
        /// </summary>
        public string BaiduGisReturnResult { get; set; }
        /// <summary>
        /// 机构可以寄件地址返回结果
        /// </summary>
        public string OrgCanAcceptReturnResult { get; set; }
        /// <summary>
        /// 机构代码
        /// </summary>
        public string OrgCode { get; set; }
        /// <summary>
        /// 是否b网
        /// </summary>
        public string IsBNet { get; set; }

        /// <summary>
        /// 异常类型
        /// </summary>
        public ExcpTypeOutInfo ExcpTypeOutInfos { get; set; }

        /// <summary>
        /// b网接口结果
        /// </summary>
        public BNetJsonResult BNetJsonResult { get; set; }

    }

    /// <summary>
    /// b网结果
    /// </summary>
    public class BNetJsonResult
    {
        /// <summary>
        /// Null until something assigns it, because no constructor creates the list; check it
        /// before iterating.
        /// </summary>
        public List<data> data { get; set; }
        /// <summary>
        /// Held as text rather than bool, so callers compare the string instead of testing it
        /// directly.
        /// </summary>
        public string success { get; set; }
        public string msg { get; set; }
    }
    /// <summary>
    /// The class shares its name with the `data` property above; C# allows a property to share its
    /// type's name.
    /// </summary>
    public class data
    {
        public string EffectiveTypeCode { get; set; }
        public string EffectiveTypeName { get; set; }
        /// <summary>
        /// Deadline is plain text with no parsing, so any date or duration handling happens at the
        /// caller.
        /// </summary>
        public string Deadline { get; set; }
        /// <summary>
        /// This price and the three weight and price values below are strings, so they must be
        /// converted to numbers before any arithmetic.
        /// </summary>
        public string price { get; set; }
        public string continuedPrice { get; set; }
        public string firstWeightPrice { get; set; }
        public string firstWeight { get; set; }
    }
}

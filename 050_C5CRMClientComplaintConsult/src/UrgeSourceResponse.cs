using System.Collections.Generic;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 投诉时效类型响应参数
    /// </summary>
    #region 投诉时效类型响应参数
    /// <summary>
    /// 投诉时效类型响应参数
    /// </summary>
    public class UrgeSourceResponse
    {
        /// <summary>
        /// 投诉时效类型响实体
        /// </summary>
        public List<CrmUrgeSource> crmUrgeSourceList;
    }
    #endregion

    #region 投诉时效类型实体
    /// <summary>
    /// 投诉时效类型实体
    /// </summary>
    public class CrmUrgeSource
    {
        /// <summary>
        ///   键值对
        /// </summary>
        public string key { get; set; }

        /// <summary>
        /// 投诉时效编码
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 投诉时效名称
        /// </summary>
        public string name { get; set; }
    }
    #endregion
}

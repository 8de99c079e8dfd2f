namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    ///  2017-07-29 10:54:28
    /// 催办类型 (客户催办|系统催办) 未访问类型、总联系次数、总联系时间
    /// </summary>
    #region 客户端催办类型元素
    /// <summary>
    /// 客户端催办类型元素
    /// </summary>
    public class CrmUrgeForceCallSourceResponse
    {
        /// <summary>
        ///  投诉来源
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        ///  投诉来源名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 键值对中的key值-固定写4 用来区分这个是催办下拉框,和增加产品类型下拉框
        /// </summary>
        public string Key { set; get; }
        /// <summary>
        /// 总部呼叫标志
        /// </summary>
        public bool RegularChainCall { get; set; }

        /// <summary>
        /// 总部呼叫次数
        /// </summary>
        public int? RegularChainNeedCall { get; set; }

        /// <summary>
        /// 网点呼叫标志
        /// </summary>
        public bool StationCall { get; set; }

        /// <summary>
        /// 网点呼叫次数
        /// </summary>
        public int? StationNeedCall { get; set; }
    }
    #endregion

}

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// 催办强制外呼来源响应模型
    /// </summary>
    public class CrmUrgeForceCallSourceResponse
    {
        /// <summary>
        /// key
        /// @date 2022-9-6
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// 值
        /// @date 2022-9-6
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 名称
        /// @date 2022-9-6
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 是否需要外呼(总部)
        /// </summary>
        public bool RegularChainCall { get; set; } = false;

        /// <summary>
        /// 是否需要外呼(总部)(0不需要，1需要)
        /// </summary>
        public int? RegularChainNeedCall { get; set; }

        /// <summary>
        /// 是否需要外呼(网点)
        /// </summary>
        public bool StationCall { get; set; } = false;

        /// <summary>
        /// 是否需要外呼(网点)(0不需要，1需要)
        /// </summary>
        public int? StationNeedCall { get; set; }
    }
}

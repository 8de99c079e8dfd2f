namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 常用词返回实体类。
    /// </summary>
    public class CommonWordsRespInfo
    {
        /// <summary>
        /// 大类问题ID。
        /// </summary>
        public int bigProblemId { get; set; }

        /// <summary>
        /// 创建工单人对应的站点。
        /// </summary>
        public string createStationCode { get; set; }

        /// <summary>
        /// 创建工单人对应的站点名称。
        /// </summary>
        public string createStationName { get; set; }

        /// <summary>
        /// 创建时间。
        /// </summary>
        public string createTime { get; set; }

        /// <summary>
        /// 创建人。
        /// </summary>
        public string createUserCode { get; set; }

        /// <summary>
        /// 创建人姓名。
        /// </summary>
        public string createUserName { get; set; }

        /// <summary>
        /// 删除标识，1表示删除，0表示没有删除。
        /// </summary>
        public int deleteTag { get; set; }

        /// <summary>
        /// 处理部门编码。
        /// </summary>
        public string deptCode { get; set; }

        /// <summary>
        /// 处理部门名称。
        /// </summary>
        public string deptName { get; set; }

        /// <summary>
        /// 常用词ID。
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 是否是资料填写，1为是，0不是。
        /// </summary>
        public int isDataFilling { get; set; }

        /// <summary>
        /// 资料填写类型。
        /// </summary>
        public string dataFillingType { get; set; }

        /// <summary>
        /// 是否末次回复，1是末次回复，0不是。
        /// </summary>
        public int isLastReply { get; set; }

        /// <summary>
        /// 是否公开，1公布，0不公布。
        /// </summary>
        public int isPublish { get; set; }
        /// <summary>
        /// 关键字。
        /// </summary>
        public string keyWord { get; set; }

        /// <summary>
        /// 常用词名称。
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 常用话等级。
        /// </summary>
        public int oftenlevel { get; set; }

        /// <summary>
        /// 适用范围。
        /// </summary>
        public string referred { get; set; }

        /// <summary>
        /// 备注。
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// 序列号。
        /// </summary>
        public int serialNo { get; set; }

        /// <summary>
        /// 快捷方式。
        /// </summary>
        public string shortcutWord { get; set; }

        /// <summary>
        /// 小类问题Id。
        /// </summary>
        public int smallProblemId { get; set; }

        /// <summary>
        /// 工单来源编码。
        /// </summary>
        public string sourceId { get; set; }

        /// <summary>
        /// 工单来源名称。
        /// </summary>
        public string sourceName { get; set; }

        /// <summary>
        /// 第三方小类编码。
        /// </summary>
        public string theThirdPartySmallId { get; set; }

        /// <summary>
        /// 第三方小类名称。
        /// </summary>
        public string theThirdPartySmallName { get; set; }

        /// <summary>
        /// 工单类型编码。
        /// </summary>
        public string typeCode { get; set; }

        /// <summary>
        /// 站点编码（修改工单的站点编码）。
        /// </summary>
        public string updateStationCode { get; set; }

        /// <summary>
        /// 站点名称（修改工单站点名称）。
        /// </summary>
        public string updateStationName { get; set; }

        /// <summary>
        /// 修改者。
        /// </summary>
        public string updateUserCode { get; set; }

        /// <summary>
        /// 修改者名称。
        /// </summary>
        public string updateUserName { get; set; }

        /// <summary>
        /// 修改时间。
        /// </summary>
        public string updateTime { get; set; }

        /// <summary>
        /// 版本号。
        /// </summary>
        public int versionNo { get; set; }
    }
}

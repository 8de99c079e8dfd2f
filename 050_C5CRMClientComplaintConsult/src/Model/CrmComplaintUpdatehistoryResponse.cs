namespace C5.CRM.Client.ComplaintConsult.Model
{
    /// <summary>
    /// One change-history entry for a complaint or problem parcel. The delete flag binds from the
    /// JSON key "deleteTagP", not "deleteTag", so a service sending "deleteTag" leaves it null.
    /// updateContent carries the pre-change problem levels, handling step and duty classes as one
    /// string.
    /// </summary>
    public class CrmComplaintUpdatehistoryResponse
    {
        /// <summary>
        /// 投诉单号
        /// </summary>
        public string complaintId { get; set; }

        /// <summary>
        /// 投诉类型(2投诉 1问题件)
        /// </summary>
        public int? complaintType { get; set; }

        /// <summary>
        /// 创建站点code
        /// </summary>
        public string createStationCode { get; set; }

        /// <summary>
        /// 创建站点名称
        /// </summary>
        public string createStationName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string createTime { get; set; }

        /// <summary>
        /// 创建人工号
        /// </summary>
        public string createUserCode { get; set; }

        /// <summary>
        /// 创建人名称
        /// </summary>
        public string createUserName { get; set; }

        /// <summary>
        /// 删除标记
        /// </summary>
        public int? deleteTagP { get; set; }

        /// <summary>
        /// 拓展字段1
        /// </summary>
        public string extend1 { get; set; }

        /// <summary>
        /// 日志ID
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 操作说明
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        ///   
        ///变更前问题类型
        ///大问题，小问题，子小问题
        ///变更前处理环节
        ///变更前责任大类
        ///变更前责任细类
        /// </summary>
        public string updateContent { get; set; }

        /// <summary>
        /// 来源站点code
        /// </summary>
        public string updateStationCode { get; set; }

        /// <summary>
        /// 来源站点名称
        /// </summary>
        public string updateStationName { get; set; }

        /// <summary>
        /// 来源时间
        /// </summary>
        public string updateTime { get; set; }

        /// <summary>
        /// 来源人工号
        /// </summary>
        public string updateUserCode { get; set; }

        /// <summary>
        /// 来源人名称
        /// </summary>
        public string updateUserName { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }

        /// <summary>
        /// 创建时的网点code
        /// </summary>
        public string registerStationCode { get; set; }

        /// <summary>
        /// 创建时的网点name
        /// </summary>
        public string registerStationName { get; set; }

        /// <summary>
        /// 创建时的人工号
        /// </summary>
        public string registerUserCode { get; set; }

        /// <summary>
        /// 创建时的人名称
        /// </summary>
        public string registerUserName { get; set; }
    }
}

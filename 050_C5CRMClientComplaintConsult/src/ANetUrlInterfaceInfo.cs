namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// A-NET接口URL定义
    /// </summary>
    public class ANetUrlInterfaceInfo
    {
        /// <summary>
        /// 备注导出
        /// </summary>
        public const string BranchComplaintExport = "/api/es/station/query";

        /// <summary>
        /// 报表导出
        /// </summary>
        public const string ComplaintExportForLeader = "/api/es/station/leader/query";

        /// <summary>
        /// 异常件申领驳回撤销
        /// </summary>
        public const string ComplaintRejectUndo = "/v1/complaint/undo";

        /// <summary>
        /// 异常件-申领-驳回-上传21.6
        /// </summary>
        public const string ComplaintImageUpload = "/v1/complaint/reply/image/upload";

        /// <summary>
        /// 异常件-申领-驳回-上传21.7
        /// </summary>
        public const string ApiComplaintVoiceUpload = "/api/complaint/reply/download/upload";

        /// <summary>
        /// 异常件-申领-驳回-上传21.8
        /// </summary>
        public const string ComplaintReply = "/v1/complaint/reply/insert/all";
    }
}

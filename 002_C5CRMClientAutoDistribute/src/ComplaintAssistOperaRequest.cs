using System.Collections.Generic;

namespace C5.CRM.Client.AutoDistribute
{
    /// <summary>
    /// Wraps several reassignment requests so a batch of complaints can be moved to new owners in
    /// one call.
    /// </summary>
    public class ComplaintAssistOperaBatchRequest
    {
        /// <summary>
        /// Null or empty leaves nothing to reassign; each entry is handled as its own request.
        /// </summary>
        public IList<ComplaintAssistOperaRequest> OperaList { get; set; }
    }
    /// <summary>
    /// One reassignment of a single complaint to a new responsible user and department; every field
    /// is optional as declared.
    /// </summary>
    public class ComplaintAssistOperaRequest
    {

        /// <summary>
        /// 客户投诉单编号
        /// </summary>
        public string ComplaintId { get; set; }

        /// <summary>
        /// 新责任人工号
        /// </summary>
        public string NewUserCode { get; set; }

        /// <summary>
        /// 新责任人名称
        /// </summary>
        public string NewUserName { get; set; }

        /// <summary>
        /// 新责任部门编码
        /// </summary>
        public string NewStationCode { get; set; }

        /// <summary>
        /// 新责任部门名称
        /// </summary>
        public string NewStationName { get; set; }

        /// <summary>
        /// 新责任部门类型
        /// </summary>
        public string NewStationType { get; set; }

        /// <summary>
        /// 辅助原因（对应表ComplaintAssistLog：1举报；2协助）
        /// </summary>
        public int? AssistReason { get; set; }
    }
}

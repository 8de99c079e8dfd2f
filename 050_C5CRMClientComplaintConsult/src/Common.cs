using System.Collections.Generic;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// Without an AttributeUsage declaration this attribute may be placed on any target, only once
    /// per target, and is inherited by derived members.
    /// </summary>
    public class DetailAttribute : System.Attribute
    {
        public string AttrName { get; set; }

        public string DefaultValue { get; set; }

        /// <summary>
        /// An unset Sort stays 0, so fields that never set it share one position and keep no
        /// defined order among themselves.
        /// </summary>
        public int Sort { get; set; }

        public string DefaultName { get; set; }
    }

    /// <summary>
    /// Both counts are non-nullable ints, so a missing value reads as 0 rather than as unknown.
    /// </summary>
    public class ComplaintOtherRelationReqsInfo
    {
        public int ProcessTotal { get; set; }
        public int Total { get; set; }
    }

    //点击提交持久化一个投诉单下所有的信息
    public class ComplaintProblemListRequest
    {
        //问题件信息
        public IList<ComplaintProblemInfo> ComplaintAProblemRequestList { get; set; }

        //投诉件改约上门日期信息
        public string ComplaintAProblemRequestListStr { get; set; }

        //好差评实体
        public IList<ComplaintProblemInfo> ComplaintProblemList { get; set; }
    }

    /// <summary>
    /// PunishStationCodeList may hold several stations, each carrying its own processing status.
    /// </summary>
    public class ComplaintSynergyTeamResponseInfo
    {
        /// <summary> 配合网点二级分拣编码 </summary>
        public string SynergyStationCode { get; set; }

        /// <summary> 配合网点二级分拣名称 </summary>
        public string SynergyStationName { get; set; }

        /// <summary> 惩罚网点二级分拣编码集合 </summary>
        public IList<PunishStationInfo> PunishStationCodeList { get; set; }

        /// <summary> 台次网点二级分拣编码 </summary>
        public string CreateStationCode { get; set; }

        /// <summary> 台次网点二级分拣名称 </summary>
        public string CreateStationName { get; set; }

        /// <summary> 运单号 </summary>
        public string WaybillNo { get; set; }

        /// <summary> 状态 </summary>
        public string Status { get; set; }

        /// <summary> 状态 </summary>
        public string StatusName { get; set; }

        /// <summary> 协同类型 </summary>
        public string SynergyType { get; set; }

        /// <summary> 协同类型 </summary>
        public string SynergyTypeName { get; set; }
    }

    public class PunishStationInfo
    {
        /// <summary> 网点二级分拣编码 </summary>
        public string PunishStationCode { get; set; }

        /// <summary> 网点二级分拣名称 </summary>
        public string PunishStationName { get; set; }

        /// <summary> 处理状态 </summary>
        public string ProcessStatus { get; set; }

        /// <summary> 处理状态 </summary>
        public string ProcessStatusName { get; set; }
    }

    /// <summary>
    /// ComplaintAssistWorkCount is nullable, so a response without a count stays distinguishable
    /// from one reporting zero records.
    /// </summary>
    public class ComplaintValidateUploadResponse
    {
        /// <summary> 校验信息（信息提示） </summary>
        public string ValidateMessage { get; set; }

        /// <summary> 错误信息 </summary>
        public string ErrorMessage { get; set; }

        /// <summary> 协同记录数 </summary>
        public int? ComplaintAssistWorkCount { get; set; }
    }

    /// <summary>
    /// The time bounds are plain strings; nothing here checks their format or that the start
    /// precedes the end.
    /// </summary>
    public class CrmBAssistWorkPageRequest
    {
        /// <summary> 处理时效开始时间 </summary>
        public string WorkStartTimeStr { get; set; }

        /// <summary>处理时效结束时间 </summary>
        public string WorkEndTimeStr { get; set; }

        /// <summary> 发起网点 </summary>
        public string CreateStationCode { get; set; }

        /// <summary> 完成网点 </summary>
        public string AssistStationCode { get; set; }
    }

}

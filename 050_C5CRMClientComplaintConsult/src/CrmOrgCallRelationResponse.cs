using System;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 呼叫与投诉关系响应参数
    /// </summary>
    public class CrmOrgCallRelationResponse
    {
        /// <summary>
        /// 通话时间(秒)
        /// </summary>
        public int? AnswerAgenSec { get; set; }

        /// <summary>
        /// 接通时间-结束
        /// </summary>
        public DateTime? AnswerEndTime { get; set; }

        /// <summary>
        /// 接通时间-开始
        /// </summary>
        public DateTime? AnswerStartTime { get; set; }

        /// <summary>
        /// 呼叫时长(秒)
        /// </summary>
        public int? CallDuration { get; set; }

        /// <summary>
        /// 呼叫时间-结束
        /// </summary>
        public DateTime? CallEndTime { get; set; }

        /// <summary>
        /// 响应网点code
        /// </summary>
        public string CallOrgCode { get; set; }

        /// <summary>
        /// 响应网点名称
        /// </summary>
        public string CallOrgName { get; set; }

        /// <summary>
        /// 呼叫时间-开始
        /// </summary>
        public DateTime? CallStartTime { get; set; }

        /// <summary>
        /// 呼叫方式
        /// </summary>
        public Nullable<int> CallType { get; set; }

        /// <summary>
        /// 集中区code
        /// </summary>
        public string CentralizeAreaCode { get; set; }

        /// <summary>
        /// 集中区名称
        /// </summary>
        public string CentralizeAreaName { get; set; }

        /// <summary>
        /// 投诉单号
        /// </summary>
        public string ComplaintId { get; set; }

        /// <summary>
        /// 被投诉网点code
        /// </summary>
        public string ComplaintStationCode { get; set; }

        /// <summary>
        /// 被投诉网点名称
        /// </summary>
        public string ComplaintStationName { get; set; }

        /// <summary>
        /// 客户投诉时间
        /// </summary>
        public DateTime? ComplaintTime { get; set; }

        /// <summary>
        /// 客户投诉手机号
        /// </summary>
        public string CustomerTel { get; set; }

        /// <summary>
        /// GUID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 是否外呼
        /// </summary>
        public int? IsOutCall { get; set; }

        /// <summary>
        /// 是否接通
        /// </summary>
        public int? IsPhoneConnect { get; set; }

        /// <summary>
        /// 责任网点code
        /// </summary>
        public string LiablityStationCode { get; set; }

        /// <summary>
        /// 责任网点名称
        /// </summary>
        public string LiablityStationName { get; set; }

        /// <summary>
        /// 管理区code
        /// </summary>
        public string ManageAreaCode { get; set; }

        /// <summary>
        /// 管理区名称
        /// </summary>
        public string ManageAreaName { get; set; }

        /// <summary>
        /// 处理时间
        /// </summary>
        public DateTime? ProcessTime { get; set; }

        /// <summary>
        /// 大区code
        /// </summary>
        public string RegionManageCode { get; set; }

        /// <summary>
        /// 大区名称
        /// </summary>
        public string RegionManageName { get; set; }

        /// <summary>
        /// 被投诉网点Id
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }

        /// <summary>
        /// 最后一次电呼时间
        /// </summary>
        public string LastOutCallTime { get; set; }

        /// <summary>
        /// 是否有效接听
        /// </summary>
        public int? HaveValidConnect { get; set; }
    }
}

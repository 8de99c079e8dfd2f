using System;

namespace C5.CRM.Cefsharp.MyJsEvent
{
	/// <summary>
	/// 相关组织机构关联响应对象
	/// </summary>
	/// <returns></returns>
	public class CrmOrgCallRelationResponse
    {
        /// <summary>
        /// 坐席响应时长(秒数)
        /// </summary>
        /// <returns></returns>
        public int? AnswerAgenSec { get; set; }

        /// <summary>
        /// 坐席响应时间
        /// </summary>
        /// <returns></returns>
        public DateTime? AnswerEndTime { get; set; }

        /// <summary>
        /// 坐席开始响应时间
        /// </summary>
        /// <returns></returns>
        public DateTime? AnswerStartTime { get; set; }

        /// <summary>
        /// 通话时长(秒数)
        /// </summary>
        /// <returns></returns>
        public int? CallDuration { get; set; }

        /// <summary>
        /// 呼叫结束时间
        /// </summary>
        /// <returns></returns>
        public DateTime? CallEndTime { get; set; }

        /// <summary>
        /// 呼叫人工号
        /// </summary>
        /// <returns></returns>
        public string CallOrgCode { get; set; }

        /// <summary>
        /// 呼叫人姓名
        /// </summary>
        /// <returns></returns>
		public string CallOrgName { get; set; }

        /// <summary>
        /// 开始呼叫时间
        /// </summary>
        /// <returns></returns>
        public DateTime? CallStartTime { get; set; }

        /// <summary>
        /// 呼叫类型
        /// </summary>
        /// <returns></returns>
        public int? CallType { get; set; }

        /// <summary>
        /// 集客部相关省编码
        /// </summary>
        /// <returns></returns>
        public string CentralizeAreaCode { get; set; }

        /// <summary>
        /// 集客部相关省名称
        /// </summary>
        /// <returns></returns>
        public string CentralizeAreaName { get; set; }
        /// <summary>
        /// Id of the complaint this call belongs to.
        /// </summary>
        public string ComplaintId { get; set; }
        /// <summary>
        /// 登记网点编码
        /// </summary>
        /// <returns></returns>
        public string ComplaintStationCode { get; set; }

        /// <summary>
        /// 登记站点名称
        /// </summary>
        /// <returns></returns>
        public string ComplaintStationName { get; set; }

        /// <summary>
        /// 投诉/催办时间
        /// </summary>
        /// <returns></returns>
        public DateTime? ComplaintTime { get; set; }
        /// <summary>
        /// 客户电话
        /// </summary>
        /// <returns></returns>
        public string CustomerTel { get; set; }

        /// <summary>
        /// 呼叫ID
        /// </summary>
        /// <returns></returns>
        public string Id { get; set; }

        /// <summary>
        /// 是否外呼，0否1是
        /// </summary>
        /// <returns></returns>
        public int? IsOutCall { get; set; }

        /// <summary>
        /// 是否接通电话,0否1是
        /// </summary>
        /// <returns></returns>
        public int? IsPhoneConnect { get; set; }

        /// <summary>
        /// 责任人编码
        /// </summary>
        /// <returns></returns>
        public string LiablityStationCode { get; set; }

        /// <summary>
        /// 负责人名称
        /// </summary>
        /// <returns></returns>
        public string LiablityStationName { get; set; }

        /// <summary>
        /// 相关网点区编码
        /// </summary>
        /// <returns></returns>
        public string ManageAreaCode { get; set; }

        /// <summary>
        /// 相关网点区名称
        /// </summary>
        /// <returns></returns>
        public string ManageAreaName { get; set; }

        /// <summary>
        /// 处理完成时间
        /// </summary>
        /// <returns></returns>
        public DateTime? ProcessTime { get; set; }

        /// <summary>
        /// 相关网点片编码
        /// </summary>
        /// <returns></returns>
        public string RegionManageCode { get; set; }

        /// <summary>
        /// 相关网点片名称
        /// </summary>
        /// <returns></returns>
        public string RegionManageName { get; set; }

        /// <summary>
        /// 网点ID，登记网点编码
        /// </summary>
        /// <returns></returns>
        public string StationId { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        /// <returns></returns>
        public string WaybillNo { get; set; }

        /// <summary>
        /// 最后一次外呼时间
        /// </summary>
        /// <returns></returns>
        public string LastOutCallTime { get; set; }

        /// <summary>
        /// 是否有有效通话，0 否，1是;有有效通话即认为电话有效，可以进入工单
        /// 有效通话的定义：在同一次外呼中，通话时长大于3秒即可认为该次通话有效
        /// </summary>
        /// <returns></returns>
        public int? HaveValidConnect { get; set; }
    }
}

using System;
using System.Collections.Generic;

namespace C5.CRM.Client.BasicData
{
    /// <summary>
    /// Plain carrier of query filters with no validation or defaults of its own. The times travel
    /// as strings, so their format and range are whatever the receiver parses. PageNo and Limit
    /// default to 0 when unset rather than null. Nullable DeleteTag, DeleteTagAll and TypeCode
    /// separate "not set" from a real value. BusinessTypeCode and WorkSourceId each hold several
    /// codes joined by '&amp;' and sit beside list forms of the same data. Nothing here keeps the
    /// joined string and its list in step, so a caller filling both must keep them consistent.
    /// </summary>
    public class AssistWorkCriterionRequest
    {
        /// <summary>
        /// 协辅工站编码
        /// </summary>
        public string AssistStationCode { get; set; }

        /// <summary>
        /// 协辅工站名称
        /// </summary>
        public string AssistStationName { get; set; }

        /// <summary>
        /// 协辅工站类型
        /// </summary>
        public string AssistStationType { get; set; }

		/// <summary>
		/// 协辅人编码
		/// </summary>
		public string AssistUserCode { get; set; }

		/// <summary>
		/// 协辅人名称
		/// </summary>
		public string AssistUserName { get; set; }

		/// <summary>
		/// 工作结束时间
		/// </summary>
		public string WorkEndTime { get; set; }

		/// <summary>
		/// 工作开始时间
		/// </summary>
		public string WorkStartTime { get; set; }

        /// <summary>
        /// 工作类别
        /// </summary>
        public string WorkCategory { get; set; }

        /// <summary>
        /// 工作类别活跃程度
        /// </summary>
        public string WorkCategoryActive { get; set; }

        /// <summary>
        /// 工作类别活跃范围
        /// </summary>
        public string WorkCategoryAll { get; set; }

        /// <summary>
        /// 页码
        /// </summary>
        public int PageNo { get; set; }

        /// <summary>
        /// 每页数量
        /// </summary>
        public int Limit { get; set; }

        /// <summary>
        /// 删除标记
        /// </summary>
        public int? DeleteTag { get; set; }

        /// <summary>
        /// 是否包含全部删除标记
        /// </summary>
        public bool? DeleteTagAll { get; set; }

		/// <summary>
		/// 类型编码
		/// </summary>
		public int? TypeCode { get; set; }

        /// <summary>
        /// 业务类型编号（多个用&分隔）
        /// </summary>
        public string BusinessTypeCode { get; set; }

		/// <summary>
		/// 创建工站编码
		/// </summary>
		public string CreateStationCode { get; set; }

		/// <summary>
		/// 业务类型编号列表
		/// </summary>
		public List<string> BusinessTypeCodeList { get; set; }

        /// <summary>
        /// 业务类型编码匹配列表
        /// </summary>
        public List<string> BusinessTypeCodeMatchList { get; set; }

		/// <summary>
		/// 作业来源编号（多个用&分隔）
		/// </summary>
		public string WorkSourceId { get; set; }

		/// <summary>
		/// 作业来源编号列表
		/// </summary>
		public List<string> WorkSourceIdList { get; set; }

		/// <summary>
		/// 作业来源名称列表
		/// </summary>
		public List<string> WorkSourceNameList { get; set; }

        /// <summary>
        /// 列名
        /// </summary>
        public string ColumnName { get; set; }
    }
}

using System;
namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// The day-count fields are not typed alike: oneAppealDays, automaticConfirmationDays and
    /// synergyTransFormalTime are ints and read as 0 when missing, while transArbDuration and
    /// twoAppealDays are strings. Every timestamp is a string except reportStartTime and
    /// reportEndTime, which are nullable DateTimes. The flags such as isDelete and isInArbitration
    /// are strings too, so compare them as text.
    /// </summary>
    [Serializable]
	public class  AbnormalStationResponseInfo
	{
        /// <summary>
        /// KEY
        /// </summary>
        public System.Int32 id { get; set; }

        /// <summary>
        /// 部门编码
        /// </summary>
        public System.String deptId { get; set; }

        /// <summary>
        /// 大区网点编码
        /// </summary>
        public System.String regionManageName { get; set; }

        /// <summary>
        /// 异常关键站点编码
        /// </summary>
        public System.String anomalyBranchOfficeNo { get; set; }

        /// <summary>
        /// 异常关键站点名称
        /// </summary>
        public System.String anomalyBranchOfficeName { get; set; }

        /// <summary>
        /// 自动确认天数
        /// </summary>
        public System.Int32 automaticConfirmationDays { get; set; }

        /// <summary>
        /// 创建网点编码
        /// </summary>
        public System.String createStationCode { get; set; }

        /// <summary>
        /// 创建网点名称
        /// </summary>
        public System.String createStationName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public System.String createTime { get; set; }

        /// <summary>
        /// 创建人编码
        /// </summary>
        public System.String createUserCode { get; set; }

        /// <summary>
        /// 创建人名称
        /// </summary>
        public System.String createUserName { get; set; }

        /// <summary>
        /// 删除标识
        /// </summary>
        public System.String deleteTag { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public System.String isDelete { get; set; }

        /// <summary>
        /// 是否加入仲裁
        /// </summary>
        public System.String isInArbitration { get; set; }

        /// <summary>
        /// 是否加入协办
        /// </summary>
        public System.String isInSynergyteam { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public System.String modifyTime { get; set; }

        /// <summary>
        /// 修改人编码
        /// </summary>
        public System.String modifyUserCode { get; set; }

        /// <summary>
        /// 修改人名称
        /// </summary>
        public System.String modifyUserName { get; set; }

        /// <summary>
        /// 一级申诉天数
        /// </summary>
        public System.Int32 oneAppealDays { get; set; }

        /// <summary>
        /// 协办天数
        /// </summary>
        public System.Int32 synergyTransFormalTime { get; set; }

        /// <summary>
        /// 仲裁天数
        /// </summary>
        public System.String transArbDuration { get; set; }

        /// <summary>
        /// 转运中心名称
        /// </summary>
        public System.String transtCenterName { get; set; }

        /// <summary>
        /// 二级申诉天数
        /// </summary>
        public System.String twoAppealDays { get; set; }

        /// <summary>
        /// 修改网点名称
        /// </summary>
        public System.String updateStationName { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public System.String updateTime { get; set; }

        /// <summary>
        /// 修改人编码
        /// </summary>
        public System.String updateUserCode { get; set; }

        /// <summary>
        /// 修改人名称
        /// </summary>
        public System.String updateUserName { get; set; }

        /// <summary>
        /// 异常原因
        /// </summary>
        public System.String abnormalReason { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public System.String remark { get; set; }

        /// <summary>
        /// 上报时间
        /// </summary>
        public String reportTime { get; set; }

        /// <summary>
        /// 状态 
        /// </summary>
        public String status { get; set; }

        /// <summary>
        /// 上报时间开始时间
        /// </summary>
        public System.DateTime? reportStartTime { get; set; }
        /// <summary>
        /// 上报时间结束时间
        /// </summary>
        public System.DateTime? reportEndTime { get; set; }
    }

}

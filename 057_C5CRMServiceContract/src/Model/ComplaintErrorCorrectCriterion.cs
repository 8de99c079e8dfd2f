using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 差错纠正检索实体
    /// </summary>
    public class ComplaintErrorCorrectCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// Default constructor of ComplaintErrorCorrectCriterion.cs
        /// </summary>
        public ComplaintErrorCorrectCriterion() { }


        /// <summary>
        /// 主键
        /// </summary>
        private string m_id;


        /// <summary>
        /// 主键
        /// </summary>
        public string Id
        {
            // Every member of this class is a reference or nullable type, so a default-constructed
            // instance has every criterion null.
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// 投诉单ID
        /// </summary>
        private string m_complaintId;


        /// <summary>
        /// 投诉单ID
        /// </summary>
        public string ComplaintId
        {
            get { return m_complaintId; }
            set { m_complaintId = value; }
        }

        /// <summary>
        /// 运单号
        /// </summary>
        private string m_waybillNo;


        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            get { return m_waybillNo; }
            set { m_waybillNo = value; }
        }



        /// <summary>
        /// 纠正内容
        /// </summary>
        private string m_correctContent;


        /// <summary>
        /// 纠正内容
        /// </summary>
        public string CorrectContent
        {
            get { return m_correctContent; }
            set { m_correctContent = value; }
        }

        /// <summary>
        /// 纠正类型
        /// </summary>
        private int? m_correctType;


        /// <summary>
        /// 纠正类型
        /// </summary>
        public int? CorrectType
        {
            // CorrectType is int?, so null is a separate state from 0.
            get { return m_correctType; }
            set { m_correctType = value; }
        }

         /// <summary>
        /// 纠正开始时间
        /// </summary>
        private DateTime? m_correctStartTime;


        /// <summary>
        /// 纠正开始时间
        /// </summary>
        public DateTime? CorrectStartTime
        {
            // CorrectStartTime and CorrectEndTime are independent. Either may be null, and no
            // order between them is enforced. Update time, by contrast, is a single instant.
            get { return m_correctStartTime; }
            set { m_correctStartTime = value; }
        }

        /// <summary>
        /// 纠正结束时间
        /// </summary>
        private DateTime? m_correctEndTime;


        /// <summary>
        /// 纠正结束时间
        /// </summary>
        public DateTime? CorrectEndTime
        {
            get { return m_correctEndTime; }
            set { m_correctEndTime = value; }
        }

        /// <summary>
        /// 创建人工号
        /// </summary>
        private string m_createUserCode;


        /// <summary>
        /// 创建人工号
        /// </summary>
        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }

        /// <summary>
        /// 创建人姓名
        /// </summary>
        private string m_createUserName;


        /// <summary>
        /// 创建人姓名
        /// </summary>
        public string CreateUserName
        {
            get { return m_createUserName; }
            set { m_createUserName = value; }
        }

        /// <summary>
        /// 创建人站点
        /// </summary>
        private string m_createStationCode;


        /// <summary>
        /// 创建人站点
        /// </summary>
        public string CreateStationCode
        {
            // This member holds the creator's station code. Its doc comment is the same text as
            // CreateStationName's.
            get { return m_createStationCode; }
            set { m_createStationCode = value; }
        }

        /// <summary>
        /// 创建人站点
        /// </summary>
        private string m_createStationName;


        /// <summary>
        /// 创建人站点
        /// </summary>
        public string CreateStationName
        {
            // This member holds the creator's station name, although its doc comment matches
            // CreateStationCode's.
            get { return m_createStationName; }
            set { m_createStationName = value; }
        }

        /// <summary>
        /// 更新人工号
        /// </summary>
        private string m_updateUserCode;


        /// <summary>
        /// 更新人工号
        /// </summary>
        public string UpdateUserCode
        {
            get { return m_updateUserCode; }
            set { m_updateUserCode = value; }
        }

        /// <summary>
        /// 更新人姓名
        /// </summary>
        private string m_updateUserName;


        /// <summary>
        /// 更新人姓名
        /// </summary>
        public string UpdateUserName
        {
            get { return m_updateUserName; }
            set { m_updateUserName = value; }
        }

        /// <summary>
        /// 更新人站点
        /// </summary>
        private string m_updateStationCode;


        /// <summary>
        /// 更新人站点
        /// </summary>
        public string UpdateStationCode
        {
            get { return m_updateStationCode; }
            set { m_updateStationCode = value; }
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        private DateTime? m_updateTime;


        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime? UpdateTime
        {
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string m_remark;


        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

        /// <summary>
        /// 是否删除
        /// </summary>
        private int? m_deleteTag;


        /// <summary>
        /// 是否删除
        /// </summary>
        public int? DeleteTag
        {
            // DeleteTag is int? here, so null is a separate state from 0. ComplaintDutyCriterion
            // uses a plain int instead.
            get { return m_deleteTag; }
            set { m_deleteTag = value; }
        }

        /// <summary>
        /// The responsible station is held apart from the creator and updater stations above.
        /// </summary>
        private string _dutyStationCode;

        public string DutyStationCode
        {
            get { return _dutyStationCode; }
            set { _dutyStationCode = value; }
        }

        /// <summary>
        /// This is named DutyBranchCode here, while ChargeBillCriterion names the same idea
        /// DutyBranch.
        /// </summary>
        private string _dutyBranchCode;

        public string DutyBranchCode
        {
            get { return _dutyBranchCode; }
            set { _dutyBranchCode = value; }
        }
    }
}

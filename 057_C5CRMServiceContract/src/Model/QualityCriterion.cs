/*
 * Holds query conditions over quality-check records: ids, inspector, score, period, audit fields
 * and flags. Each property writes straight to its private field, with no conversion, defaults or
 * validation. Almost every value type is nullable, so null can be told apart from 0, an empty
 * month or a zero score. Year and month are separate fields rather than one date, and creation and
 * update information is split into code, name, station and time. Any check of ranges or
 * combinations happens outside this class.
 */
using System;

using NORRAREL.Framework.Data;
using NORRAREL.Framework.Data.ServicesModel;
using NORRAREL.Framework.Data.Configuration;

namespace C5.CRM.Service.Contract.Model
{
    public class QualityCriterion : CrmExtendCriterion
    {
        #region 属性
        private string m_id;
        /// <summary>
        /// 质检投诉ID
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        private string m_compliantId;
        /// <summary>
        /// 投诉记录ID
        /// </summary>
        public string CompliantId
        {
            get { return m_compliantId; }
            set { m_compliantId = value; }
        }
        private string m_telRecordId;
        /// <summary>
        /// 呼叫中心通话ID
        /// </summary>
        public string TelRecordId
        {
            get { return m_telRecordId; }
            set { m_telRecordId = value; }
        }
        private string m_qualityUserCode;
        /// <summary>
        /// 质检员账号(投诉受理人)
        /// </summary>
        public string QualityUserCode
        {
            get { return m_qualityUserCode; }
            set { m_qualityUserCode = value; }
        }
        private string m_qualityUserName;
        /// <summary>
        /// 质检员姓名
        /// </summary>
        public string QualityUserName
        {
            get { return m_qualityUserName; }
            set { m_qualityUserName = value; }
        }
        /// <summary>
        /// A nullable double; exact equality on doubles can miss values that differ only by
        /// rounding, so consumers comparing scores need to allow for that.
        /// </summary>
        private double? m_totalScore;
        /// <summary>
        /// 质检总分
        /// </summary>
        public double? TotalScore
        {
            get { return m_totalScore; }
            set { m_totalScore = value; }
        }
        /// <summary>
        /// Stored as short?, so null differs from type 0 and values outside any known list are
        /// still accepted.
        /// </summary>
        private short? m_complaintType;
        /// <summary>
        /// 投诉类型
        /// </summary>
        public short? ComplaintType
        {
            get { return m_complaintType; }
            set { m_complaintType = value; }
        }
        private short? m_groupCode;
        /// <summary>
        /// 工作组
        /// </summary>
        public short? GroupCode
        {
            get { return m_groupCode; }
            set { m_groupCode = value; }
        }
        /// <summary>
        /// byte? accepts null and 0 through 255, and nothing here limits it to the two documented
        /// codes.
        /// </summary>
        private byte? m_validFlag;
        /// <summary>
        /// 是否申诉扣分有效(0：否，1：是)
        /// </summary>
        public byte? ValidFlag
        {
            get { return m_validFlag; }
            set { m_validFlag = value; }
        }
        /// <summary>
        /// Year and QualityMonth are separate nullable fields, so either can be set without the
        /// other; for example, year 2023 with a null month.
        /// </summary>
        private short? m_qualityYear;
        /// <summary>
        /// 质检年份
        /// </summary>
        public short? QualityYear
        {
            get { return m_qualityYear; }
            set { m_qualityYear = value; }
        }
        /// <summary>
        /// A byte holds 0 to 255 and the month is not checked against 1 to 12 here.
        /// </summary>
        private byte? m_qualityMonth;
        /// <summary>
        /// 质检月份
        /// </summary>
        public byte? QualityMonth
        {
            get { return m_qualityMonth; }
            set { m_qualityMonth = value; }
        }
        private string m_comments;
        /// <summary>
        /// 评语
        /// </summary>
        public string Comments
        {
            get { return m_comments; }
            set { m_comments = value; }
        }
        /// <summary>
        /// A single creation moment, not a range; this class defines no start or end pair for it.
        /// </summary>
        private DateTime? m_createTime;
        /// <summary>
        /// 记录创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }
        /// <summary>
        /// Creator code, name and station are three independent strings; setting one never fills
        /// the others.
        /// </summary>
        private string m_createUserCode;
        /// <summary>
        /// 记录创建人账号
        /// </summary>
        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }
        private string m_createUserName;
        /// <summary>
        /// 记录创建人姓名
        /// </summary>
        public string CreateUserName
        {
            get { return m_createUserName; }
            set { m_createUserName = value; }
        }
        private string m_createStationCode;
        /// <summary>
        /// 记录创建人站点
        /// </summary>
        public string CreateStationCode
        {
            get { return m_createStationCode; }
            set { m_createStationCode = value; }
        }
        /// <summary>
        /// The update user code, name, station and time mirror the creation fields and are likewise
        /// unrelated to one another in code.
        /// </summary>
        private string m_updateUserCode;
        /// <summary>
        /// 修改人账号
        /// </summary>
        public string UpdateUserCode
        {
            get { return m_updateUserCode; }
            set { m_updateUserCode = value; }
        }
        private string m_updateUserName;
        /// <summary>
        /// 修改人姓名
        /// </summary>
        public string UpdateUserName
        {
            get { return m_updateUserName; }
            set { m_updateUserName = value; }
        }
        private string m_updateStationCode;
        /// <summary>
        /// 修改人站点
        /// </summary>
        public string UpdateStationCode
        {
            get { return m_updateStationCode; }
            set { m_updateStationCode = value; }
        }
        private DateTime? m_updateTime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? UpdateTime
        {
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }
        /// <summary>
        /// Nullable, so null stays distinct from 0 (not deleted); values other than 0 and 1 are not
        /// rejected.
        /// </summary>
        private byte? m_deleteTag;
        /// <summary>
        /// 删除标志指示是否已删除。如果为1则表示已删除，否则为0。
        /// </summary>
        public byte? DeleteTag
        {
            get { return m_deleteTag; }
            set { m_deleteTag = value; }
        }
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
        /// byte? allows null and any value from 0 to 255; only the three codes in its description
        /// are documented.
        /// </summary>
        private byte? m_typeCode;
        /// <summary>
        /// 日常质检 0表示时间 1表示快递异常 2表示产品遗漏
        /// </summary>
        public byte? TypeCode
        {
            get { return m_typeCode; }
            set { m_typeCode = value; }
        }

        #endregion
    }
}

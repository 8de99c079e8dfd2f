/*
 * Query conditions for per-inspector quality score records: ids, inspector, average score, year,
 * month, creator and a time range. Properties pass values straight to their fields without
 * validation. Most numeric members are nullable. deleteTag is a plain byte that defaults to 0.
 */
using System;

using NORRAREL.Framework.Data;
using NORRAREL.Framework.Data.ServicesModel;
using NORRAREL.Framework.Data.Configuration;

namespace C5.CRM.Service.Contract.Model
{
    public class QualityScoreCriterion : CrmExtendCriterion
    {
        #region 属性
        private string m_id;
        /// <summary>
        /// 主键
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        private string m_qualityUserCode;
        /// <summary>
        /// CRM质检员账号
        /// </summary>
        public string QualityUserCode
        {
            get { return m_qualityUserCode; }
            set { m_qualityUserCode = value; }
        }
        private string m_qualityUserName;
        /// <summary>
        /// CRM质检员姓名
        /// </summary>
        public string QualityUserName
        {
            get { return m_qualityUserName; }
            set { m_qualityUserName = value; }
        }
        /// <summary>
        /// A nullable double, so a real average of 0 differs from no value; exact comparison on
        /// doubles can be affected by rounding.
        /// </summary>
        private double? m_totalScore;
        /// <summary>
        /// 质检平均分
        /// </summary>
        public double? TotalScore
        {
            get { return m_totalScore; }
            set { m_totalScore = value; }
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
        /// Year and QualityMonth are independent nullable fields; the month's byte allows 0 to 255
        /// with no check against 1 to 12.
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
        private byte? m_qualityMonth;
        /// <summary>
        /// 质检月份
        /// </summary>
        public byte? QualityMonth
        {
            get { return m_qualityMonth; }
            set { m_qualityMonth = value; }
        }
        private string m_createUserCode;
        /// <summary>
        /// 创建人账号
        /// </summary>
        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }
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
        /// A non-nullable byte, so a fresh instance carries 0 and cannot leave this condition
        /// unset.
        /// </summary>
        private byte deleteTag;
        /// <summary>
        /// 删除标志指示是否已删除。如果为1则表示已删除，否则为0。
        /// </summary>
        public byte DeleteTag
        {
            get { return deleteTag; }
            set { deleteTag = value; }
        }

        /// <summary>
        /// Paired with QualityEndTime as a nullable range under the property name QulaityStarTime;
        /// no ordering between start and end is enforced.
        /// </summary>
        private DateTime? qualitystarTime;
        public DateTime? QulaityStarTime
        {
            get { return qualitystarTime; }
            set { qualitystarTime = value; }
        }
        private DateTime? qualityendTime;
        public DateTime? QualityEndTime
        {
            get { return qualityendTime; }
            set { qualityendTime = value; }
        }
        #endregion
    }
}

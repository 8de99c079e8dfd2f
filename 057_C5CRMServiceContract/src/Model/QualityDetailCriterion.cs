/*
 * Query conditions for individual quality-check items, linked to a parent check through QualityId.
 * The properties are direct pass-throughs with no validation. Apart from the strings, CheckFlag is
 * the only member that cannot be null.
 */
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Data.ServicesModel;
using NORRAREL.Framework.Data.Configuration;

namespace C5.CRM.Service.Contract.Model
{
    public class QualityDetailCriterion : CrmExtendCriterion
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
        private string m_qualityId;
        /// <summary>
        /// 质检ID
        /// </summary>
        public string QualityId
        {
            get { return m_qualityId; }
            set { m_qualityId = value; }
        }
        private int? m_smallTypeId;
        /// <summary>
        /// 质检项ID
        /// </summary>
        public int? SmallTypeId
        {
            get { return m_smallTypeId; }
            set { m_smallTypeId = value; }
        }
        /// <summary>
        /// A nullable double, so a real score of 0 differs from no score.
        /// </summary>
        private double? m_smallTypeScore;
        /// <summary>
        /// 质检得分
        /// </summary>
        public double? SmallTypeScore
        {
            get { return m_smallTypeScore; }
            set { m_smallTypeScore = value; }
        }
        private int? m_midTypeId;
        /// <summary>
        /// 质检项内容
        /// </summary>
        public int? MidTypeId
        {
            get { return m_midTypeId; }
            set { m_midTypeId = value; }
        }
        /// <summary>
        /// A plain bool with no unset state, so it defaults to false; a fresh criterion carries
        /// false unless a caller assigns true.
        /// </summary>
        private bool m_checkFlag;
        /// <summary>
        /// 质检是否否决
        /// 质检是否否决(0：未否决，1：已否决)
        /// </summary>
        public bool CheckFlag
        {
            get { return m_checkFlag; }
            set { m_checkFlag = value; }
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

        #endregion
    }
}

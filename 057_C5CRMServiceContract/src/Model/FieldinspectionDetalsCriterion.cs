/*
 * Holds one detail row of a quality inspection as plain properties: string ids and a flag, plus
 * nullable ints for the category ids, the score and the type. Each property reads and writes its
 * own field with no checks, and unlike most classes in this namespace it has no base class.
 */
using NORRAREL.Framework.Data;

namespace C5.CRM.Service.Contract.Model
{
    //质量监查明细表
    public class FieldinspectionDetalsCriterion
    {
        private string m_id;
        private string m_qualityId;
        /// <summary>
        /// Nullable ints, so a missing category or score is null rather than 0, and a score of 0
        /// stays distinct from no score at all.
        /// </summary>
        private int? m_smallTypeId;
        private int? m_smallTypeScore;
        private int? m_midTypeId;
        private string m_checkFlag;
        private string m_remark;
        /// <summary>
        /// The setter accepts any int; nothing limits it to the codes listed on QualityType, so
        /// values such as 9 or -1 are stored as given.
        /// </summary>
        private int? m_qualityType;

        ///
        ///主键
        ///
        public string Id
        {
            get
            {
                return m_id;
            }
            set
            {
                m_id = value;
            }
        }
        ///
        ///质量报告ID
        ///
        public string QualityId
        {
            get
            {
                return m_qualityId;
            }
            set
            {
                m_qualityId = value;
            }
        }
        ///
        ///监察小类
        ///
        public int? SmallTypeId
        {
            get
            {
                return m_smallTypeId;
            }
            set
            {
                m_smallTypeId = value;
            }
        }
        ///
        ///监察小类分值
        ///
        public int? SmallTypeScore
        {
            get
            {
                return m_smallTypeScore;
            }
            set
            {
                m_smallTypeScore = value;
            }
        }
        ///
        ///监察中类
        ///
        public int? MidTypeId
        {
            get
            {
                return m_midTypeId;
            }
            set
            {
                m_midTypeId = value;
            }
        }
        ///
        ///核查标志
        ///
        public string CheckFlag
        {
            // CheckFlag is a string, not a bool, so any text passes through unchanged.
            get
            {
                return m_checkFlag;
            }
            set
            {
                m_checkFlag = value;
            }
        }
        ///
        ///备注
        ///
        public string Remark
        {
            get
            {
                return m_remark;
            }
            set
            {
                m_remark = value;
            }
        }
        ///
        ///监察类型(1--财务类问题；2--客户类问题；3--安全类问题；4--操作类问题；5--异常类问题6--票据类；7--违章扣分；8--未核查问题)
        ///
        public int? QualityType
        {
            get
            {
                return m_qualityType;
            }
            set
            {
                m_qualityType = value;
            }
        }
    }
}

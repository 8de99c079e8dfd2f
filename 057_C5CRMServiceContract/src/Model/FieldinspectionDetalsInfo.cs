/*
 * Holds one detail row of a field inspection, tied to its parent through QualityId. Each row has a
 * small-type id and score, a mid-type id, a check flag, a remark and a quality type. The class
 * only stores and returns values and checks nothing.
 */
namespace C5.CRM.Service.Contract.Model
{
    public class FieldinspectionDetalsInfo
    {
        private string m_id;
        private string m_qualityId;
        /// <summary>
        /// The small-type id and score are int?, so a row can leave them out; they default to null
        /// rather than 0, and no range is enforced on the score.
        /// </summary>
        private int? m_smallTypeId;
        private int? m_smallTypeScore;
        private int? m_midTypeId;
        private string m_checkFlag;
        private string m_remark;
        private int? m_qualityType;

        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        public string QualityId
        {
            get { return m_qualityId; }
            set { m_qualityId = value; }
        }
        public int? SmallTypeId
        {
            get { return m_smallTypeId; }
            set { m_smallTypeId = value; }
        }
        public int? SmallTypeScore
        {
            get { return m_smallTypeScore; }
            set { m_smallTypeScore = value; }
        }
        public int? MidTypeId
        {
            get { return m_midTypeId; }
            set { m_midTypeId = value; }
        }
        public string CheckFlag
        {
            get { return m_checkFlag; }
            set { m_checkFlag = value; }
        }
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }
        public int? QualityType
        {
            get { return m_qualityType; }
            set { m_qualityType = value; }
        }
    }
}

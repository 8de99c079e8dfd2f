/*
 * Stores one per-agent record of answered calls and talk time, extending CrmExtendInfo. Each
 * public property reads and writes its own private backing field with no validation or conversion,
 * so a caller gets back exactly what it set. The nullable fields let an unset value stay distinct
 * from zero, while the create and update audit data sits in a separate CreationInfo object.
 */
namespace C5.CRM.Service.Contract.Model
{
    public class AnswerQuantityInfo : CrmExtendInfo
    {
        #region fields

        /// <summary>
        /// Id is non-nullable, so a new instance reports 0 until a key is assigned.
        /// </summary>
        private int m_id;
        private string m_positionNumber;
        private string m_userName;
        private int? m_answerNumber;
        private int? m_talkingTimeLength;
        private System.DateTime? m_talkingTime;
        /// <summary>
        /// Year is a short and Month a byte, so callers must cast an int before assigning, and a
        /// byte accepts 0 to 255 with no check that a month lies in 1 to 12.
        /// </summary>
        private short? m_year;
        private byte? m_month;
        private byte? m_deleteTag;
        private string m_remark;
        /// <summary>
        /// Holds only a reference: it is null until assigned, and edits made through a shared
        /// CreationInfo show up in every record that holds it.
        /// </summary>
        private CreationInfo m_creation;
        private string dataSource;


        #endregion

        #region Properties

        /// <summary>
        /// 主键ID
        /// </summary>
        public int Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// 工号
        /// </summary>
        public string PositionNumber
        {
            get { return m_positionNumber; }
            set { m_positionNumber = value; }
        }

        /// <summary>
        /// 坐席名
        /// </summary>
        public string UserName
        {
            get { return m_userName; }
            set { m_userName = value; }
        }

        /// <summary>
        /// 接听量
        /// </summary>
        public int? AnswerNumber
        {
            get { return m_answerNumber; }
            set { m_answerNumber = value; }
        }

        /// <summary>
        /// 通话时长
        /// </summary>
        public int? TalkingTimeLength
        {
            get { return m_talkingTimeLength; }
            set { m_talkingTimeLength = value; }
        }

        /// <summary>
        /// 通话时间
        /// </summary>
        public System.DateTime? TalkingTime
        {
            get { return m_talkingTime; }
            set { m_talkingTime = value; }
        }

        /// <summary>
        /// 年
        /// </summary>
        public short? Year
        {
            get { return m_year; }
            set { m_year = value; }
        }

        /// <summary>
        /// 月
        /// </summary>
        public byte? Month
        {
            get { return m_month; }
            set { m_month = value; }
        }

        /// <summary>
        /// 删除标志
        /// </summary>
        public byte? DeleteTag
        {
            get { return m_deleteTag; }
            set { m_deleteTag = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

        public CreationInfo Creation
        {
            get { return m_creation; }
            set { m_creation = value; }
        }
        /// <summary>
        /// 动态列
        /// </summary>
        public string DataSource
        {
            get { return dataSource; }
            set { dataSource = value; }
        }
        #endregion
    }
}

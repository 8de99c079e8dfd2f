/*
 * Holds one staff reminder setting on top of BaseCreateInfo: the staff member (user code and
 * name), the notice type, the station, the reminder range and whether to remind. Properties only
 * store and return their fields, with no validation.
 */
namespace C5.CRM.Service.Contract.Model
{
    public class RemindStaffConfigCriterion : BaseCreateInfo
    {
        /// <summary>
        /// 编号
        /// </summary>
        private string m_id;

        /// <summary>
        /// 编号
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 提醒类型
        /// </summary>
        private string noticeTypeId;

        /// <summary>
        /// Kept as a string, unlike the range and the on/off flag below, which are ints.
        /// </summary>
        public string NoticeTypeId
        {
            get { return noticeTypeId; }
            set { noticeTypeId = value; }
        }
        /// <summary>
        /// 编号
        /// </summary>
        private string m_userCode;

        /// <summary>
        /// 编号
        /// </summary>
        public string UserCode
        {
            get { return m_userCode; }
            set { m_userCode = value; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        private string m_userName;

        /// <summary>
        /// 姓名
        /// </summary>
        public string UserName
        {
            get { return m_userName; }
            set { m_userName = value; }
        }

        /// <summary>
        /// 提醒范围（0目的地中心，1目的地网点，2责任网点，3问题产生网点，4我的下属）
        /// </summary>
        #region    
        private int m_noticeRange;

        /// <summary>
        /// A plain int with no range check, so a value outside 0 to 4 is kept as given. A new
        /// instance starts at 0, which the table above reads as destination center.
        /// </summary>
        public int NoticeRange
        {
            get { return m_noticeRange; }
            set { m_noticeRange = value; }
        }
        #endregion
        /// <summary>
        /// 是否提醒(0不提醒，1提醒)
        /// </summary>
        #region
        private int m_isNotice;

        /// <summary>
        /// Also a plain int: a new instance starts at 0, meaning do not remind, until it is set to
        /// 1.
        /// </summary>
        public int IsNotice
        {
            get { return m_isNotice; }
            set { m_isNotice = value; }
        }
        #endregion
        /// <summary>
        /// 网点编码
        /// </summary>
        #region
        private string m_stationCode;

        public string StationCode
        {
            get { return m_stationCode; }
            set { m_stationCode = value; }
        }
        #endregion
       
    }
}

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// One staff reminder setting: who is reminded about problem shipments, over what range, and
    /// for which station.
    /// </summary>
    public class RemindStaffConfigInfo : BaseCreateInfo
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
        /// 提醒路径
        /// </summary>
        private string noticePath;

        /// <summary>
        /// 提醒路径
        /// </summary>
        public string NoticePath
        {
            get { return noticePath; }
            set { noticePath = value; }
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
        /// 提醒范围（0目的地中心，1目的地网点，2责任网点，3问题产生网点，4我的下属）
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
        /// 是否提醒(0不提醒，1提醒)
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

        /// <summary>
        /// 网点编码
        /// </summary>
        public string StationCode
        {
            get { return m_stationCode; }
            set { m_stationCode = value; }
        }
        #endregion
       
    }
}

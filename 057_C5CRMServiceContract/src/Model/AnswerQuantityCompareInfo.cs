namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 坐席量对比分析
    /// </summary>
    public class AnswerQuantityCompareInfo : CrmExtendInfo
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        public string UserCode { get; set; }
        /// <summary>
        /// 用户姓名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 工号
        /// </summary>
        public string PositionNumber { get; set; }
        /// <summary>
        /// 本期接听量
        /// </summary>
        public int? CurrentAnswerNumber { get; set; }
        /// <summary>
        /// 本期通话时长
        /// </summary>
        public int? CurrentTalkingTimeLength { get; set; }
        /// <summary>
        /// 本期通话天数
        /// </summary>
        public int? CurrentWorkDays { get; set; }
        /// <summary>
        /// 上期接听量
        /// </summary>
        public int? MOMAnswerNumber { get; set; }
        /// <summary>
        /// 上期通话时长
        /// </summary>
        public int? MOMTalkingTimeLength { get; set; }
        /// <summary>
        /// 上期通话天数
        /// </summary>
        public int? MOMWorkDays { get; set; }
        /// <summary>
        /// 动态列
        /// </summary>
        private string dataSource;
        /// <summary>
        /// 动态列
        /// </summary>
        public string DataSource
        {
            // Plain string passed through. It is not parsed or validated here.
            get { return dataSource; }
            set { dataSource = value; }
        }
    }
}

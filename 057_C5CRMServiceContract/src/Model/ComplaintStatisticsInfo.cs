/*
 * Holds complaint counts in two forms. ComplaintStatisticsInfo stores one count per station, time,
 * source, complaint type and problem category, plus a TotalType string. ComplaintTypeQuantityInfo
 * keeps the same breakdown without the station code and adds a second count for secondary
 * complaints. Both classes extend CrmExtendInfo and only read and write backing fields.
 */
namespace C5.CRM.Service.Contract.Model
{
	/// <summary>
	/// One row of the station breakdown. Rows with the same StationCode and ComplaintTime are not
	/// merged or checked here, so any summing happens in the caller.
	/// </summary>
	public class ComplaintStatisticsInfo : CrmExtendInfo
    {
        #region fields

        private string m_id;
        private string m_stationCode;
        private System.DateTime? m_complaintTime;
        private int? m_complaintSourceId;
        private int? m_complaintType;
        private int? m_bigProblemId;
        private int? m_smallProblemId;
        /// <summary>
        /// Stored as double?, so the quantity may be fractional, and null stays distinct from 0.
        /// </summary>
        private double? m_complaintQuantity;



        #endregion

        #region Properties

        /// <summary>
        /// 主键
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// 站点编码
        /// </summary>
        public string StationCode
        {
            get { return m_stationCode; }
            set { m_stationCode = value; }
        }

        /// <summary>
        /// 投诉时间
        /// </summary>
        public System.DateTime? ComplaintTime
        {
            get { return m_complaintTime; }
            // The setter stores the full DateTime, time of day included, and does not truncate it
            // to a date.
            set
            {
                m_complaintTime = value;
            }
        }



        /// <summary>
        /// 客户选择的反馈渠道编号
        /// </summary>
        public int? ComplaintSourceId
        {
            get { return m_complaintSourceId; }
            set { m_complaintSourceId = value; }
        }


        /// <summary>
        /// 投诉类型
        /// </summary>
        public int? ComplaintType
        {
            get { return m_complaintType; }
            set { m_complaintType = value; }
        }


        /// <summary>
        /// 投诉的问题类型
        /// </summary>
        public int? BigProblemId
        {
            get { return m_bigProblemId; }
            set { m_bigProblemId = value; }
        }

        /// <summary>
        /// 小类问题类型
        /// </summary>
        public int? SmallProblemId
        {
            get { return m_smallProblemId; }
            set { m_smallProblemId = value; }
        }

        /// <summary>
        /// 当天投诉数量
        /// </summary>
        public double? ComplaintQuantity
        {
            get { return m_complaintQuantity; }
            set { m_complaintQuantity = value; }
        }
        /// <summary>
        /// 合计类型
        /// </summary>
        public string TotalType { get; set; }
        #endregion
	}

    /// <summary>
    /// 投诉类型和问题类型统计
    /// </summary>
    public class ComplaintTypeQuantityInfo : CrmExtendInfo
    {
         #region fields

        /// <summary>
        /// The fields match the station class above except that there is no station code; the
        /// type-level rows are not tied to any one station.
        /// </summary>
        private string m_id;
        private System.DateTime? m_complaintTime;
        private int? m_complaintSourceId;
        private int? m_complaintType;
        private int? m_bigProblemId;
        private int? m_smallProblemId;
        private double? m_complaintQuantity;
        /// <summary>
        /// Kept separately from m_complaintQuantity; neither value is derived from the other, and
        /// nothing requires the secondary count to stay at or below the total.
        /// </summary>
        private double? m_secondaryComplaintQuantity;
        #endregion

        #region Properties

        /// <summary>
        /// 主键
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// 投诉时间
        /// </summary>
        public System.DateTime? ComplaintTime
        {
            get { return m_complaintTime; }
            set
            {
                // Stored unchanged, with no rounding to the day.
                m_complaintTime = value;
            }
        }

        /// <summary>
        /// 客户选择的反馈渠道编号
        /// </summary>
        public int? ComplaintSourceId
        {
            get { return m_complaintSourceId; }
            set { m_complaintSourceId = value; }
        }


        /// <summary>
        /// 投诉类型
        /// </summary>
        public int? ComplaintType
        {
            get { return m_complaintType; }
            set { m_complaintType = value; }
        }


        /// <summary>
        /// 投诉的问题类型
        /// </summary>
        public int? BigProblemId
        {
            get { return m_bigProblemId; }
            set { m_bigProblemId = value; }
        }

        /// <summary>
        /// 小类问题类型
        /// </summary>
        public int? SmallProblemId
        {
            get { return m_smallProblemId; }
            set { m_smallProblemId = value; }
        }

        /// <summary>
        /// 当天投诉数量
        /// </summary>
        public double? ComplaintQuantity
        {
            get { return m_complaintQuantity; }
            set { m_complaintQuantity = value; }
        }
        /// <summary>
        /// 当天二次投诉数量
        /// </summary>
        public double? SecondaryComplaintQuantity
        {
            // Returns null when no secondary count was set, not 0.
            get { return m_secondaryComplaintQuantity; }
            set { m_secondaryComplaintQuantity = value; }
        }

        #endregion
    } 
}

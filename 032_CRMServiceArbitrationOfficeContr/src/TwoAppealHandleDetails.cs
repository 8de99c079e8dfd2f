/*
 * Carries one penalty appeal record: the waybill, the responsible station, the penalty type codes
 * and amount, the submitter, the dates and handlers of the first and second appeal, and an integer
 * state. Every property reads and writes its own private field with no checks or side effects, so
 * any value is stored exactly as given, null dates and states outside the documented codes
 * included. Nothing here links the first-appeal and second-appeal values; callers fill and read
 * them separately.
 */
#region Using...

using System;
using System.ServiceModel;
using NORRAREL.Framework.Wcf;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

#endregion

namespace CRM.Service.ArbitrationOffice.Contract
{
	public class TwoAppealHandleDetails
	{
		#region Fields

		/// <summary>
		/// Each private field backs exactly one property below, and its name differs from the
		/// property only in casing and prefix, so each pair has to be changed together.
		/// </summary>
		private string m_waybillno;
		private string m_sanctionstationcode;
		private string m_Sanctionstationname;
		private string m_sanctiontype;
		/// <summary>
		/// Defaults to 0 until it is set.
		/// </summary>
		private int m_rewardpunishType;
		private double m_sanctionprice;

		private string m_handleUser;
		private string m_handleUserId;
		/// <summary>
		/// The dates are nullable, so null means the time was never set, as opposed to
		/// DateTime.MinValue.
		/// </summary>
		private DateTime? m_handletime;

		private DateTime? m_oneappealdate;
		private string m_oneappealhandleuser;
		private string m_oneappealhandleuserId;
		private DateTime? m_oneappealhandledate;

		private DateTime? m_twoappealdate;
		private string m_twoappealhandleuserId;
		private string m_twoappealhandleuser;
		private DateTime? m_twoappealhandledate;
		/// <summary>
		/// A new instance has state 0, which the State comment lists as normal, so an unset record
		/// reads as a normal appeal.
		/// </summary>
		private int m_state;

		#endregion

        #region Properties

        /// <summary>
        /// 申报单号
        /// </summary>
        public string WaybillNo
        {
            get
            {
                return m_waybillno;
            }
            // The setter stores the value as given, and null clears the waybill.
            set
            {
                m_waybillno = value;
            }
        }

	    /// <summary>
        /// 责任网点
        /// </summary>
        public string SanctionStationCode
        {
            // Holds only the station code; the display name is kept separately in
            // SanctionStationName and is not derived from it.
            get
            {
                return m_sanctionstationcode;
            }
            set
            {
                m_sanctionstationcode = value;
            }
        }

	    /// <summary>
        /// 中文名称
        /// </summary>
        public string SanctionStationName
        {
            get
            {
                return m_Sanctionstationname;
            }
            set
            {
                m_Sanctionstationname = value;
            }
        }

	    /// <summary>
        /// 郑州审批扣罚类型代码 dict101
        /// </summary>
        public string SanctionType
        {
            get
            {
                return m_sanctiontype;
            }
            set
            {
                m_sanctiontype = value;
            }
        }

	    /// <summary>
        /// 郑州审批扣罚类型 dict100
        /// </summary>
        public int RewardPunishType
        {
            get
            {
                return m_rewardpunishType;
            }
            // Any int is accepted; there is no check against the dict100 codes.
            set
            {
                m_rewardpunishType = value;
            }
        }

	    /// <summary>
        /// 金额
        /// </summary>
        public double SanctionPrice
        {
            get
            {
                return m_sanctionprice;
            }
            set
            {
                m_sanctionprice = value;
            }
        }

	    /// <summary>
        /// 提交人
        /// </summary>
        public string HandleUser
        {
            // The submitter's name and ID are separate fields, and this class does not keep them
            // in step.
            get
            {
                return m_handleUser;
            }
            set
            {
                m_handleUser = value;
            }
        }

	    /// <summary>
        /// 提交人ID
        /// </summary>
        public string HandleUserID
        {
            get
            {
                return m_handleUserId;
            }
            set
            {
                m_handleUserId = value;
            }
        }

	    /// <summary>
        /// 提交时间
        /// </summary>
        public DateTime? HandleTime
        {
            get
            {
                return m_handletime;
            }
            // Null is accepted and means no submit time.
            set
            {
                m_handletime = value;
            }
        }

	    /// <summary>
        /// 一申受理日期
        /// </summary>
        public DateTime? OneAppealDate
        {
            get
            {
                return m_oneappealdate;
            }
            set
            {
                m_oneappealdate = value;
            }
        }

	    /// <summary>
        /// 一申理赔人员
        /// </summary>
        public string OneAppealHandleUser
        {
            get
            {
                return m_oneappealhandleuser;
            }
            set
            {
                m_oneappealhandleuser = value;
            }
        }

	    /// <summary>
        /// 一申理赔人员ID
        /// </summary>
        public string OneAppealHandleUserID
        {
            get
            {
                return m_oneappealhandleuserId;
            }
            set
            {
                m_oneappealhandleuserId = value;
            }
        }

	    /// <summary>
        /// 一申受理时间
        /// </summary>
        public DateTime? OneAppealHandleDate
        {
            get
            {
                return m_oneappealhandledate;
            }
            set
            {
                m_oneappealhandledate = value;
            }
        }

	    /// <summary>
        /// 二申受理日期
        /// </summary>
        public DateTime? TwoAppealDate
        {
            get
            {
                return m_twoappealdate;
            }
            set
            {
                m_twoappealdate = value;
            }
        }

	    /// <summary>
        /// 二申理赔人员ID
        /// </summary>
        public string TwoAppealHandleUserID
        {
            get
            {
                return m_twoappealhandleuserId;
            }
            set
            {
                m_twoappealhandleuserId = value;
            }
        }

	    /// <summary>
        /// 二申理赔人员
        /// </summary>
        public string TwoAppealHandleUser
        {
            get
            {
                return m_twoappealhandleuser;
            }
            set
            {
                m_twoappealhandleuser = value;
            }
        }

	    /// <summary>
        /// 二申受理时间
        /// </summary>
        public DateTime? TwoAppealHandleDate
        {
            get
            {
                return m_twoappealhandledate;
            }
            set
            {
                m_twoappealhandledate = value;
            }
        }

        /// <summary>
        /// 扣罚单申诉状态dict104,已结案:2(已判责),撤件:-1,正常:0,已申诉:3,已判责-打回:1,已完成:4
        /// </summary>
        public int State
        {
            get
            {
                return m_state;
            }
            // No range check: values outside -1 to 4 are stored and returned unchanged. Example:
            // State = 2 reads back as 2, which the comment above lists as closed with
            // responsibility judged.
            set
            {
                m_state = value;
            }
        }

        #endregion

    }
}

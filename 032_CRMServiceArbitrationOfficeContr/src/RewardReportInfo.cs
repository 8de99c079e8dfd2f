/*
 * Holds one row of the receiving-station reward and fine statistics. A row carries the station,
 * the three amounts Awards, Fine and HeadAward, and the waybill, entry date, close date, item
 * type, arbitration station and liability station behind it. It is a [Serializable] holder of
 * fields with matching properties and no logic. It shares its station and amount members with
 * RewardReportCriterion, but the two classes are unrelated types, so values must be copied member
 * by member.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 收件网点奖惩统计实体
    /// </summary>
    [Serializable]
    public class RewardReportInfo
    {
        private string m_applyerstationid;
        private string m_applyerstationname;
        /// <summary>
        /// The amounts are non-nullable double, so a row with no amount shows 0. Nothing here
        /// computes HeadAward from Awards and Fine, so any relation between the three depends on
        /// whoever fills the row.
        /// </summary>
        private double m_Awards;
        private double m_Fine;
        private double m_HeadAward;
        private string m_waybillno;
        /// <summary>
        /// The field m_Takedate backs TakeDate with different letter case. The difference matters
        /// only to code that finds fields by name, such as binary serialization.
        /// </summary>
        private DateTime? m_Takedate;
        private DateTime? m_confirmdate;
        /// <summary>
        /// ApplyTypeName and ApplyType carry the item type, once as text and once as a decimal?
        /// code. They are set independently and can disagree.
        /// </summary>
        private string m_applyTypeName;
        private decimal? m_applytype;
        private string m_arbitragestationname;
        private string m_liabilitystationid;
        /// <summary>
        /// LiabilityStationId and LiabilityStationName mirror the same pair in
        /// RewardReportCriterion. They are filled separately for each row.
        /// </summary>
        private string m_liabilitystationname;

        /// <summary>
        /// 收件网点代码
        /// </summary>
        public string ApplyerStationId
        {
            get { return m_applyerstationid; }
            set { m_applyerstationid = value; }
        }

        /// <summary>
        /// 收件网点名称
        /// </summary>
        public string ApplyerStationName
        {
            get { return m_applyerstationname; }
            set { m_applyerstationname = value; }
        }

        /// <summary>
        /// 奖进金额
        /// </summary>
        public double Awards
        {
            get { return m_Awards; }
            set { m_Awards = value; }
        }

        /// <summary>
        ///奖出金额
        /// </summary>
        public double Fine
        {
            get { return m_Fine; }
            set { m_Fine = value; }
        }

        /// <summary>
        ///进出金额 
        /// </summary>
        public double HeadAward
        {
            get { return m_HeadAward; }
            set { m_HeadAward = value; }
        }

        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            get { return m_waybillno; }
            set { m_waybillno = value; }
        }

        /// <summary>
        /// 问题件录入日期
        /// </summary>
        public DateTime? TakeDate
        {
            get { return m_Takedate; }
            set { m_Takedate = value; }
        }

        /// <summary>
        /// 仲裁部门结案日期
        /// </summary>
        public DateTime? ConfirmDate
        {
            get { return m_confirmdate; }
            set { m_confirmdate = value; }
        }

        /// <summary>
        /// 问题件类型
        /// </summary>
        public string ApplyTypeName
        {
            get { return m_applyTypeName; }
            set { m_applyTypeName = value; }
        }

        /// <summary>
        /// 问题件类型
        /// </summary>
        public decimal? ApplyType
        {
            get { return m_applytype; }
            set { m_applytype = value; }
        }

        /// <summary>
        /// 仲裁部门名称
        /// </summary>
        public string ArbitrageStationName
        {
            get { return m_arbitragestationname; }
            set { m_arbitragestationname = value; }
        }

        /// <summary>
        /// 责任部门ID
        /// </summary>
        public string LiabilityStationId
        {
            get { return m_liabilitystationid; }
            set { m_liabilitystationid = value; }
        }

        /// <summary>
        /// 责任部门名称
        /// </summary>
        public string LiabilityStationName
        {
            get { return m_liabilitystationname; }
            set { m_liabilitystationname = value; }
        }
    }
}

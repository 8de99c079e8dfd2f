/*
 * Holds one row of first-level statistics: the station, the amounts gained and owed, the
 * processing type, the dates and a branch flag. Three read-only properties derive display values
 * from stored ones. RewardPunish and YesOrNoBranch map booleans to text, and DebitAmount subtracts
 * GetAmount from LoseAmount on every read.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    //一级统计查询体
    [Serializable]
    public class ReportInfo
    {
        /// <summary>
        /// 网点Code
        /// </summary>
        public string StationCode { get; set; }

        /// <summary>
        /// 网点名称
        /// </summary>
        public string StationName { get; set; }

        private double? m_getamount;
        /// <summary>
        /// 应获得赠品价值
        /// </summary>
        public double? GetAmount
        {
            get { return m_getamount; }
            set { m_getamount = value; }
        }

        /// <summary>
        /// LoseAmount starts at 0 while GetAmount starts at null, so a fresh instance has a
        /// DebitAmount of null until GetAmount is set.
        /// </summary>
        private double? m_loseamount = 0;
        /// <summary>
        /// 应赔偿金额
        /// </summary>
        public double? LoseAmount
        {
            get { return m_loseamount; }
            set { m_loseamount = value; }
        }

        /// <summary>
        /// 省份
        /// </summary>
        public string ProvinceName { get; set; }

        /// <summary>
        /// 发件网点名称
        /// </summary>
        public string SendStationName { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }

        /// <summary>
        /// 责任网点名称
        /// </summary>
        public string LiabilityStationName { get; set; }

        /// <summary>
        /// PayMoney is stored on its own and is not tied to GetAmount, LoseAmount or DebitAmount.
        /// </summary>
        private double? m_paymoney;
        /// <summary>
        /// 赔付金额
        /// </summary>
        public double? PayMoney
        {
            get { return m_paymoney; }
            set { m_paymoney = value; }
        }

        /// <summary>
        /// 赔进
        /// </summary>
        public bool IsReward { get; set; }

        /// <summary>
        /// 处理时间
        /// </summary>
        public DateTime ProcessTime { get; set; }

        /// <summary>
        /// 处理类型
        /// </summary>
        public string ApplyId { get; set; }

        /// <summary>
        /// 部门编码
        /// </summary>
        public string DistrictId { get; set; }
        /// <summary>
        /// 受理网点
        /// </summary>
        public string ApplyerStationId { get; set; }
        /// <summary>
        /// 受理网点名称
        /// </summary>
        public string ApplyerStationName { get; set; }
        /// <summary>
        /// 受理网点部门
        /// </summary>
        public string DistrictName { get; set; }

        /// <summary>
        /// ApplyType holds the numeric type code and ApplyTypeName holds its text; they are filled
        /// separately and never checked against each other.
        /// </summary>
        private decimal? m_applytype;
        /// <summary>
        /// 处理类型编码
        /// </summary>
        public decimal? ApplyType
        {
            get { return m_applytype; }
            set { m_applytype = value; }
        }

        private string m_applyTypeName;
        /// <summary>
        /// 处理类型名称
        /// </summary>
        public string ApplyTypeName
        {
            get { return m_applyTypeName; }
            set { m_applyTypeName = value; }
        }

        private DateTime? m_applydate;
        /// <summary>
        /// 受理申请时间
        /// </summary>
        public DateTime? ApplyDate
        {
            get { return m_applydate; }
            set { m_applydate = value; }
        }

        /// <summary>
        /// 赔进赔出状态
        /// </summary>
        public string RewardPunish
        {
            get
            {
                // IsReward is a non-nullable bool, so every row reports one of the two texts; a
                // row whose IsReward was never set defaults to false and reads as 赔出.
                if (IsReward)
                {
                    return "赔进";
                }
                else
                {
                    return "赔出";
                }
            }
        }

        /// <summary>
        /// C列差值
        /// </summary>
        public double? DebitAmount
        {
            // Lifted nullable subtraction: if either amount is null the result is null, otherwise
            // it is LoseAmount minus GetAmount. LoseAmount 50 and GetAmount 20 give 30, while
            // GetAmount 70 gives -20. Nothing is cached, so the value tracks later changes to
            // either amount.
            get { return (this.LoseAmount) - (this.GetAmount); }
        }

        /// <summary>
        /// TakeDate is nullable, unlike ProcessTime, which as a plain DateTime cannot hold null and
        /// reads DateTime.MinValue until it is set.
        /// </summary>
        private DateTime? m_Takedate;
        /// <summary>
        /// 揽件日期
        /// </summary>
        public DateTime? TakeDate
        {
            get { return m_Takedate; }
            set { m_Takedate = value; }
        }

        /// <summary>
        /// 仲裁员
        /// </summary>
        public string ArbitrageUserName { get; set; }

        /// <summary>
        /// 仲裁网点
        /// </summary>
        public string ArbitrageStationName { get; set; }

        private bool m_isbranch;
        /// <summary>
        /// 是否分拨
        /// </summary>
        public bool IsBranch
        {
            get { return m_isbranch; }
            set { m_isbranch = value; }
        }

        /// <summary>
        /// 是否分拨名称
        /// </summary>
        public string YesOrNoBranch
        {
            get
            {
                // The same yes/no mapping as the other report types: IsBranch true gives 是, and
                // false, including the default, gives 否.
                if (IsBranch)
                {
                    return "是";
                }
                else
                {
                    return "否";
                }
            }
        }

        private DateTime? m_confirmdate;
        /// <summary>
        /// 响应时间
        /// </summary>
        public DateTime? ConfirmDate
        {
            get { return m_confirmdate; }
            set { m_confirmdate = value; }
        }
        /// <summary>
        /// 受理来源
        /// </summary>
        public string ApplySource { get; set; }
    }
}

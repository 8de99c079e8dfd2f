/*
 * Holds the details of one arbitration case as plain settable properties: who applied and from
 * which station, when it was applied for and decided, the outcome, the error amount, and which
 * station is held liable. Every property reads and writes its own backing field directly, with no
 * checks or derived values, so the object only carries data between callers. It derives from
 * CrmExtendInfo.
 */
namespace C5.CRM.Service.Contract.Model
{
    using C5.Common;
    using C5.CRM.Common;
    using System;
    using NORRAREL.Framework.Client;

    public class ArbitrationInfo : CrmExtendInfo
    {

        private string jobNo;
        /// <summary>
        /// 工号
        /// </summary>
        public string JobNo
        {
            set { jobNo = value; }
            get { return jobNo; }
        }

        private string applyerStationId;
        /// <summary>
        /// 仲裁申请人站点
        /// </summary>
        public string ApplyerStationId
        {
            set { applyerStationId = value; }
            get { return applyerStationId; }
        }

        private string applyerStationName;
        /// <summary>
        /// 仲裁申请人站点名
        /// </summary>
        public string ApplyerStationName
        {
            set { applyerStationName = value; }
            get { return applyerStationName; }
        }

        private string arbitrageResult;
        /// <summary>
        /// 仲裁结果
        /// </summary>
        public string ArbitrageResult
        {
            set { arbitrageResult = value; }
            get { return arbitrageResult; }
        }


        /// <summary>
        /// Nullable, so an undecided case can leave this as null rather than a placeholder date.
        /// </summary>
        private System.DateTime? arbitrageDate;
        /// <summary>
        /// 仲裁日期
        /// </summary>
        public System.DateTime? ArbitrageDate
        {
            set { arbitrageDate = value; }
            get { return arbitrageDate; }
        }

        /// <summary>
        /// Independent of ArbitrageDate; nothing checks that the apply date comes before the
        /// decision date.
        /// </summary>
        private System.DateTime? applyDate;
        /// <summary>
        /// 仲裁申请日期
        /// </summary>
        public System.DateTime? ApplyDate
        {
            set { applyDate = value; }
            get { return applyDate; }
        }

        /// <summary>
        /// A plain int, so an object that was never assigned reads as 0 rather than "unset".
        /// </summary>
        private int applyType;
        /// <summary>
        /// 申请类型
        /// </summary>
        public int ApplyType
        {
            set { applyType = value; }
            get { return applyType; }
        }

        /// <summary>
        /// Stored separately from ApplyType; changing the code leaves the name as it was, so
        /// whoever sets one must set the matching other.
        /// </summary>
        private string applyTypeName;
        /// <summary>
        /// 申请类型名
        /// </summary>
        public string ApplyTypeName
        {
            set { applyTypeName = value; }
            get { return applyTypeName; }
        }

        private string liabilityDescription;
        /// <summary>
        /// 差错原因
        /// </summary>
        public string LiabilityDescription
        {
            set { liabilityDescription = value; }
            get { return liabilityDescription; }
        }

        /// <summary>
        /// Defaults to 0.0, so an unset amount cannot be told apart from a real zero amount.
        /// </summary>
        private double amercement;
        /// <summary>
        /// 差错金额
        /// </summary>
        public double Amercement
        {
            set { amercement = value; }
            get { return amercement; }
        }

        /// <summary>
        /// Like ApplyType, an unassigned state reads as 0, and StateName is not kept in step with
        /// it.
        /// </summary>
        private int state;
        /// <summary>
        /// 状态
        /// </summary>
        public int State
        {
            set { state = value; }
            get { return state; }
        }

        private string stateName;
        /// <summary>
        /// 状态名
        /// </summary>
        public string StateName
        {
            set { stateName = value; }
            get { return stateName; }
        }

        private string liabilityStationId;
        /// <summary>
        /// 差错责任站点
        /// </summary>
        public string LiabilityStationId
        {
            set { liabilityStationId = value; }
            get { return liabilityStationId; }
        }

        private string liabilityStationName;
        /// <summary>
        /// Name paired with LiabilityStationId; the two are stored independently and never looked
        /// up from each other.
        /// </summary>
        public string LiabilityStationName
        {
            set { liabilityStationName = value; }
            get { return liabilityStationName; }
        }
 
    }
}

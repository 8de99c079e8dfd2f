/*
 * Carries one lost-shipment monitoring record keyed by waybillNo. It is marked [Serializable] so
 * binary serializers can copy its fields.
 */
namespace CRM.Service.ArbitrationOffice.Contract
{
    using System;
    [Serializable]
    public class LostMonitorComm
    {
        public string backOrg { get; set; }

        public string bagNo { get; set; }

        /// <summary>
        /// The level, status, operation code, delete flag, weight and lost type values are
        /// non-nullable ints. A missing value therefore arrives as 0 and cannot be told apart from
        /// a real 0.
        /// </summary>
        public int centLevel { get; set; }

        public int centStatus { get; set; }

        /// <summary>
        /// Timestamps such as countTime, createTime and takingTime are strings, so no date format
        /// is checked here. Comparing them as text orders them correctly only when every value uses
        /// the same fixed-width format.
        /// </summary>
        public string countTime { get; set; }

        public string createTime { get; set; }

        public int currentOpCode { get; set; }

        public string currentOrg { get; set; }

        public string currentTime { get; set; }

        public int deleteFlag { get; set; }

        public string emp { get; set; }

        public string employ171 { get; set; }

        public int expLevel { get; set; }

        public int expLevelType { get; set; }

        public int fromt { get; set; }

        public string kCode { get; set; }

        public string kfRemark { get; set; }

        public string matBranch { get; set; }

        public string matOrg { get; set; }

        public string matRegion { get; set; }

        public string nextOrg { get; set; }

        public string orgCode { get; set; }

        public string orgRegion { get; set; }

        public string roaderRemark { get; set; }

        public string signEffTime { get; set; }

        public string subOrg { get; set; }

        public string taking2Cent { get; set; }

        public string takingEmp { get; set; }

        public string takingOrg { get; set; }

        public string takingTime { get; set; }

        public string thirdCode { get; set; }

        public string time171 { get; set; }

        public string waybillNo { get; set; }

        /// <summary>
        /// weight is an int, so a fractional weight loses its fraction before it can be stored
        /// here.
        /// </summary>
        public int weight { get; set; }
        public int lostType { get; set; }
    }
}

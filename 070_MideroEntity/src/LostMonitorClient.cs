/*
 * Holds one waybill record as a plain mutable object with only auto-properties and no behaviour.
 * Many coded fields (organisations, regions, employees, levels, status) are paired with a separate
 * string property that holds a display name for the same item, and nothing in the class keeps a
 * code and its name consistent.
 */
using System;

namespace Midero.Entity
{
    public class LostMonitorClient
    {
        public string waybillNo { get; set; }

        /// <summary>
        /// These DateTime properties are non-nullable, so a time that was never set reads as
        /// DateTime.MinValue rather than null, and callers must check for that value to detect an
        /// unset time.
        /// </summary>
        public DateTime countTime { get; set; }

        public DateTime currentTime { get; set; }

        public int currentOpCode { get; set; }

        public string currentOrg { get; set; }

        public string subOrg { get; set; }

        public string orgCode { get; set; }

        public string orgRegion { get; set; }

        public string thirdCode { get; set; }

        public string kCode { get; set; }

        public DateTime createTime { get; set; }

        public string emp { get; set; }

        public string matRegion { get; set; }

        public string matBranch { get; set; }

        public string matOrg { get; set; }

        public int deleteFlag { get; set; }

        public DateTime signEffTime { get; set; }

        public string backOrg { get; set; }

        /// <summary>
        /// Unlike the other numeric codes, expLevel and centLevel are nullable, so a missing level
        /// stays null instead of becoming 0.
        /// </summary>
        public int? expLevel { get; set; }

        public int? centLevel { get; set; }

        public int fromt { get; set; }

        public string nextOrg { get; set; }

        public string bagNo { get; set; }

        public string employ171 { get; set; }

        /// <summary>
        /// time171 and time171time are strings rather than DateTime values, so no date parsing or
        /// validation happens when they are set.
        /// </summary>
        public string time171 { get; set; }

        public string time171time { get; set; }

        public double weight { get; set; }

        public string takingEmp { get; set; }

        public DateTime takingTime { get; set; }

        public string taking2Cent { get; set; }

        public string roaderRemark { get; set; }

        public string kfRemark { get; set; }

        public string takingOrg { get; set; }

        /// <summary>
        /// status is an int code, and statusName is stored separately rather than derived from it,
        /// so setting one leaves the other unchanged.
        /// </summary>
        public int status { get; set; }

        public string currentOpName { get; set; }

        public string currentOrgName { get; set; }

        public string subOrgName { get; set; }

        public string orgName { get; set; }

        public string orgRegionName { get; set; }

        public string thirdName { get; set; }

        public string kName { get; set; }

        public string empName { get; set; }

        public string matRegionName { get; set; }

        public string matBranchName { get; set; }

        public string matOrgName { get; set; }

        public string deleteFlagName { get; set; }

        public string backOrgName { get; set; }

        public string expLevelName { get; set; }

        public string centLevelName { get; set; }

        public string fromtName { get; set; }

        public string nextOrgName { get; set; }

        public string employ171Name { get; set; }

        public string takingEmpName { get; set; }

        public string taking2CentName { get; set; }

        public string takingOrgName { get; set; }

        public string statusName { get; set; }

        /// <summary>
        /// opListStr and the short-named fields below are plain strings, and this class enforces no
        /// format on them.
        /// </summary>
        public string opListStr { get; set; }

        public string cq { get; set; }

        public string sd { get; set; }

        public string yzd { get; set; }

        public string gjj { get; set; }

        public string cod { get; set; }
    }
}

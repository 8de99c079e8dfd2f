/*
 * Describes destination-station replies in two shapes. The outer object has its own success and
 * retry texts and a list of DistributeBNetInfos entries, and it can also hold a nested
 * BNetStationJsonResult with its own success, retry and DistributeBNets list. Nothing links the
 * outer flags to the nested ones, and no constructor creates the lists, so both can be null.
 */
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 目的网点 b网信息
    /// </summary>
    public class BNetStationInfo
    {
        /// <summary>
        /// These two flags describe the outer reply only; the nested result keeps separate copies
        /// that may disagree.
        /// </summary>
        public string success { get; set; }
        public string retryLater { get; set; }
        /// <summary>
        /// Declared as IList, while the nested result uses List; any list type can be assigned
        /// here.
        /// </summary>
        public IList<DistributeBNetInfos> distributeBNetInfos { get; set; }

        public BNetStationJsonResult bNetStationJsonResult { get; set; }
    }

    /// <summary>
    /// Each entry has its own success and isBNet text, so one reply can mix good and failed
    /// entries.
    /// </summary>
    public class DistributeBNetInfos
    {
        public string success { get; set; }
        public string isBNet { get; set; }
        public string shortAddress { get; set; }
        public string distributeCenterCode { get; set; }
        public string distributeCenterName { get; set; }
        public string branchOrgCode { get; set; }
        public string branchOrgName { get; set; }

    }
    public class BNetStationJsonResult
    {
        public List<DistributeBNets> distributeBNets { get; set; }
        public string success { get; set; }
        public string retryLater { get; set; }
    }
    /// <summary>
    /// Pairs a taking organization and a handon organization, each as a code and name, with
    /// per-entry success text.
    /// </summary>
    public class DistributeBNets
    {
        public string objectId { get; set; }
        public string success { get; set; }
        public string isBNet { get; set; }

        public string takingOrgCode { get; set; }
        public string takingOrgName { get; set; }
        public string handonOrgCode { get; set; }
        public string handonOrgName { get; set; }

    }
}

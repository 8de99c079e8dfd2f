/*
 * Groups small transfer types: a request keyed by org code and waybill number, a short-address
 * result holding a message and a list of ThreeCodeSingleTimeItem, the worker entries nested in
 * each item, and a user record. None of them has logic. Each is a set of auto-properties whose
 * lists and strings default to null.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    public class MaterielReqest
    {
        /// <summary>
        /// 网点编码
        /// </summary>
        public string OrgCode { get; set; }

        /// <summary>
        /// 运单号码
        /// </summary>
        public string WayBillNo { get; set; }
    }

    /// <summary>
    /// 短址查询的返回结果
    /// </summary>
    [Serializable]
    public class ShortAddressRsponseInfo
    {
        public string message { get; set; }

        /// <summary>
        /// Defaults to null rather than an empty list, so it must be checked for null before
        /// iterating.
        /// </summary>
        public List<ThreeCodeSingleTimeItem> threeCodeSingleTime { get; set; }
    }


    /// <summary>
    /// The four worker item classes have the same two fields but are distinct types, so a list of
    /// one cannot be assigned to a property typed for another.
    /// </summary>
    public class CnqueryWorkerCodeItem
    {
        public string workerCode { get; set; }
        public string workerName { get; set; }
    }

    public class CnsingleTimeWorkerCodeItem
    {
        public string workerCode { get; set; }
        public string workerName { get; set; }
    }

    public class YtoqueryWorkerCodeItem
    {
        public string workerCode { get; set; }
        public string workerName { get; set; }
    }

    public class YtosingleTimeWorkerCodeItem
    {
        public string workerCode { get; set; }
        public string workerName { get; set; }
    }

    /// <summary>
    /// Each item repeats one pattern under four prefixes: center code, org code, org name, three
    /// code and a worker list. Each prefix's list has its own item type.
    /// </summary>
    public class ThreeCodeSingleTimeItem
    {
        public string cnqueryCenterCode { get; set; }
        public string cnqueryOrgCode { get; set; }
        public string cnqueryOrgName { get; set; }
        public string cnqueryThreeCode { get; set; }
        public List<CnqueryWorkerCodeItem> cnqueryWorkerCode { get; set; }
        public string cnsingleTimeCenterCode { get; set; }
        public string cnsingleTimeOrgCode { get; set; }
        public string cnsingleTimeOrgName { get; set; }
        public string cnsingleTimeThreeCode { get; set; }
        public List<CnsingleTimeWorkerCodeItem> cnsingleTimeWorkerCode { get; set; }
        /// <summary>
        /// An int, so it reads 0 when never set.
        /// </summary>
        public int isCNOrder { get; set; }
        public string logisticProviderId { get; set; }
        public string matchType { get; set; }
        public string recipientAddr { get; set; }
        public string sendAddr { get; set; }
        public string ytoqueryCenterCode { get; set; }
        public string ytoqueryOrgCode { get; set; }
        public string ytoqueryOrgName { get; set; }
        public string ytoqueryThreeCode { get; set; }
        public List<YtoqueryWorkerCodeItem> ytoqueryWorkerCode { get; set; }
        public string ytosingleTimeCenterCode { get; set; }
        public string ytosingleTimeOrgCode { get; set; }
        public string ytosingleTimeOrgName { get; set; }
        public string ytosingleTimeThreeCode { get; set; }
        public List<YtosingleTimeWorkerCodeItem> ytosingleTimeWorkerCode { get; set; }
    }

    public class UserInfo
    {

        public string code { get; set; }

        public string name { get; set; }

        /// <summary>
        /// code and name form one pair and UserCode and UserName another. Setting one pair leaves
        /// the other null.
        /// </summary>
        public string UserCode { get; set; }

        public string UserName { get; set; }
    }
}

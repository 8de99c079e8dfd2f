/*
 * Holds one flat record tied to a waybill: reporter and claimant, organisations that handle, send
 * and receive it, amounts and weight, status, the last handling step and the receiver address.
 * Every member is an auto-property with no logic. Almost every value is a string, including times
 * and FinalAmt, so no date or number format is checked. Only DestAmt, DestWeight and LastDealAmt
 * are doubles, and they read 0 when unset.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class JgExpuzInfo
    {
        public String ClaimTel
        {
            get;set;
        }
        public String Claimer
        {
            get;set;
        }
        public String CreateTime
        {
            get;set;
        }
        public String CreateUserCode
        {
            get;set;
        }
        public String CreateUserName
        {
            get;set;
        }
        /// <summary>
        /// The Deal, Dest and Source organisations each come as four code/name pairs (Branch,
        /// Manage, Org, Region). Every pair is set independently, so a code and its name can
        /// disagree.
        /// </summary>
        public String DealBranchCode
        {
            get;set;
        }
        public String DealBranchName
        {
            get;set;
        }
        public String DealManageCode
        {
            get;set;
        }
        public String DealManageName
        {
            get;set;
        }
        public String DealNumber
        {
            get;set;
        }
        public String DealOrgCode
        {
            get;set;
        }
        public String DealOrgName
        {
            get;set;
        }
        public String DealRegionCode
        {
            get;set;
        }
        public String DealRegionName
        {
            get;set;
        }
        /// <summary>
        /// A double, so an unset amount reads 0 and cannot be told apart from a real zero. Binary
        /// floating point may also fail to hold a decimal money value exactly.
        /// </summary>
        public Double DestAmt
        {
            get;set;
        }
        public String DestBranchCode
        {
            get;set;
        }
        public String DestBranchName
        {
            get;set;
        }
        public String DestContent
        {
            get;set;
        }
        public String DestManageCode
        {
            get;set;
        }
        public String DestManageName
        {
            get;set;
        }
        public String DestOrgCode
        {
            get;set;
        }
        public String DestOrgName
        {
            get;set;
        }
        public String DestRegionCode
        {
            get;set;
        }
        public String DestRegionName
        {
            get;set;
        }
        public Double DestWeight
        {
            get;set;
        }
        /// <summary>
        /// The effective type and status each appear as both codes and names. StatusId and
        /// StatusName sit beside a separate Status string, and nothing here keeps them in step.
        /// </summary>
        public String EffectiveTypeCode
        {
            get;set;
        }
        public String EffectiveTypeName
        {
            get;set;
        }
        public String ExpType
        {
            get;set;
        }
        /// <summary>
        /// Unlike DestAmt and LastDealAmt, the final amount is a string, so callers must parse it
        /// before doing any arithmetic.
        /// </summary>
        public String FinalAmt
        {
            get;set;
        }
        public String Id
        {
            get;set;
        }
        public String Key
        {
            get;set;
        }
        /// <summary>
        /// The LastDeal fields describe the latest handling step. LastDealTime is a string, not a
        /// DateTime.
        /// </summary>
        public Double LastDealAmt
        {
            get;set;
        }
        public String LastDealOrgCode
        {
            get;set;
        }
        public String LastDealOrgName
        {
            get;set;
        }
        public String LastDealTime
        {
            get;set;
        }
        public String LastDealUserCode
        {
            get;set;
        }
        public String LastDealUserName
        {
            get;set;
        }
        /// <summary>
        /// The receiver address is split into province, city, town and detail strings, each of them
        /// optional.
        /// </summary>
        public String ReceiverAddr
        {
            get;set;
        }
        public String ReceiverCity
        {
            get;set;
        }
        public String ReceiverProv
        {
            get;set;
        }
        public String ReceiverTown
        {
            get;set;
        }
        public String ReportTime
        {
            get;set;
        }
        public String Reporter
        {
            get;set;
        }
        public String SourceBranchCode
        {
            get;set;
        }
        public String SourceBranchName
        {
            get;set;
        }
        public String SourceManageCode
        {
            get;set;
        }
        public String SourceManageName
        {
            get;set;
        }
        public String SourceOrgCode
        {
            get;set;
        }
        public String SourceOrgName
        {
            get;set;
        }
        public String SourceRegionCode
        {
            get;set;
        }
        public String SourceRegionName
        {
            get;set;
        }
        public String Status
        {
            get;set;
        }
        public String StatusId
        {
            get;set;
        }
        public String StatusName
        {
            get;set;
        }
        public String TakingEmpCode
        {
            get;set;
        }
        public String TakingEmpName
        {
            get;set;
        }
        public String UzPoint
        {
            get;set;
        }
        public String UzPointId
        {
            get;set;
        }
        public String VenderCode
        {
            get;set;
        }
        public String VenderName
        {
            get;set;
        }
        public String VersionNo
        {
            get;set;
        }
        /// <summary>
        /// WaybillNo and ExchWaybillNo are separate strings, and nothing links one to the other.
        /// </summary>
        public String WaybillNo
        {
            get; set;
        }
        public String ExchWaybillNo
        {
            get; set;
        }
    }
}

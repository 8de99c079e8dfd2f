/*
 * Holds one detail record as plain auto-properties for waybill, station, date, amount, settlement,
 * audit and binding-change data, with no validation of its own. The only computed member,
 * DataTypeName, reads dataType on each access and maps its numeric code to a fixed label, so
 * setting dataType alone changes that label.
 */
using System;
using NORRAREL.SecurityCenter.Interface;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    public class CrmDetailInfo
    {
        public string id { get; set; }


        public string waybillNo { get; set; }


        public string applyerStationId { get; set; }


        public string destinationId { get; set; }


        public int applyType { get; set; }


        public string createOrgCode { get; set; }


        public string liabilityStationName { get; set; }


        /// <summary>
        /// This and the other DateTime properties are non-nullable, so a record that never sets one
        /// reports DateTime.MinValue rather than null.
        /// </summary>
        public DateTime takeDate { get; set; }


        public DateTime applyDate { get; set; }


        public DateTime confirmDate { get; set; }


        public decimal amercement { get; set; }


        public string sendStationId { get; set; }

        public int dataType { get; set; }

        public string extend01 { get; set; }


        public string extend02 { get; set; }


        public string extend03 { get; set; }

 
        public string extend04 { get; set; }

 
        public DateTime extend05 { get; set; }


        public string materialSentOrgCode { get; set; }


        public string settOrgCode { get; set; }


        public DateTime settBillingTime { get; set; }


        public string settBillingFlag { get; set; }


        public string settBillingUser { get; set; }


        public DateTime auditTime { get; set; }


        public string auditUser { get; set; }


        public string settBillingNo { get; set; }


        public DateTime changeBindingTime { get; set; }


        public int changeBindingFlag { get; set; }


        public string changeBindingUser { get; set; }


        public long versionNo { get; set; }


        public string complaintUserCode { get; set; }


        public string liabilityId { get; set; }


        public string complaintUserName { get; set; }


        public string orderNo { get; set; }


        public string dutyId { get; set; }


        public string stationCode { get; set; }


        public string deliveryOrgCode { get; set; }


        public string arbitrageResult { get; set; }


        public string remark { get; set; }

        /// <summary>
        /// These name properties are plain settable strings; nothing in this class fills them from
        /// the matching id or code fields.
        /// </summary>
        public string MaterialSentOrgName { get; set; }

        public string ApplyerStationName { get; set; }

        public string ApplyTypeName { get; set; }

        public string StationName { get; set; }
        
        /// <summary>
        /// Has no setter and is recomputed from dataType on every read, so it cannot drift out of
        /// step with dataType.
        /// </summary>
        public string DataTypeName
        {
            get
            {
                if (this.dataType == 1001)
                {
                   return "问题件明细";
                }
                else if (this.dataType == 1002 || this.dataType == 1004)
                {
                    return "疑似调换件明细";
                }
                else
                {
                    return "责任件明细";
                }
            }
        }
    }
}

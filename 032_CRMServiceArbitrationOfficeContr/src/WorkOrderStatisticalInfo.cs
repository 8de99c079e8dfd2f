/*
 * Work order counts: four string properties name an arbitration user and station, and five int
 * counts, for reported, processing, rejected, revoked and completed items, start at 0. Nothing
 * here computes the counts or checks them against each other.
 */
#region Using...

using System.ServiceModel;
using NORRAREL.Framework.Wcf;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

#endregion

namespace CRM.Service.ArbitrationOffice.Contract
{
	public class WorkOrderStatisticalInfo
	{
        public string ArbitrageUserCode
        {
            get;
            set;
        }
        public string ArbitrageUserName
        {
            get;
            set;
        }
        public string ArbitrageStationCode
        {
            get;
            set;
        }
        public string ArbitrageStationName
        {
            get;
            set;
        }
        public int ReportCount
        {
            get;
            set;
        }
        public int ProcessCount
        {
            get;
            set;
        }
        public int RejectCount
        {
            get;
            set;
        }
        public int RevokeCount
        {
            get;
            set;
        }
        public int CompleteCount
        {
            get;
            set;
        }
	}
}

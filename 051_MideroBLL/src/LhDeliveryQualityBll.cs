/*
 * Queries delivery-quality records from an address read from the InMonitor system parameter. It
 * returns the service's list on status 200, or an empty list with the message in error for any
 * other status.
 */
using Midero.Entity;
using System.Collections.Generic;
using NORRAREL.Framework.Client.Net;
using C5.Common.Client;
namespace Midero.BLL
{
    public class LhDeliveryQualityBll
    {
        private string Address = "";
        public LhDeliveryQualityBll()
        {
            Address = LHSystemData.SingleParamsByRange(LHSystemData.InMonitor)?.Par_value;
        }

        public List<LhDeliveryQuality> FindStationBranchBind(LhDeliveryQualityCritertion critertion, out string error)
        {
            error = string.Empty;
            ResultMap response = LHHttpHelper.SendJsonData(Address + "deliveryquality", critertion);
            if (response.status == 200)
            {
                return response.GetDefaultData<List<LhDeliveryQuality>>();
            }
            else
            {
                error = response.message;
                return new List<LhDeliveryQuality>();
            }
        }
    }
}

/*
 * Serves autocomplete data for the users of one station code given at construction, fetched from
 * IMdmStationCodeAllUserService through ServiceInvoker under ModuleName.CRM. Nothing is cached:
 * every call of either overload fetches the list again. Keyed lookups filter it by substring on
 * LOGIN_NAME or USER_NAME.
 */
using System;
using System.Data;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.Common;
using C5.Mdm.Service.Contract;


namespace C5.Mdm.Client.Service.AutoCompleteData
{    /// <summary>
    /// 网点下用户AutoComplete
    /// </summary>
    public class UserAutoCompleteStationGetData : IAutoCompleteGetData
    {
        private DataTable datatable;
        private string stationCode;
        public UserAutoCompleteStationGetData(string station)
        {
            stationCode = station;
        }
        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }

            // This call sits outside the try block, so a failing service call reaches the caller.
            // Only filter errors go to CommonUI.HandleUIException, and the key gets no punctuation
            // check first.
            datatable = ServiceInvoker.Invoke<IMdmStationCodeAllUserService, DataTable>(service => service.FindAllUserStationCode(stationCode), ModuleName.CRM);
                
            try
            {
                DataView dv = new DataView(datatable);
                dv.RowFilter = " LOGIN_NAME LIKE '%" + keyValue + "%' OR USER_NAME LIKE '%" + keyValue + "%'";
                return dv;
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
                return null;
            }
        }

        public object GetDataSource()
        {
            datatable = ServiceInvoker.Invoke<IMdmStationCodeAllUserService, DataTable>(service => service.FindAllUserStationCode(stationCode), ModuleName.CRM);           
            return datatable.DefaultView;
        }
    }
}

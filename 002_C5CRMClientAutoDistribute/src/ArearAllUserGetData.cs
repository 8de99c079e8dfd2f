/*
 * Supplies autocomplete candidates of staff users. The first lookup fetches the staff list for the
 * logged-in user's station from the auto-distribute service and caches it in a static field shared
 * by all instances. Every later lookup filters that cached list by the typed key against user code
 * or name.
 */
using C5.CRM.Common.Const;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Service.Contract.IService;
using C5.Mdm.Service.Contract.Model;
using C5.Mdm.Service.Contract.Model.Criterion;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net.LoadingReport;
using NORRAREL.SecurityCenter.Core;
using RepositoryItemLookUpEditE = DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit;
using LookUpEditE = DevExpress.XtraEditors.LookUpEdit;


namespace C5.CRM.Client.AutoDistribute
{
    public class ArearAllUserGetData : IAutoCompleteGetData
    {

        /// <summary>
        /// Set only by FindStaffUser while it is null, so once loaded it stays as is for every
        /// instance.
        /// </summary>
        static IList<StaffConfigInfo> StaffConfigInfos;
        public int ComplaintType;
        public ArearAllUserGetData()
        {
           
        }
        public object GetDataSource(string keyValue)
        {
            // A null key becomes empty and a non-empty key is trimmed, so " ab " searches for
            // "ab". An empty key matches every entry because Contains("") is true.
            if (keyValue == null)
            {
                keyValue = "";
            }
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }

            List<StaffConfigInfo> staffList;
            if (StaffConfigInfos == null)
            {
                var getData = new StaffUserAutoCompleteGetData(1);
                FindStaffUser();
            }

            staffList = new List<StaffConfigInfo>();
            try
            {
                foreach (StaffConfigInfo staffComfigInfo in StaffConfigInfos)
                {
                    // Ordinal, case-sensitive substring match on either field; for example, key
                    // "10" matches code "A102".
                    if ((staffComfigInfo.UserCode.Contains(keyValue)) || (staffComfigInfo.UserName.Contains(keyValue)))
                    {
                        staffList.Add(staffComfigInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                // Any exception while filtering yields null rather than a partial list.
                return null;
            }
            return staffList;
        }



        static void FindStaffUser()
        {
            if (StaffConfigInfos == null || StaffConfigInfos.Count < 0)
            {
                // The station filter is the logged-in user's station, with BeforeOrBack sent as 0.
                StaffConfigCriterion staffCriterion = new StaffConfigCriterion
                {
                    BeforeOrBack = 0,
                    CreateStationCode = AuthManager.AuthUserInfo.StationId
                };
                string strCriterion = JsonConvert.SerializeObject(staffCriterion);
                // The criterion is sent as a JSON string, and the JSON reply is deserialized into
                // the shared cache.
                var info = NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IAutoDistributeService, string>(service => service.FindStaffUserInfo(strCriterion),
                    C5.Common.ModuleName.CRM);

                StaffConfigInfos = JsonConvert.DeserializeObject<IList<StaffConfigInfo>>(info);
            }

        }

        public object GetDataSource()
        {
            // The keyless overload supplies no data.
            return null;
        }
    }
}

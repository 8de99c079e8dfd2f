/*
 * Supplies the station's staff-configuration users to two kinds of pickers: an auto-complete text
 * box and a grid search lookup. Both go through FindStaffUser, which builds a criterion from the
 * logged-in user's station, serializes it to JSON, calls the CRM auto-distribute service and
 * deserializes the JSON reply. StaffUserAutoCompleteGetData is the data source given to the text
 * box; it calls the service again on every request and filters the result in memory.
 */
using System.Collections.Generic;
using System.Linq;
using C5.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.AutoDistribute
{
    /// <summary>
    /// 本网点工单分配人员（内勤配置）的自动完成与下拉选择
    /// </summary>
    public static class StaffUserAutoCompleteHelper
    {
        /// <summary>
        /// 输入框按员工编号/姓名匹配本网点该客户对象的内勤人员（选中项为 StaffConfigInfo）
        /// </summary>
        public static void InitUserAutoComplete(AutoCompleteTextBox textBox, int complaintType)
        {
            // The getter keeps complaintType, so every later lookup in this box uses that same
            // filter.
            textBox.AutoCompleteGetData = new StaffUserAutoCompleteGetData(complaintType);
            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("员工编号", "UserCode", 100, 0));
            columnEntrys.Add(new ColumnEntry("员工姓名", "UserName", 120, 1));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 表格中的人员下拉：本网点的内勤人员，beforeOrBack 为前台/后台时只取该类，complaintType 为 -1 时不按客户对象过滤
        /// </summary>
        public static void BindUserCodeGrid(RepositoryItemSearchLookUpEdit lookUpEdit, BeforeOrBack beforeOrBack, int complaintType)
        {
            // Any other BeforeOrBack value turns into null, so both kinds of staff are listed.
            bool oneSide = beforeOrBack == BeforeOrBack.Before || beforeOrBack == BeforeOrBack.Back;
            lookUpEdit.DataSource = FindStaffUser(complaintType, oneSide ? (int)beforeOrBack : (int?)null);
            lookUpEdit.ValueMember = "UserCode";
            // Value and display are both UserCode, so the cell shows and stores the code, not the
            // name.
            lookUpEdit.DisplayMember = "UserCode";
        }

        /// <summary>
        /// 本网点的内勤人员（未删除），complaintType 为 -1 时取全部客户对象，beforeOrBack 为空时前后台都取
        /// </summary>
        internal static IList<StaffConfigInfo> FindStaffUser(int complaintType, int? beforeOrBack = null)
        {
            // A complaintType of -1 becomes a null ComplaintType, and a null beforeOrBack stays
            // null, so those filters are dropped from the request.
            StaffConfigCriterion criterion = new StaffConfigCriterion
            {
                CreateStationCode = AuthManager.AuthUserInfo.StationId,
                ComplaintType = complaintType == -1 ? (int?)null : complaintType,
                BeforeOrBack = beforeOrBack,
                DeleteTag = 0
            };
            string result = ServiceInvoker.Invoke<IAutoDistributeService, string>(service => service.FindStaffUserInfo(JsonConvert.SerializeObject(criterion)), ModuleName.CRM);
            // Both null checks together mean callers always get a non-null list.
            return JsonConvert.DeserializeObject<IList<StaffConfigInfo>>(result ?? "") ?? new List<StaffConfigInfo>();
        }
    }

    /// <summary>
    /// 内勤人员自动完成数据
    /// </summary>
    public class StaffUserAutoCompleteGetData : IAutoCompleteGetData
    {
        private readonly int complaintType;

        public StaffUserAutoCompleteGetData(int complaintType)
        {
            this.complaintType = complaintType;
        }

        public object GetDataSource()
        {
            // No beforeOrBack is passed, so staff of both kinds for the stored complaint type are
            // returned.
            return StaffUserAutoCompleteHelper.FindStaffUser(complaintType);
        }

        public object GetDataSource(string keyValue)
        {
            // A null key is treated as empty. Matching is an ordinal, case-sensitive substring
            // test on code or name, with null fields treated as empty.
            string key = (keyValue ?? string.Empty).Trim();
            return StaffUserAutoCompleteHelper.FindStaffUser(complaintType)
                .Where(o => (o.UserCode ?? "").Contains(key) || (o.UserName ?? "").Contains(key)).ToList();
        }
    }
}

/*
 * Fills a DevExpress LookUpEdit with the application systems returned for the signed-in user and
 * station. It keeps only rows whose deleteTag is "N" and orders them by publicApplication. The
 * list becomes a two-column DataTable, optionally topped with a shared "all" row, and is bound
 * with applicationId as the value and description as the display text. Any exception leaves the
 * editor with no data source.
 */
using Midero.BLL;
using Midero.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.Common.AutoCompleteData
{
    public class ApplicationInfoData
    {
        private static LhMenusBll MenuBll = new LhMenusBll();
        public static void GetApplications(LookUpEdit lookUpEdit, bool isAddAll = false)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();
            try
            {
                // The static instance is rebuilt here if it has been cleared, so every call has a
                // business object to query.
                if (MenuBll == null) { MenuBll = new LhMenusBll(); };
                LhMenuRequest lhMenuRequest = new LhMenuRequest();
                lhMenuRequest.userCode = AuthManager.AuthUserInfo.UserCode;
                lhMenuRequest.stationId = AuthManager.AuthUserInfo.StationId;

                List<LhScApplication> arrLhScApplications = MenuBll.GetApplications(lhMenuRequest);    //获取应用系统列表
                List<LhScApplication> arrLhScApplicationsNoDeleted = arrLhScApplications.Where(w => w.deleteTag == "N").OrderBy(O => O.publicApplication).ToList();    //筛选没删除的应用系统
                var columnMapping = new Dictionary<string, string>();
                columnMapping.Add("applicationId", "applicationId");
                columnMapping.Add("description", "description");
                DataTable arrApplications = ListDataTableHelper.ListToDataTable<LhScApplication>(arrLhScApplicationsNoDeleted, columnMapping);
                // ToTable copies the rows into a new table, so inserting the "all" row below
                // leaves arrApplications unchanged.
                DataTable lookDera = arrApplications.DefaultView.ToTable();
                //是否添加全部
                if (isAddAll)
                {
                    DataRow drLu = lookDera.NewRow();
                    drLu["applicationId"] = LHComboCommonValue.ComboAllKey;
                    drLu["description"] = LHComboCommonValue.ComboAllValue;
                    lookDera.Rows.InsertAt(drLu, 0);
                }

                lookUpEdit.Properties.DataSource = lookDera;
                lookUpEdit.Properties.ValueMember = "applicationId";
                lookUpEdit.Properties.DisplayMember = "description";

                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("description", "系统名称"));
                // This checks the unfiltered source table, so with isAddAll and no applications
                // the lone "all" row is bound but not selected.
                if (arrApplications.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = lookDera.Rows[0]["description"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }
    }
}

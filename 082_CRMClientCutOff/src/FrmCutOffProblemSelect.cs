/*
 * Lists cut-off problem items handled by the logged-in user's station, optionally narrowed to one
 * waybill number. The grid, text box and button are built in code. The constructor wires both the
 * button click and the form's Load to SelectData, so the list fills as soon as the form opens.
 * SelectData builds a paged criterion, calls ICutOffProblemService through ServiceInvoker and
 * binds the returned page body to the grid.
 */
using System;
using System.Windows.Forms;
using C5.Common;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.CutOff
{
    /// <summary>
    /// 截单问题件查询：按运单号查本网点处理的截单问题件（截单通知点开即查）
    /// </summary>
    public class FrmCutOffProblemSelect : FrmBase
    {
        private readonly DevExpress.XtraEditors.TextEdit txtWaybillNo = new DevExpress.XtraEditors.TextEdit { Dock = DockStyle.Left, Width = 160 };
        private readonly DevExpress.XtraEditors.SimpleButton btnSelect = new DevExpress.XtraEditors.SimpleButton { Text = "查询", Dock = DockStyle.Left };
        private readonly DevExpress.XtraGrid.GridControl gcCutOffProblem = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
        private readonly DevExpress.XtraGrid.Views.Grid.GridView gvCutOffProblem = new DevExpress.XtraGrid.Views.Grid.GridView();

        public FrmCutOffProblemSelect()
        {
            Text = "截单问题件查询";
            gcCutOffProblem.MainView = gvCutOffProblem;
            gvCutOffProblem.GridControl = gcCutOffProblem;
            gvCutOffProblem.OptionsBehavior.Editable = false;
            gcCutOffProblem.ViewCollection.Add(gvCutOffProblem);
            var top = new Panel { Dock = DockStyle.Top, Height = 26 };
            top.Controls.Add(btnSelect);
            top.Controls.Add(txtWaybillNo);
            Controls.Add(gcCutOffProblem);
            // The top panel is added last so it docks first and takes the top strip, and the grid
            // then fills what remains. Likewise txtWaybillNo, added after the button, docks
            // leftmost.
            Controls.Add(top);
            btnSelect.Click += delegate { SelectData(); };
            Load += delegate { SelectData(); };
        }

        private void SelectData()
        {
            try
            {
                // Only the first page of up to 500 rows is requested. A blank or whitespace-only
                // waybill box becomes null, so the waybill is not filtered on. With no logged-in
                // user the station filter is null as well.
                var criterion = new PageCriterion<CutOffProblemCriterion>
                {
                    PageIndex = 0,
                    PageSize = 500,
                    Criterion = new CutOffProblemCriterion
                    {
                        WaybillNo = string.IsNullOrEmpty(txtWaybillNo.Text.Trim()) ? null : txtWaybillNo.Text.Trim(),
                        ProcessStationCode = AuthManager.AuthUserInfo == null ? null : AuthManager.AuthUserInfo.StationCode
                    }
                };
                PageData<CutOffProblemInfo> data = ServiceInvoker.Invoke<ICutOffProblemService, PageData<CutOffProblemInfo>>(s => s.CutOffProblemFind(criterion), ModuleName.CRM);
                // A null response clears the grid rather than leaving stale rows.
                gcCutOffProblem.DataSource = data == null ? null : data.DataBody;
            }
            catch (Exception ex)
            {
                // Any failure, including a service error, goes to the common UI handler and leaves
                // the grid as it was.
                CommonUI.HandleUIException(ex);
            }
        }
    }
}

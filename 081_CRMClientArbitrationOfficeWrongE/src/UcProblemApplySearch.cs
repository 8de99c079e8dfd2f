/*
 * Pages through the problem reports filed by the current user's station. The pager calls
 * pagerControl1_LoadData with a page index and size, and that method queries the service,
 * filtering by the optional waybill number and the station code. The returned rows reach the grid
 * through the shared binding source. Searching reloads the pager, and double-clicking a row passes
 * its waybill number to DoClickEvent.
 */
using System;
using C5.Common;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.WrongExpress
{
    /// <summary>
    /// 上报查询：本网点上报的问题件，按运单号分页查询，双击跳转运单详情
    /// </summary>
    public class UcProblemApplySearch : UcBaseControl
    {
        /// <summary>
        /// 选中运单事件
        /// </summary>
        public Action<string> DoClickEvent;

        public UcProblemApplySearch()
        {
            InitializeComponent();
        }

        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                var criterion = new PageCriterion<ProblemReportCriterion>
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = new ProblemReportCriterion
                    {
                        WaybillNo = string.IsNullOrEmpty(txtWaybillNo.Text.Trim()) ? null : txtWaybillNo.Text.Trim(),
                        ReportStationCode = AuthManager.AuthUserInfo == null ? null : AuthManager.AuthUserInfo.StationCode
                    }
                };
                PageData<ProblemReportInfo> data = ServiceInvoker.Invoke<INetWorkManageService, PageData<ProblemReportInfo>>(s => s.FindPage(criterion), ModuleName.CRM);
                totalRecords = data.TotalRecords;
                return data.DataBody;
            }
            catch (Exception ex)
            {
                // On any failure the error is shown, and the pager gets zero records and no rows
                // instead of an exception.
                CommonUI.HandleUIException(ex);
                totalRecords = 0;
                return null;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Reloading calls LoadData again, so the current waybill text is read anew.
            pagerControl1.ReLoadData();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            ProblemReportInfo info = gridView1.GetFocusedRow() as ProblemReportInfo;
            if (info != null && DoClickEvent != null)
                DoClickEvent(info.WaybillNo);
        }

        private void InitializeComponent()
        {
            this.panelTop = new System.Windows.Forms.Panel();
            this.labelWaybillNo = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labelWaybillNo);
            this.panelTop.Controls.Add(this.txtWaybillNo);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Height = 40;
            this.panelTop.Name = "panelTop";
            this.labelWaybillNo.Location = new System.Drawing.Point(12, 13);
            this.labelWaybillNo.Name = "labelWaybillNo";
            this.labelWaybillNo.Text = "运单号：";
            this.txtWaybillNo.Location = new System.Drawing.Point(70, 10);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(160, 20);
            this.btnSearch.Location = new System.Drawing.Point(240, 8);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = this.bindingSource1;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // UcProblemApplySearch
            // 
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelTop);
            this.Name = "UcProblemApplySearch";
            this.Size = new System.Drawing.Size(800, 400);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelTop;
        private DevExpress.XtraEditors.LabelControl labelWaybillNo;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
    }
}

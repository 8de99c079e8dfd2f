/*
 * Shows complaints with no first reply, fetched from the complaint-consult service one page at a
 * time, and exports the full result set to Excel. The pager drives loading: for each page it packs
 * the page index, page size and the externally set ComplaintProblemCriterion into a JSON
 * PageCriterion, calls the service, and hands back the rows and total count. Export sends the same
 * criterion with no page fields to a different service method, which returns the whole list. Both
 * paths read ComplaintProblemCriterion as it is at call time, so the caller sets it before paging
 * or exporting.
 */
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;

namespace C5.CRM.Client.ComplaintConsult
{
    public class FrmNoFirstReplyComplaintList : FrmBase
    {
        private IContainer components;
        private GroupControl groupControl1;
        private SimpleButton btnExport;
        private PagerControl pagerControl1;
        private GridControl gcComplaintStation;
        private GridView gvComplaintStation;
        private GridColumn colWaybillNo;
        private GridColumn colLiablityStationCode;
        private GridColumn colLiablityStationName;
        private GridColumn colComplaintStationCode;
        private GridColumn colComplaintStationName;
        private GridColumn colLiablityProvinceCode;
        private GridColumn colLiablityProvinceName;
        private GridColumn colLiablityManageCode;
        private GridColumn colLiablityManageName;
        private BindingSource complaintStationInfoBindingSource;
        private GridColumn colComplaintTime;

        /// <summary>
        /// 投诉查询条件
        /// </summary>
        public ComplaintProblemCriterion ComplaintProblemCriterion { get; set; }

        public FrmNoFirstReplyComplaintList()
        {
            InitializeComponent();
            gvComplaintStation.OptionsView.EnableAppearanceEvenRow = false;
            gvComplaintStation.OptionsView.EnableAppearanceOddRow = false;
            // InitializeComponent sets the pager's BindingSource to null, so this assignment has
            // to come after that call for the pager to fill this binding source.
            pagerControl1.BindingSource = complaintStationInfoBindingSource;
            // The pager calls this handler for each page it needs and uses its return value and
            // out count.
            pagerControl1.LoadData += new PagerControl.LoadDataEventHandler(pagerControl1_LoadData);
        }

        private void FrmNoFirstReplyComplaintList_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 分页
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // Returns the page's rows and sets totalRecords from the reply. On a null reply or any
            // exception, which HandleUIException reports, it falls through to zero records and
            // null.
            try
            {
                var pageCriterion = new PageCriterion<ComplaintProblemCriterion>
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = ComplaintProblemCriterion
                };
                // For example, page 2 with size 15 is sent as PageIndex 2, PageSize 15 and the
                // current criterion, all in one JSON string.
                string criterion = JsonConvert.SerializeObject(pageCriterion);
                string json = ServiceInvoker.Invoke<IComplaintConsultService, string>(service => service.FindPageNoFirstReplyComplaint(criterion), C5.Common.ModuleName.CRM);
                var result = JsonConvert.DeserializeObject<PageData<ComplaintDutyStationInfo>>(json);
                if (result != null)
                {
                    totalRecords = result.TotalRecords;
                    return result.DataBody;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            totalRecords = 0;
            return null;
        }
        /// <summary>
        /// 导出
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // PageIndex and PageSize are left at their defaults, so only the criterion matters to
            // the export call.
            var pageCriterion = new PageCriterion<ComplaintProblemCriterion>
            {
                Criterion = ComplaintProblemCriterion
            };
            // Current is null when the binding source holds no rows, so an export with nothing
            // loaded stops here before any service call.
            if (this.complaintStationInfoBindingSource.Current == null)
            {

                CommonUI.ShowMessageBox(ResultCode.ExportNoData);
                return;
            }

            // The progress display is hidden on every exit below: empty result, success, or
            // exception.
            this.ShowProgress("数据正在导出中...");
            try
            {
            IList<ComplaintDutyStationInfo> list = null;
            string jsonparamter = JsonConvert.SerializeObject(pageCriterion);
            // This method returns the whole matching list rather than one page.
            string json = ServiceInvoker.Invoke<IComplaintConsultService, string>(service => service.FindNoFirstReplyComplaintList(jsonparamter), C5.Common.ModuleName.CRM);
            list = JsonConvert.DeserializeObject<IList<ComplaintDutyStationInfo>>(json);
            if (list != null && list.Count > 0)
            {
                // The fetched list, not the rows of the current page, is passed to Export through
                // the delegate.
                ExeclUtil.ExportBestWith(gvComplaintStation);
                ExeclUtil.Export("精益管控日报未12小时未回复的投诉件", this.gcComplaintStation, () => list);
            }
            else
            {
                this.HideProgress();
                CommonUI.ShowNoticeMessageBox(ResultCode.ExportNoData);
                return;
            }
            this.HideProgress();
            }
            catch (Exception ex)
            {
                this.HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the pager starts at page 1 with 15 rows. Each column's FieldName names
        /// a ComplaintDutyStationInfo property, which is the binding source's item type.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupControl1 = new GroupControl();
            this.btnExport = new SimpleButton();
            this.pagerControl1 = new PagerControl();
            this.gcComplaintStation = new GridControl();
            this.gvComplaintStation = new GridView();
            this.colWaybillNo = new GridColumn();
            this.colLiablityStationCode = new GridColumn();
            this.colLiablityStationName = new GridColumn();
            this.colComplaintStationCode = new GridColumn();
            this.colComplaintStationName = new GridColumn();
            this.colLiablityProvinceCode = new GridColumn();
            this.colLiablityProvinceName = new GridColumn();
            this.colLiablityManageCode = new GridColumn();
            this.colLiablityManageName = new GridColumn();
            this.colComplaintTime = new GridColumn();
            this.complaintStationInfoBindingSource = new BindingSource(this.components);
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.gcComplaintStation)).BeginInit();
            ((ISupportInitialize)(this.gvComplaintStation)).BeginInit();
            ((ISupportInitialize)(this.complaintStationInfoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.BorderStyle = BorderStyles.NoBorder;
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(752, 38);
            this.groupControl1.TabIndex = 182;
            // 
            // btnExport
            // 
            this.btnExport.Location = new Point(12, 7);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(65, 25);
            this.btnExport.TabIndex = 258;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = DockStyle.Bottom;
            this.pagerControl1.Location = new Point(0, 397);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new Size(752, 36);
            this.pagerControl1.TabIndex = 183;
            this.pagerControl1.TotalRecords = 0;
            // 
            // gcComplaintStation
            // 
            this.gcComplaintStation.Dock = DockStyle.Fill;
            this.gcComplaintStation.Location = new Point(0, 38);
            this.gcComplaintStation.MainView = this.gvComplaintStation;
            this.gcComplaintStation.Name = "gcComplaintStation";
            this.gcComplaintStation.ShowOnlyPredefinedDetails = true;
            this.gcComplaintStation.Size = new Size(752, 359);
            this.gcComplaintStation.TabIndex = 184;
            this.gcComplaintStation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaintStation});
            // 
            // gvComplaintStation
            // 
            this.gvComplaintStation.Columns.AddRange(new GridColumn[] {
            this.colWaybillNo,
            this.colLiablityStationCode,
            this.colLiablityStationName,
            this.colComplaintStationCode,
            this.colComplaintStationName,
            this.colLiablityProvinceCode,
            this.colLiablityProvinceName,
            this.colLiablityManageCode,
            this.colLiablityManageName,
            this.colComplaintTime});
            this.gvComplaintStation.GridControl = this.gcComplaintStation;
            this.gvComplaintStation.Name = "gvComplaintStation";
            this.gvComplaintStation.OptionsBehavior.Editable = false;
            this.gvComplaintStation.OptionsDetail.SmartDetailHeight = true;
            this.gvComplaintStation.OptionsView.ColumnAutoWidth = false;
            this.gvComplaintStation.OptionsView.ShowChildrenInGroupPanel = true;
            this.gvComplaintStation.OptionsView.ShowGroupPanel = false;
            // 
            // colWaybillNo
            // 
            this.colWaybillNo.FieldName = "WaybillNo";
            this.colWaybillNo.Name = "colWaybillNo";
            this.colWaybillNo.Visible = true;
            this.colWaybillNo.VisibleIndex = 0;
            this.colWaybillNo.Width = 110;
            // 
            // colLiablityStationCode
            // 
            this.colLiablityStationCode.FieldName = "LiablityStationCode";
            this.colLiablityStationCode.Name = "colLiablityStationCode";
            this.colLiablityStationCode.Visible = true;
            this.colLiablityStationCode.VisibleIndex = 1;
            this.colLiablityStationCode.Width = 81;
            // 
            // colLiablityStationName
            // 
            this.colLiablityStationName.FieldName = "LiablityStationName";
            this.colLiablityStationName.Name = "colLiablityStationName";
            this.colLiablityStationName.Visible = true;
            this.colLiablityStationName.VisibleIndex = 2;
            this.colLiablityStationName.Width = 118;
            // 
            // colComplaintStationCode
            // 
            this.colComplaintStationCode.FieldName = "ComplaintStationCode";
            this.colComplaintStationCode.Name = "colComplaintStationCode";
            this.colComplaintStationCode.Visible = true;
            this.colComplaintStationCode.VisibleIndex = 3;
            this.colComplaintStationCode.Width = 91;
            // 
            // colComplaintStationName
            // 
            this.colComplaintStationName.FieldName = "ComplaintStationName";
            this.colComplaintStationName.Name = "colComplaintStationName";
            this.colComplaintStationName.Visible = true;
            this.colComplaintStationName.VisibleIndex = 4;
            this.colComplaintStationName.Width = 138;
            // 
            // colLiablityProvinceCode
            // 
            this.colLiablityProvinceCode.FieldName = "LiablityProvinceCode";
            this.colLiablityProvinceCode.Name = "colLiablityProvinceCode";
            this.colLiablityProvinceCode.Visible = true;
            this.colLiablityProvinceCode.VisibleIndex = 5;
            this.colLiablityProvinceCode.Width = 93;
            // 
            // colLiablityProvinceName
            // 
            this.colLiablityProvinceName.FieldName = "LiablityProvinceName";
            this.colLiablityProvinceName.Name = "colLiablityProvinceName";
            this.colLiablityProvinceName.Visible = true;
            this.colLiablityProvinceName.VisibleIndex = 6;
            this.colLiablityProvinceName.Width = 95;
            // 
            // colLiablityManageCode
            // 
            this.colLiablityManageCode.FieldName = "LiablityManageCode";
            this.colLiablityManageCode.Name = "colLiablityManageCode";
            this.colLiablityManageCode.Visible = true;
            this.colLiablityManageCode.VisibleIndex = 7;
            this.colLiablityManageCode.Width = 94;
            // 
            // colLiablityManageName
            // 
            this.colLiablityManageName.FieldName = "LiablityManageName";
            this.colLiablityManageName.Name = "colLiablityManageName";
            this.colLiablityManageName.Visible = true;
            this.colLiablityManageName.VisibleIndex = 8;
            this.colLiablityManageName.Width = 116;
            // 
            // colComplaintTime
            // 
            this.colComplaintTime.FieldName = "ComplaintTime";
            this.colComplaintTime.Name = "colComplaintTime";
            this.colComplaintTime.Visible = true;
            this.colComplaintTime.VisibleIndex = 9;
            // 
            // complaintStationInfoBindingSource
            // 
            this.complaintStationInfoBindingSource.DataSource = typeof(ComplaintDutyStationInfo);
            // 
            // FrmNoFirstReplyComplaintList
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(752, 433);
            this.Controls.Add(this.gcComplaintStation);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmNoFirstReplyComplaintList";
            this.Text = "FrmNoFirstReplyComplaintList";
            this.Load += new EventHandler(this.FrmNoFirstReplyComplaintList_Load);
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.gcComplaintStation)).EndInit();
            ((ISupportInitialize)(this.gvComplaintStation)).EndInit();
            ((ISupportInitialize)(this.complaintStationInfoBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

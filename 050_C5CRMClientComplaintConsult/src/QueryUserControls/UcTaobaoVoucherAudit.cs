/*
 * A WinForms user control that lists Taobao voucher audit records page by page and hands a chosen
 * record to its host. The search, reset and export handlers read the filter controls through
 * SetConditions, which stores a fresh ComplaintTaobaoAuditCriterion in the public property. The
 * pager then calls pagerControl1_LoadData, which sends that stored criterion to the complaint
 * service and returns one page for the binding source behind the grid. SetConditions or
 * SetQueryParams must therefore run before the pager loads. Clicking a row's operation button
 * raises ComplaintSelected with the binding source's current record.
 */
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using C5.Common;
using C5.Common.Client;
using NORRAREL.Framework.Client.CoreManager.Model;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Client.FileHelper;
using System.ComponentModel;
using DevExpress.Data;

namespace C5.CRM.Client.ComplaintConsult.QueryUserControls
{
    public partial class UcTaobaoVoucherAudit : UcBaseControl
    {
        public UcTaobaoVoucherAudit()
        {
            InitializeComponent();
            GridViewHelper.Readonly(gvComplaintProblem);
           
            // The pager fills this binding source, which is the grid's DataSource. The designer
            // already subscribes LoadData and CustomDrawCell, so each is removed before it is added
            // here to keep a single subscription per event.
            pagerControl1.BindingSource = complaintTaobaoAuditBindingSource;
            pagerControl1.LoadData -= pagerControl1_LoadData;
            pagerControl1.LoadData += pagerControl1_LoadData;
            gvComplaintProblem.CustomDrawCell -= gvComplaintProblem_CustomDrawCell;
            gvComplaintProblem.CustomDrawCell += gvComplaintProblem_CustomDrawCell;
            // The designer does not wire ButtonClick on the operation editor, so this is its only
            // subscription.
            repositoryItemButtonEdit1.ButtonClick += repositoryItemButtonEdit1_ButtonClick;
        }

        /// <summary>
        /// 登记网点
        /// </summary>
        public String RegisterStationCode { get; set; }

        /// <summary>
        /// 淘宝凭证审核查询条件
        /// </summary>
        public ComplaintTaobaoAuditCriterion ComplaintTaobaoAuditCriterion { get; set; }


        /// <summary>
        /// 投诉列表
        /// </summary>
        public event Action<ComplaintTaobaoAudit> ComplaintSelected;

        [Browsable(true)]
        [Category("ComplaintQueryType")]
        private void UcTaobaoVoucherAudit_Load(object sender, EventArgs e)
        {
            // When running inside the designer, this skips the enum, station and date setup and
            // leaves the editors empty.
            if (!DesignMode)
            {
                try
                {
                    // The same ComplaintProcessStatus enum feeds the filter lookup and the grid's
                    // state column editor, so a StateId value shows as the same text in both
                    // places.
                    EnumBindHelper.InitLookUpEdit(cbbProcessStatus, typeof(ComplaintProcessStatus));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbStateId, typeof(ComplaintProcessStatus));
                    MdmGridLookUpEditHelper.InitStation(gccbRegisStationCode);
                    DateEditTimeController dateEditTime = new DateEditTimeController(
                  dtComplaintStartDate,
                   dtComplaintEndDate,
                   7,
                   30
                  );
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// Reports design time in two cases: LicenseManager says so, or the host process name,
        /// upper-cased, equals "DEVENV". A process named "devenv" becomes "DEVENV" and matches.
        /// </summary>
        protected bool DesignMode
        {
            get
            {
                bool designMode = false;

                if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
                {
                    designMode = true;
                }
                else if (Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))
                {
                    designMode = true;
                }

                return designMode;
            }
        }

        /// <summary>
        /// A null record is dropped. Any other record is passed straight to the ComplaintSelected
        /// handlers.
        /// </summary>
        public void OnComplaintSelected(ComplaintTaobaoAudit complaintTaobaoAudit)
        {
            if (complaintTaobaoAudit != null)
            {
                ComplaintSelected(complaintTaobaoAudit);
            }
        }

        /// <summary>
        /// The operation column is bound to StateId, so CellValue is the status as an int.
        /// ManualInvalid and DealComplete show "查看" and every other status shows "处理". The button
        /// stays enabled in both cases, and one click handler serves both captions.
        /// </summary>
        private void gvComplaintProblem_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "colOperation")
            {
                var info = ((GridCellInfo)e.Cell).ViewInfo as ButtonEditViewInfo;
                if ((int)e.CellValue == (int)ComplaintProcessStatus.ManualInvalid || (int)e.CellValue == (int)ComplaintProcessStatus.DealComplete)
                {
                    info.RightButtons[0].Button.Caption = "查看";
                    info.RightButtons[0].Button.Enabled = true;
                    info.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                }
                else
                {
                    info.RightButtons[0].Button.Caption = "处理";
                    info.RightButtons[0].Button.Enabled = true;
                    info.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                }
            }
        }

       

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Rebuilds the criterion from the current filters and reloads from the first page,
            // with a progress indicator.
            SearchReData();
        }
        /// <summary>
        /// 重新初始化数据，定位第一行
        /// </summary>
        public void LoadData()
        {
            // Same as SearchReData but without the progress indicator.
            SetConditions();
            pagerControl1.ReLoadData();
        }
        /// <summary>
        /// 单纯搜索不定位第一行
        /// </summary>
        public void SearchData()
        {
            SetConditions();
            ShowProgress("请稍候...");
            pagerControl1.RefreshData();
            HideProgress();
        }
        /// <summary>
        /// 重新查询初始化数据定位第一行
        /// </summary>
        public void SearchReData()
        {
            SetConditions();
            ShowProgress("请稍候...");
            pagerControl1.ReLoadData();
            HideProgress();
        }

        /// <summary>
        /// The pager calls this with its page index and page size, starting from PageIndex 1 and
        /// PageSize 15. It sends whatever ComplaintTaobaoAuditCriterion currently holds, null
        /// included if neither SetConditions nor SetQueryParams has run. If the service returns
        /// null or throws, the pager gets zero records and a null page.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                PageCriterion<ComplaintTaobaoAuditCriterion> pageCriterion = new PageCriterion<ComplaintTaobaoAuditCriterion>
                {
                    PageIndex = pageIndex
                    ,
                    PageSize = pageSize
                    ,
                    Criterion = ComplaintTaobaoAuditCriterion
                };

                var result = ServiceInvoker.Invoke<IComplaintConsultService, PageData<ComplaintTaobaoAudit>>
                    (service => service.TaobaoVoucherAuditFindPage(pageCriterion), ModuleName.CRM);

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
        /// The criterion stored here is used unchanged only for page requests made before the next
        /// SetConditions call. Search and export rebuild it from the controls and keep only the two
        /// dates copied into the editors here.
        /// </summary>
        public void SetQueryParams(ComplaintTaobaoAuditCriterion criterion)
        {
            dtComplaintStartDate.EditValue = criterion.ComplaintStartTime;
            dtComplaintEndDate.EditValue = criterion.ComplaintEndTime;
            ComplaintTaobaoAuditCriterion = criterion;
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        private void SetConditions()
        {
            // Starting from a new criterion each time means no filter value carries over from a
            // previous search.
            ComplaintTaobaoAuditCriterion = new ComplaintTaobaoAuditCriterion();

            // A blank or whitespace-only waybill number becomes null rather than an empty filter.
            // For example, "  ab " becomes "ab" and "   " becomes null.
            ComplaintTaobaoAuditCriterion.WaybillNo = string.IsNullOrWhiteSpace(txtWaybillNo.Text.Trim()) ? null : txtWaybillNo.Text.Trim();

            //投诉处理状态
            ComplaintTaobaoAuditCriterion.StateId = (int)cbbProcessStatus.EditValue;

            // IsNullOrWhiteSpace already treats padded blanks as empty, so trimming is only needed
            // for the stored value.
            ComplaintTaobaoAuditCriterion.TaskId = string.IsNullOrWhiteSpace(txtTaskID.Text) ? null : txtTaskID.Text.Trim();

            //投诉时间yyyy-MM-dd HH:mm:ss
            if (!string.IsNullOrEmpty(dtComplaintStartDate.Text) && !string.IsNullOrEmpty(dtComplaintEndDate.Text))
            {
                // Both bounds widen to whole days: start day D becomes D 00:00:00 and end day E
                // becomes E 23:59:59, so both days are included in full. The dates are applied
                // only when both editors have text.
                ComplaintTaobaoAuditCriterion.ComplaintStartTime = DateTime.Parse(dtComplaintStartDate.DateTime.ToString("yyyy-MM-dd 00:00:00"));
                ComplaintTaobaoAuditCriterion.ComplaintEndTime = DateTime.Parse(dtComplaintEndDate.DateTime.ToString("yyyy-MM-dd 23:59:59"));
            }

            // A non-blank waybill number replaces the whole criterion with one holding only that
            // number. Status, task ID and the date range are then ignored.
            if (!string.IsNullOrWhiteSpace(txtWaybillNo.Text.Trim()))
            {
                ComplaintTaobaoAuditCriterion = new ComplaintTaobaoAuditCriterion();
                ComplaintTaobaoAuditCriterion.WaybillNo = txtWaybillNo.Text.Trim();
            }
        }

        void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The record comes from the binding source's current item, meaning the focused row,
            // not from the sender. Focus then returns to the grid.
            if (complaintTaobaoAuditBindingSource.Current != null)
            {
                OnComplaintSelected(complaintTaobaoAuditBindingSource.Current as ComplaintTaobaoAudit);
                FocusGrid();
            }
        }

        /// <summary>
        /// 设置焦点到结果列表
        /// </summary>
        public void FocusGrid()
        {
            this.gvComplaintProblem.Focus();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Reset only restores the filter controls: status goes to its first item, the texts
            // are cleared and the dates are re-initialised. It does not run a search.
            cbbProcessStatus.ItemIndex = 0;
            txtWaybillNo.Text = string.Empty;
            txtTaskID.Text = string.Empty;
            new DateEditTimeController(
                    dtComplaintStartDate,
                     dtComplaintEndDate,
                     7,
                     30
                    );
        }

        private void gvComplaintProblem_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Cell colouring is delegated to ColorHelper, keyed on the colComplaintState column
            // name.
            ColorHelper.SetRowCellStyle(e, "colComplaintState", null, null, null, gvComplaintProblem);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty current item is taken to mean the grid holds no rows.
                if (complaintTaobaoAuditBindingSource.Current == null)
                {
                    CommonUI.ShowMessageBox("没有数据可以导出");
                    return;
                }

                base.ShowProgress("请稍后......");
                // The export criterion is rebuilt from the filter controls as they are now, so it
                // can differ from the search that filled the grid.
                SetConditions();
                // The Operation column is hidden while exporting, so the file carries no button
                // captions. Every exit path below has to show it again, the catch block included.
                this.colOperation.Visible = false;
                // Unlike the paged grid query, this fetches the complete matching list in one
                // call.
                IList<ComplaintTaobaoAudit> listQuery = ServiceInvoker.Invoke<IComplaintConsultService, IList<ComplaintTaobaoAudit>>
                            (service => service.FindTaobaoAuditList(ComplaintTaobaoAuditCriterion), ModuleName.CRM);

                if (listQuery == null || listQuery.Count <= 0)
                {
                    base.HideProgress();
                    CommonUI.ShowMessageBox("没有数据可以导出");
                    this.colOperation.Visible = true;
                    return;
                }

                // Both calls receive the grid; the second also gets the export title and a
                // delegate that returns the list fetched above.
                ExeclUtil.ExportBestWith(gvComplaintProblem);
                ExeclUtil.Export("淘宝凭证审核明细导出", this.gridControl2, () => listQuery);

                base.HideProgress();
                this.colOperation.Visible = true;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                base.HideProgress();
                this.colOperation.Visible = true;
            }
        }



        /// <summary>
        /// Asks for an .xls path whose default name is fileName followed by today's date. After OK,
        /// it makes obj the grid's DataSource in place of the binding source, best-fits the columns
        /// and writes the grid to that path in text mode. It then offers to open the file with the
        /// shell's Open verb.
        /// </summary>
        private void Export(string fileName, object obj)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "导出到Excel";
            saveFileDialog.FileName = fileName + DateTime.Now.ToString("yyyy-MM-dd");
            saveFileDialog.Filter = "Microsoft Excel|*.xls";
            if (saveFileDialog.ShowDialog() == DialogResult.OK
                 && !string.IsNullOrWhiteSpace(saveFileDialog.FileName))
            {
                this.gridControl2.DataSource = obj;
                gvComplaintProblem.BestFitColumns();
                this.gridControl2.ExportToXls(saveFileDialog.FileName, new XlsExportOptions(TextExportMode.Text, true));
                if (CommonUI.ShowMessageBox("你想打开文件吗？", "打开文件", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Process process = new Process();
                    process.StartInfo.FileName = saveFileDialog.FileName;
                    process.StartInfo.Verb = "Open";
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    process.Start();
                }
            }
        }
    }
}

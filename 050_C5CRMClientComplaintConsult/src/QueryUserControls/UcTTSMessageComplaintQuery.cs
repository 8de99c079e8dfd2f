/*
 * Queries voice-message complaint records: the user sets processing status, problem category,
 * waybill number, sending station and a message-date range. A search copies those inputs into
 * TTSMessageCriterion and asks the pager to reload. The pager then calls pagerControl1_LoadData,
 * which sends that stored criterion with the page number and size to the complaint service and
 * fills the grid's binding source. Picking a station from the auto-complete list stores its code
 * in SendStationCode. The row button raises ComplaintSelected for the current record, and export
 * fetches every matching record unpaged and writes them through the grid to an .xls file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace C5.CRM.Client.ComplaintConsult.QueryUserControls
{
    /// <summary>
    /// 客户投诉查询
    /// </summary>
    public partial class UcTTSMessageComplaintQuery : UcBaseControl
    {
        #region Constructors

        /// <summary>
        /// 重载构造函数，初始化控件绑定事件
        /// </summary>
        public UcTTSMessageComplaintQuery()
        {
            // The pager is given the same binding source the grid is bound to, so rows returned by
            // its load callback appear in the grid. Subscribing LoadData routes the pager's
            // reloads to pagerControl1_LoadData with its page index and size.
            InitializeComponent();
            GridViewHelper.Readonly(gvComplaintProblem);
            pagerControl1.BindingSource = TTSMessageInfoBindingSource;
            pagerControl1.LoadData += pagerControl1_LoadData;
        }

        #endregion Constructors

        #region Events

        /// <summary>
        /// 选择投诉;
        /// </summary>
        public event Action<TTSMessageInfo> ComplaintSelected;

        #endregion

        #region 属性

        /// <summary>
        /// 查询条件
        /// </summary>
        public TTSMessageCriterion TTSMessageCriterion { get; set; }

        /// <summary>
        /// 发件网点Id
        /// </summary>
        public string SendStationCode { get; set; }

        #endregion

        #region 控件方法

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        /// <summary>
        /// 查询
        /// </summary>
        public void SearchData()
        {
            // SetConditions must run before ReLoadData because the load callback reads the
            // TTSMessageCriterion property, not the controls. Any later load reuses that stored
            // criterion, so inputs edited without searching again do not change what further pages
            // return.
            ShowProgress("请稍候...");
            SetConditions();
            pagerControl1.ReLoadData();
            HideProgress();
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // The pager supplies pageIndex and pageSize (the designer starts it at page 1 with
                // 15 rows). They are wrapped with the criterion from the last search into one
                // paged request.
                var pageCriterion = new PageCriterion<TTSMessageCriterion>
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = TTSMessageCriterion
                };

                var response = ServiceInvoker.Invoke<IComplaintConsultService, PageData<TTSMessageInfo>>(service =>
                    service.FindPageForTTSMessageComplaint(pageCriterion), C5.Common.ModuleName.CRM);
                // On success the service's total count goes to the out parameter and DataBody is
                // returned as the rows. A null response, or an exception shown through
                // HandleUIException, falls through to report zero records and no data, because the
                // out parameter must be set on every path.
                if (response != null)
                {
                    totalRecords = response.TotalRecords;
                    return response.DataBody;
                }
            }
            catch (Exception e)
            {
                CommonUI.HandleUIException(e);
            }
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        private void SetConditions()
        {
            TTSMessageCriterion = new TTSMessageCriterion();
            // Formatting to a string and parsing back widens the range to whole days. A start of
            // 14:35 becomes 00:00:00 of that day, and an end of 09:10 becomes 23:59:59 of its day,
            // so both boundary days are covered in full.
            TTSMessageCriterion.StartMessageTime = DateTime.Parse(dtMessageStartDate.DateTime.ToString("yyyy-MM-dd 00:00:00"));
            TTSMessageCriterion.EndMessageTime = DateTime.Parse(dtMessageEndDate.DateTime.ToString("yyyy-MM-dd 23:59:59"));
            TTSMessageCriterion.WaybillNo  = txtWaybillNum.Text;
            // These casts unbox EditValue, so both lookups need an int selected; a null EditValue
            // makes the cast throw. Load fills the lists and Reset selects their first items.
            TTSMessageCriterion.StateId = (int)cbbProcessStatus.EditValue;
            TTSMessageCriterion.BigProblemId = (int)cbbBigProblem.EditValue;
            // This is set only when a station is picked from the auto-complete list; typed text
            // alone leaves it null.
            TTSMessageCriterion.SendStationCode = SendStationCode;
        }

        /// <summary>
        /// 设置发件网点条件
        /// </summary>
        /// <param name="state"></param>
        private void SetTriggersState(bool state)
        {
            atxtSendStation.TriggersEnabled = state;
        }

        /// <summary>
        /// Any change to the station text drops the stored row and code, so a code is sent only
        /// while it matches a picked station.
        /// </summary>
        private void atxtSendStation_EditValueChanged(object sender, EventArgs e)
        {
            atxtSendStation.Tag = null;
            SendStationCode = null;
        }

        private void atxtSendStation_ItemSelected(object obj)
        {
            var rowView = obj as System.Data.DataRowView;
            if (rowView != null)
            {
                // Rows that are not a DataRowView are ignored. Tag and SendStationCode are
                // assigned after Text, so they are set again if writing Text raises
                // EditValueChanged, whose handler clears both. Triggers are turned off only while
                // the box is written and are turned back on afterwards.
                SetTriggersState(false);
                atxtSendStation.Text = rowView["NAME"] as string;
                atxtSendStation.Tag = rowView;
                SendStationCode = rowView["CODE"] as string;
                SetTriggersState(true);
            }
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcTTSMessageComplaintQuery_Load(object sender, EventArgs e)
        {
            // Setup is skipped at design time, so the lookups and auto-complete are filled only at
            // run time. The three grid lookups bind the ids in the state, problem-category and
            // complaint-flag columns to their display lists.
            if (!DesignMode)
            {
                try
                {
                    MdmAutoCompleteHelper.InitManagerDownStationAutoComplete(atxtSendStation);   //发件网点
                    CrmComboBoxHelper.InitBigType(cbbBigProblem, BusinessType.投诉);              //问题大类
                    CrmComboBoxHelper.InitBigType(gccbBusinessBigProblemId);                        
                    //处理状态
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccbStateId, typeof(ComplaintProcessStatus));
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccbIsComplaint, typeof(StationDutyFlag));
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(cbbProcessStatus, typeof(ComplaintProcessStatus));
                    // The controller instance is not kept. Reset builds one again with the same
                    // arguments to restore the same date range.
                    new DateEditTimeController(dtMessageStartDate, dtMessageEndDate, 7, 30);//给时间控件赋值
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        #endregion

        #region 网格事件

        /// <summary>
        /// 点击进入投诉处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit1_ButtonClick_1(object sender, ButtonPressedEventArgs e)
        {
            // Current is the row the binding source is positioned on; with an empty grid it is
            // null and the click does nothing.
            if (TTSMessageInfoBindingSource.Current == null)
            {
                return;
            }
            //点击进入投诉处理
            OnComplaintSelected((TTSMessageInfo) TTSMessageInfoBindingSource.Current);
            // Focus returns to the grid after the ComplaintSelected subscribers have run.
            gvComplaintProblem.Focus();
        }

        /// <summary>
        /// 事件-客户投诉弹出
        /// </summary>
        /// <param name="ttsMessageInfo"></param>
        public void OnComplaintSelected(TTSMessageInfo ttsMessageInfo)
        {
            // Null records are not passed on to subscribers.
            if (ttsMessageInfo != null)
            {
                ComplaintSelected.Invoke(ttsMessageInfo);
            }
        }

        /// <summary>
        /// 获取网格焦点
        /// </summary>
        public void FocusGrid()
        {
            gvComplaintProblem.Focus();
        }

        /// <summary>
        /// 绘制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvComplaintProblem_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Styling is handed to ColorHelper twice: first with the state column's name, then by
            // its reminders rule, both given the same event and view.
            ColorHelper.SetRowCellStyle(e, "colComplaintState", null, null, null, gvComplaintProblem);
            ColorHelper.SetRemindersRowCellStyle(e, gvComplaintProblem);
        }

        private void gvComplaintProblem_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The operation column is bound to StateId, so CellValue is the row's status.
            // Completed or processed-but-unfinished rows get the caption 查看, and all others get
            // 处理. Caption, enabled flag and state are set on every draw of this cell, so each row
            // shows the caption for its own status.
            if (e.Column.Name == colOperation.Name)
            {
                ButtonEditViewInfo editInfo = (DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo)((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo)e.Cell).ViewInfo;
                if ((int)e.CellValue == (int)ComplaintProcessStatus.已完成 || (int)e.CellValue == (int)ComplaintProcessStatus.已处理未完成)
                {
                    editInfo.RightButtons[0].Button.Caption = @"查看";
                }
                else
                {
                    editInfo.RightButtons[0].Button.Caption = @"处理";
                }
                editInfo.RightButtons[0].Button.Enabled = true;
                editInfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
            }
        }

        /// <summary>
        /// 重置button事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Selecting index 0 keeps both lookups on a list item, so the int casts in
            // SetConditions have a value to unbox.
            cbbBigProblem.ItemIndex = 0;
            cbbProcessStatus.ItemIndex = 0;
            atxtSendStation.Text = string.Empty;
            atxtSendStation.Tag = null;
            txtWaybillNum.Text = string.Empty;
            new DateEditTimeController(dtMessageStartDate, dtMessageEndDate, 7, 30);//给时间控件赋值
        }
        #endregion
        #region 导出
        /// <summary>
        /// 导出button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {
                ShowProgress("请稍候...");

                // The criterion is built with the same steps as SetConditions and stored in the
                // same property, so later pager loads also use these inputs. GetTTSMessageData
                // returns the whole unpaged list.
                TTSMessageCriterion = new TTSMessageCriterion();
                TTSMessageCriterion.StartMessageTime = DateTime.Parse(dtMessageStartDate.DateTime.ToString("yyyy-MM-dd 00:00:00"));
                TTSMessageCriterion.EndMessageTime = DateTime.Parse(dtMessageEndDate.DateTime.ToString("yyyy-MM-dd 23:59:59"));
                TTSMessageCriterion.WaybillNo = txtWaybillNum.Text;
                TTSMessageCriterion.StateId = (int)cbbProcessStatus.EditValue;
                TTSMessageCriterion.BigProblemId = (int)cbbBigProblem.EditValue;
                TTSMessageCriterion.SendStationCode = SendStationCode;

                var ttsMessageInfos = ServiceInvoker.Invoke<IComplaintConsultService, IList<TTSMessageInfo>>(service =>
                service.GetTTSMessageData(TTSMessageCriterion), C5.Common.ModuleName.CRM);


                // A null or empty result shows a notice and stops before the save dialog.
                // HideProgress is called on each exit path, including the catch.
                if (ttsMessageInfos == null || ttsMessageInfos.Count <= 0)
                {
                    HideProgress();
                    CommonUI.ShowNoticeMessageBox("没有导出数据");
                    return;
                }

                Export("语音明细导出", ttsMessageInfos);
                HideProgress();

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                HideProgress();
            }
        }

        /// <summary>
        /// 导出方法
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="obj"></param>
        private void Export(string fileName, object obj)
        {
            // The default file name is the given title followed by today's date as yyyy-MM-dd, and
            // the filter offers only .xls.
            var saveFileDialog = new SaveFileDialog { Title = @"导出到Excel", FileName = fileName+DateTime.Now.ToString("yyyy-MM-dd"), Filter = @"Microsoft Excel|*.xls" };
            if (saveFileDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(saveFileDialog.FileName))
            {
                try
                {
                    //绑定数据
                    this.gridControl2.DataSource = obj;
                    // The grid briefly shows the full list instead of the current page, so
                    // ExportToXls writes every record. The finally block restores the binding
                    // source and column 0 even if the export throws.
                    this.gvComplaintProblem.BestFitColumns();

                    // Column 0 is the operation button column, so it is hidden to keep it out of
                    // the exported sheet.
                    this.gvComplaintProblem.Columns[0].Visible = false;
                    gridControl2.ExportToXls(saveFileDialog.FileName, new DevExpress.XtraPrinting.XlsExportOptions(DevExpress.XtraPrinting.TextExportMode.Text, true));
                }
                finally
                {
                    //导出excel还原数据
                    this.gridControl2.DataSource = this.TTSMessageInfoBindingSource;
                    this.gvComplaintProblem.Columns[0].Visible = true;
                }
                // If the user agrees, the saved file is started through the shell's Open verb,
                // which opens it in the program associated with .xls files.
                if (CommonUI.ShowMessageBox("您想打开文件吗？", "打开文件", MessageBoxButtons.YesNo,MessageBoxIcon.Question ,MessageBoxDefaultButton.Button1 ) == DialogResult.Yes)
                {
                    var process = new Process();
                    process.StartInfo.FileName = saveFileDialog.FileName;
                    process.StartInfo.Verb = "Open";
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    process.Start();
                }
            }
            // This also runs when the save dialog is cancelled, so column 0 is visible on every
            // exit from Export.
            this.gvComplaintProblem.Columns[0].Visible = true;
        }
        #endregion
    }
}

/*
 * A filter panel for complaint work orders. It turns the editor values into a
 * ComplaintProblemCriterion, lets the pager fetch pages from FindComplaintProblemForOrg into
 * gvComplaintProblem, and exports the full result of ExComplaintProblemForOrg through the second
 * grid to an xlsx file. The complaintProblemCriterion field is the shared state: SetConditions or
 * btnReport_Click writes it, and pagerControl1_LoadData reads it on every page request, so the
 * criterion must be built before the pager reloads. A station picked in the auto-complete box adds
 * a responsible-station filter. The operation button in a row raises ComplaintSelected for that
 * row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.ComplaintConsult.QueryUserControls
{
    public partial class UcComplaintQueryForORG : UcBaseControl
    {
        #region Members
        /// <summary>
        /// Code of the station picked in atxtComplaintStation. It is set only on a selection and
        /// cleared by any text change. Both SetConditions and the export wrap it as a "%code%"
        /// ParentStationCode filter.
        /// </summary>
        private string liabilityStationCode;
        /// <summary>
        /// Criterion used by every page request. Each search replaces it with a fresh object built
        /// from the editors.
        /// </summary>
        private ComplaintProblemCriterion complaintProblemCriterion;
        /// <summary>
        /// Handlers of ComplaintSelected, invoked when a row's operation button is clicked.
        /// </summary>
        private Action<ComplaintProblemInfo> complaintSelected;
        #endregion

        #region Properties
        /// <summary>
        /// 责任网点编码
        /// </summary>
        public string LiabilityStationCode
        {
            get { return liabilityStationCode; }
            set { liabilityStationCode = value; }
        }
        /// <summary>
        /// Callers can read or replace the criterion, but SetConditions and the export overwrite it
        /// with a new object.
        /// </summary>
        public ComplaintProblemCriterion ComplaintProblemCriterion
        {
            get { return complaintProblemCriterion; }
            set { complaintProblemCriterion = value; }
        }
        #endregion

        #region Events
        public event Action<ComplaintProblemInfo> ComplaintSelected
        {
            add { complaintSelected += value; }
            remove { complaintSelected -= value; }
        }
        #endregion

        /// <summary>
        /// InitializeComponent must run first so the grid, pager and button editor exist before
        /// they are wired. The pager shares complaintProblemInfoBindingSource with
        /// gvComplaintProblem, so each page its LoadData callback returns fills that grid.
        /// </summary>
        public UcComplaintQueryForORG()
        {
            InitializeComponent();
            GridViewHelper.Readonly(gvComplaintProblem);
            this.pagerControl1.BindingSource = this.complaintProblemInfoBindingSource;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(pagerControl1_LoadData);
            this.gvComplaintProblem.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gvComplaintProblem_CustomDrawCell);
            this.repositoryItemButtonEdit1.ButtonClick += new ButtonPressedEventHandler(repositoryItemButtonEdit1_ButtonClick);
        }
        #region Private Methods
        /// <summary>
        /// 选中投诉情况
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        public void OnComplaintSelected(ComplaintProblemInfo complaintProblemInfo)
        {
            // A null row raises nothing. Otherwise every subscribed handler receives the row.
            if (complaintProblemInfo != null)
                complaintSelected(complaintProblemInfo);
        }
        #endregion
        #region [UI Event]

        private void UcComplaintQueryForORG_Load(object sender, EventArgs e)
        {
            // Lookup sources are filled only at run time. Any exception goes to HandleUIException,
            // and the editors after the failing step stay unfilled.
            if (!DesignMode)
            {
                try
                {
                    MdmAutoCompleteHelper.InitManagerDownStationAutoComplete(atxtComplaintStation);
                    CrmComboBoxHelper.InitBigType(cbbBigProblem);
                    CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource);
                    this.InitComplaintType();//初始化投诉类型
                    EnumBindHelper.InitLookUpEdit(cbbComplaintCount, typeof(ComplaintCount));
                    EnumBindHelper.InitLookUpEdit(cbbProcessStatus, typeof(ComplaintProcessStatus));
                    EnumBindHelper.InitLookUpEdit(cbbPriorLevel, typeof(PriorLevel));
                    EnumBindHelper.InitLookUpEdit(cbbLastReplayStation, typeof(LastProcess));
                    CrmComboBoxHelper.InitProcessCategoryLookUpEdit(cbbProcessCategory, typeof(ComplaintProcessCategory), false);
                    // The process category starts at Complaint. btnReset_Click restores the same
                    // value.
                    cbbProcessCategory.EditValue = (int)ComplaintProcessCategory.Complaint;

                    // These repository items translate the ids in gvComplaintProblem rows into
                    // display text.
                    CrmComboBoxHelper.InitComplaintSource(gccbComplaintSource);
                    CrmComboBoxHelper.InitBigType(gccbBusinessBigProblemId);
                    CrmComboBoxHelper.InitSmallType(gccbBusinessSmallProblemId);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbReminders, typeof(RemindersType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbLastReplayStation, typeof(LastProcess));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbStateId, typeof(ComplaintProcessStatus));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintType, typeof(ComplaintType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbPriorLevel, typeof(PriorLevel));
                    MdmGridLookUpEditHelper.InitStation(gccbStation);
                    MdmGridLookUpEditHelper.InitStation(gccbRegisStationCode);

                    // These "Ex" items serve gridExComplaintData, the grid used only for export,
                    // so the spreadsheet shows display text rather than ids.
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbExBusinessTypeCode, typeof(BusinessType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbExComplaintType, typeof(ComplaintType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbExStateID, typeof(ComplaintProcessStatus));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbExPriorLevel, typeof(PriorLevel));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbExReminder, typeof(RemindersType));

                    //问题单类型
                    CrmComboBoxHelper.InitBigType(this.gccbExBusinessBigProblemId);
                    CrmComboBoxHelper.InitSmallType(this.gccbExBusinessSmallProblemId);

                    //登记网点
                    MdmGridLookUpEditHelper.InitStation(this.gccbExRegisterStationCode);

                    // btnReset_Click repeats this exact call, so a reset gives the date editors
                    // the same state they get on load.
                    new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 30);
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }
        /// <summary>
        /// Rebuilds the criterion and reloads the pager. It has no progress indicator or try/catch,
        /// so exceptions from SetConditions reach the caller.
        /// </summary>
        public void LoadData()
        {
            this.SetConditions();
            this.pagerControl1.ReLoadData();
        }

        /// <summary>
        /// 查询投诉信息
        /// </summary>
        public void SearchData()
        {
            // Same steps as btnSearch_Click, except that it ends with RefreshData where the button
            // calls ReLoadData.
            try
            {
                this.ShowProgress("");
                SetConditions();
                this.pagerControl1.RefreshData();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                this.HideProgress();
            }
        }
        /// <summary>
        /// Page callback for pagerControl1. pageIndex and pageSize are passed to the service
        /// unchanged. For example, page 3 with the designer's PageSize 15 sends PageIndex 3 and
        /// PageSize 15 along with the current criterion.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                PageCriterion<ComplaintProblemCriterion> pageCriterion = new PageCriterion<ComplaintProblemCriterion>
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = this.ComplaintProblemCriterion,
                };

                var pageData = ServiceInvoker.Invoke<IComplaintConsultService, PageData<ComplaintProblemInfo>>(service =>
                            service.FindComplaintProblemForOrg(pageCriterion), ModuleName.CRM);

                if (pageData != null)
                {
                    totalRecords = pageData.TotalRecords;
                    // Each returned row is stamped with the signed-in user's StationId as
                    // MonitorStationCode before the grid binds it.
                    if (pageData.DataBody != null && pageData.DataBody.Count > 0)
                    {
                        for (int i = 0; i < pageData.DataBody.Count; i++)
                        {
                            pageData.DataBody[i].MonitorStationCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                        }
                    }
                    // When DataBody is null, the pager gets null rows along with the server's
                    // total.
                    return pageData.DataBody;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // Reached when the service returns null or throws: zero records and no rows.
            totalRecords = 0;
            return null;
        }
        /// <summary>
        /// 初始化投诉类型
        /// </summary>
        private void InitComplaintType()
        {
            List<EnumComBoxInfo> enumBoxInfoList = new List<EnumComBoxInfo>();
            var complaintTypeDescription = EnumDescription.GetFieldTexts(typeof(ComplaintType));
            foreach (var item in complaintTypeDescription)
            {
                // AchievedPoint is left out of the filter list only. gccbComplaintType is bound to
                // the full enum, so rows of that type still display their text.
                if (item.FieldName == ComplaintType.AchievedPoint.ToString())
                {
                    continue;
                }
                EnumComBoxInfo enumBoxInfo = new EnumComBoxInfo { Key = item.EnumValue, Value = item.EnumDisplayText };
                enumBoxInfoList.Add(enumBoxInfo);
            }
            // The "All" entry goes in at index 0, so ItemIndex 0, which btnReset_Click uses, means
            // no type filter.
            EnumComBoxInfo enumComBoxInfo = new EnumComBoxInfo { Key = ComboCommonValue.ComboAllKey, Value = ComboCommonValue.ComboAllValue };
            enumBoxInfoList.Insert(0, enumComBoxInfo);
            cbbComplaintType.Properties.DataSource = enumBoxInfoList;
            cbbComplaintType.Properties.ValueMember = "Key";
            cbbComplaintType.Properties.DisplayMember = "Value";
            cbbComplaintType.Properties.Columns.Add(new LookUpColumnInfo("Value", ""));
            // Always true after the insert, so the editor starts on "All".
            if (enumBoxInfoList.Count > 0)
            {
                cbbComplaintType.EditValue = enumBoxInfoList[0].Key;
                cbbComplaintType.ItemIndex = 0;
            }
        }

        private void SetConditions()
        {
            // A new object each time, so no value from an earlier search survives.
            complaintProblemCriterion = new ComplaintProblemCriterion();
            // Blank or whitespace gives null, meaning no waybill filter. Otherwise the text is
            // trimmed and upper-cased: " ab12 " becomes "AB12".
            complaintProblemCriterion.WaybillNo = string.IsNullOrWhiteSpace(txtWaybillNum.Text) ? null : txtWaybillNum.Text.Trim().ToUpper();
            // These unboxing casts require each lookup's EditValue to hold a boxed int. Anything
            // else throws InvalidCastException, which the callers' catch blocks report.
            complaintProblemCriterion.BigProblemId = (int)cbbBigProblem.EditValue;
            complaintProblemCriterion.SmallProblemId = (int)cbbSmallProblem.EditValue;
            complaintProblemCriterion.StateId = (int)cbbProcessStatus.EditValue;
            complaintProblemCriterion.ComplaintSourceId = (int)cbbComplaintSource.EditValue;
            complaintProblemCriterion.ComplaintCount = (int)cbbComplaintCount.EditValue;
            complaintProblemCriterion.ComplaintType = (int)cbbComplaintType.EditValue;
            complaintProblemCriterion.PriorLevel = (int)cbbPriorLevel.EditValue;
            complaintProblemCriterion.LastReplyStation = (int)cbbLastReplayStation.EditValue;
            complaintProblemCriterion.StateCagetory = (int)cbbProcessCategory.EditValue;
            complaintProblemCriterion.ComplaintStartTime = ConvertToQuestionMark.ConvertDateEditValue(dtComplaintStartDate);
            complaintProblemCriterion.ComplaintEndTime = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtComplaintEndDate);
            if (!string.IsNullOrEmpty(this.LiabilityStationCode))
            {
                // For example, "A01" becomes "%A01%".
                complaintProblemCriterion.ParentStationCode = "%" + LiabilityStationCode + "%";
            }
            // Users whose station type is not HEAD are limited to their own station. Head-office
            // users get no ComplaintStationCode filter.
            if (NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType != StationType.HEAD)
            {
                complaintProblemCriterion.ComplaintStationCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
            }

        }

        /// <summary>
        /// Builds its own criterion instead of calling SetConditions. It has no waybill filter,
        /// uses Convert.ToInt32 (null gives 0) for the first four lookups, and sets
        /// ComplaintStationCode for every station type. It writes the shared field, so pager page
        /// changes use this criterion until SetConditions runs again.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {
                this.ShowProgress("");
                complaintProblemCriterion = new ComplaintProblemCriterion();
                complaintProblemCriterion.StateId = Convert.ToInt32(cbbProcessStatus.EditValue);
                complaintProblemCriterion.BigProblemId = Convert.ToInt32(cbbBigProblem.EditValue);
                complaintProblemCriterion.SmallProblemId = Convert.ToInt32(cbbSmallProblem.EditValue);
                complaintProblemCriterion.ComplaintType = Convert.ToInt32(cbbComplaintType.EditValue);
                complaintProblemCriterion.ComplaintStartTime = ConvertToQuestionMark.ConvertDateEditValue(dtComplaintStartDate);
                complaintProblemCriterion.ComplaintEndTime = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtComplaintEndDate);
                complaintProblemCriterion.ComplaintSourceId = (int)cbbComplaintSource.EditValue;
                complaintProblemCriterion.ComplaintCount = (int)cbbComplaintCount.EditValue;
                complaintProblemCriterion.PriorLevel = (int)cbbPriorLevel.EditValue;
                complaintProblemCriterion.LastReplyStation = (int)cbbLastReplayStation.EditValue;
                complaintProblemCriterion.StateCagetory = (int)cbbProcessCategory.EditValue;
                if (!string.IsNullOrEmpty(this.LiabilityStationCode))
                    complaintProblemCriterion.ParentStationCode = "%" + this.LiabilityStationCode + "%";
                complaintProblemCriterion.ComplaintStationCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                // No page index or size is given, and the export service returns a plain list.
                var pageCriterion = new PageCriterion<ComplaintProblemCriterion>
                {
                    Criterion = this.complaintProblemCriterion,
                };

                var complaintNotifyExcelInfoList = ServiceInvoker.Invoke<IComplaintConsultService, IList<ComplaintProblemInfo>>(service =>
                service.ExComplaintProblemForOrg(pageCriterion), ModuleName.CRM);
                // On a null or empty list, the progress indicator is hidden before the notice box
                // so it doesn't stay over the dialog.
                if (complaintNotifyExcelInfoList == null || complaintNotifyExcelInfoList.Count <= 0)
                {
                    this.HideProgress();
                    CommonUI.ShowNoticeMessageBox("没有要导出的数据。");
                    return;
                }

                this.Export("投诉工单统计", complaintNotifyExcelInfoList);

                this.HideProgress();

            }
            catch (Exception ex)
            {
                // With no finally block, the progress indicator is hidden separately on the
                // success, empty and failure paths.
                CommonUI.HandleUIException(ex);
                this.HideProgress();
            }

        }

        /// <summary>
        /// Asks for a target file, defaulting to the given name followed by a twelve-digit
        /// yyMMddHHmmss stamp. Nothing happens if the dialog is cancelled.
        /// </summary>
        private void Export(string fileName, object obj)
        {
            SaveFileDialog sf = new SaveFileDialog();
            sf.Title = "请选择保存的文件位置";
            sf.FileName = (string)fileName + DateTime.Now.ToString("yyMMddHHmmss");
            sf.Filter = string.Format("导出二进制XLSX拓展存储格式（{0}）|*.{0}", "xlsx");
            if (sf.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(sf.FileName))
            {
                // The export grid is bound to the list only for the export, and its columns are
                // best-fitted to that data. Afterwards it is rebound to bindingSource1.
                this.gridControl1.DataSource = obj;
                this.gridExComplaintData.BestFitColumns();
                //导出时要配置
                this.gridControl1.ExportToXlsx(sf.FileName, new DevExpress.XtraPrinting.XlsxExportOptions(DevExpress.XtraPrinting.TextExportMode.Text, true));
                this.gridControl1.DataSource = this.bindingSource1;
                // Answering Yes opens the file through the shell's Open verb, so the program
                // associated with .xlsx decides what opens it.
                if (CommonUI.ShowMessageBox("导出成功，是否打开文件？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    System.Diagnostics.Process openExec = new System.Diagnostics.Process
                    {
                        StartInfo =
                        {
                            FileName = sf.FileName,
                            Verb = "Open",
                            WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal,
                        }
                    };
                    openExec.Start();
                }
            }
        }

        void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Current is the focused row of the result grid. The "as" cast yields null for any
            // other type, and OnComplaintSelected ignores null. Focus then returns to the grid.
            if (this.complaintProblemInfoBindingSource.Current != null)
            {
                this.OnComplaintSelected(this.complaintProblemInfoBindingSource.Current as ComplaintProblemInfo);
                FocusGrid();
            }
        }
        public void FocusGrid()
        {
            this.gvComplaintProblem.Focus();
        }

        /// <summary>
        /// Same as SearchData, except that it calls ReLoadData.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.ShowProgress("");
                SetConditions();
                this.pagerControl1.ReLoadData();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                this.HideProgress();
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // ItemIndex 0 picks the first entry of each lookup. For cbbComplaintType that is the
            // "All" entry that InitComplaintType inserts.
            this.cbbBigProblem.ItemIndex = 0;
            this.cbbComplaintSource.ItemIndex = 0;
            this.cbbComplaintCount.ItemIndex = 0;
            this.cbbProcessStatus.ItemIndex = 0;
            this.cbbComplaintType.ItemIndex = 0;
            this.cbbPriorLevel.ItemIndex = 0;
            this.cbbLastReplayStation.ItemIndex = 0;
            this.cbbProcessCategory.EditValue = (int)ComplaintProcessCategory.Complaint;
            this.txtWaybillNum.Text = string.Empty;
            // Clearing the text fires atxtComplaintStation_TextChanged, which also drops
            // LiabilityStationCode.
            atxtComplaintStation.Text = string.Empty;
            new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 30);
        }

        private void cbbComplaintType_EditValueChanged(object sender, EventArgs e)
        {
            // Reloads the big-category list for online complaints, filtered by the chosen
            // complaint type. Convert.ToInt32 turns a null EditValue into 0.
            CrmComboBoxHelper.InitBigType(cbbBigProblem, BusinessType.线上投诉, Convert.ToInt32(cbbComplaintType.EditValue), true);
        }

        private void cbbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // The small-category list depends on the selected big category and is reloaded only
            // when EditValue holds an int.
            if (cbbBigProblem.EditValue is int)
                CrmComboBoxHelper.InitSmallType(cbbSmallProblem, (int)cbbBigProblem.EditValue, true);
        }

        private void gvComplaintProblem_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Cell colours for state, last replier, priority and type come from ColorHelper, keyed
            // by column name. Reminder styling is applied after that.
            ColorHelper.SetRowCellStyle(e, colComplaintState.Name, colLastReplayStation.Name, colPriorLevel.Name, colComplaintType.Name, this.gvComplaintProblem);
            ColorHelper.SetRemindersRowCellStyle(e, gvComplaintProblem);
        }

        private void gvComplaintProblem_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // colOperation is bound to StateId, so CellValue here is the row's state id. The (int)
            // cast needs a non-null int.
            if (e.Column.Name == "colOperation")
            {
                var viewInfo = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;
                // Only rows in the Complaint state get the "处理" caption and an enabled button.
                // Other states keep the designer's "操作" button.
                if ((int)e.CellValue == (int)ComplaintProcessStatus.Complaint)//未回复客户
                {
                    viewInfo.RightButtons[0].Button.Caption = "处理";
                    viewInfo.RightButtons[0].Button.Enabled = true;
                    viewInfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                }
            }

        }
        private void SetTriggersState(bool state)
        {
            atxtComplaintStation.TriggersEnabled = state;
        }

        #region 当前站点回调
        /// <summary>
        /// Text must be assigned before Tag and LiabilityStationCode, because that assignment fires
        /// TextChanged, which clears both. Setting them afterwards keeps the selection. Triggers
        /// are switched off around the assignment and back on afterwards.
        /// </summary>
        private void atxtComplaintStation_ItemSelected(object obj)
        {
            DataRowView dataRowView = obj as DataRowView;
            if (dataRowView != null)
            {
                this.SetTriggersState(false);
                this.atxtComplaintStation.Text = dataRowView["Name"] as string;
                this.atxtComplaintStation.Tag = dataRowView;

                this.LiabilityStationCode = dataRowView["code"] as string;
                this.SetTriggersState(true);
            }

        }

        /// <summary>
        /// Any edit discards the previous selection, so a partly typed name never filters by a
        /// stale station code.
        /// </summary>
        private void atxtComplaintStation_TextChanged(object sender, EventArgs e)
        {
            this.atxtComplaintStation.Tag = null;
            this.LiabilityStationCode = null;
        }
        #endregion


        #endregion
    }
}

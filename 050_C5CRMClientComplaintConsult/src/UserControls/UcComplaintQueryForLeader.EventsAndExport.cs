/*
 * Handles the filter panel of the leader query screen and exports query results to an xlsx file.
 * Choosing a business type enables or disables the complaint-only filters and reloads the
 * dependent lists: complaint type, then complaint source and big problem, then small problem. The
 * report button writes every filter into the ComplaintProblemCriterion field and calls the CRM
 * complaint-consult service. It marks each returned row's time-out and over-time flags, then
 * passes the list to Export. Export briefly binds the list to gridControl1, writes the file and
 * rebinds bindingSource1. Station and office text boxes keep the chosen codes in Tag, and
 * btnReport_Click reads them from there later.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using C5.CRM.Client.Service;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service.Controls;
using C5.Mdm.Service.Contract;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Utility;
using C5.CRM.Client.Common;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Export;
using NORRAREL.Framework.Client.FileHelper;
using C5.CRM.Service.Contract.IService;
using C5.Mdm.Service.Contract.CustomerModel;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Utility.Extensions;
using C5.CRM.Client.Config.Utility;
using Define;
using Newtonsoft.Json;
using C5.CRM.Client.Common.Controls;
using C5.Mdm.Service.Contract.Model;
using System.Web;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 领导查询界面
    /// </summary>
    public partial class UcComplaintQueryForLeader : UcBaseControl
    {
        /// <summary>
        /// cbbBusinessTypeCode_EditValueChanged compares the business type's EditValue, as a
        /// string, with this constant. On a match it disables and resets the complaint type and
        /// returns before the per-type branches.
        /// </summary>
        private const string SkipBusinessTypeValue = "";

        /// <summary>
        /// Raises OnComplaintSelected for the binding source's current row, then moves focus back
        /// to the grid. It does nothing when there is no current item, for example when the grid is
        /// empty.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (complaintProblemInfoBindingSource.Current != null)
            {
                OnComplaintSelected(this.complaintProblemInfoBindingSource.Current as ComplaintProblemInfo);
                FocusGrid();//修复状态BUG，打开页签，没有默认选中工单
            }
        }

        /// <summary>
        /// 焦点定到网格
        /// </summary>
        public void FocusGrid()
        {
            gvComplaintProblem.Focus();
        }

        /// <summary>
        /// 重置
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            cbbBigProblem.ItemIndex = 0;
            cbbRegisterCode.ItemIndex = 0;
            cbbProcessStatus.ItemIndex = 0;
            cbbComplaintType.ItemIndex = 0;
            autoRegisterStation.Text = string.Empty;
            // This overrides the ItemIndex = 0 set above for the same combo, so this value is the
            // process status the screen starts with after a reset.
            cbbProcessStatus.EditValue = 50;
            // If the value changes, the assignment raises cbbBusinessTypeCode_EditValueChanged.
            // That handler re-enables or disables the complaint-only filters and rebuilds the
            // dependent lists.
            cbbBusinessTypeCode.EditValue = 1;
            txtWaybillNum.Text = string.Empty;
            atxtOfficeCode.Text = string.Empty;
            cbbComplaintSource.ItemIndex = 0;
            cbbRgisterOrg.ItemIndex = 0;
            autoAcceptStation.Text = string.Empty;
            cbbxiezhu.ItemIndex = 0;
            new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 30);//一周以内
            txtRegisterCode.Text = string.Empty;
            dtCompleteTimeStart.Text = string.Empty;
            dtCompleteTimeEnd.Text = string.Empty;
            // btnReport_Click appends these time-of-day bounds to the chosen start and end dates,
            // so the defaults make the date range cover whole days.
            teComplaintStartTime.EditValue = "00:00:00";
            teComplaintEndTime.EditValue = "23:59:59";
            cbbComplaintCount.ItemIndex = 0;//催单默认为全部

            //协催
            this.txtActiveAssistDutyStation.Text = string.Empty;
            // btnReport_Click casts Tag to List<string> whenever the text box is non-empty, so
            // text and Tag are cleared together.
            this.txtActiveAssistDutyStation.Tag = null;
            this.txtActiveAssistSendStation.Text = string.Empty;
            this.txtActiveAssistSendStation.Tag = null;
            // Resets the claim-state filter, which btnReport_Click always reads with a direct int
            // cast.
            cmbClaimState.ItemIndex = 0;
        }

        /// <summary>
        /// The complaint-only filters are enabled only when the business type is COMPLAINT. The
        /// direct int cast expects EditValue to hold a boxed int.
        /// </summary>
        private void cbbBusinessTypeCode_EditValueChanged(object sender, EventArgs e)
        {
            if ((int)cbbBusinessTypeCode.EditValue != (int)BusinessType.COMPLAINT)
            {
                cbbComplaintType.Enabled = false;
                atxtOfficeCode.Enabled = false;
                autoAcceptStation.Enabled = false;
                cbbRgisterOrg.Enabled = false;
                cbbxiezhu.Enabled = false;
                txtRegisterCode.Enabled = false;
                dtCompleteTimeStart.Enabled = false;
                dtCompleteTimeEnd.Enabled = false;
            }
            else
            {
                cbbComplaintType.Enabled = true;
                atxtOfficeCode.Enabled = true;
                autoAcceptStation.Enabled = true;
                cbbRgisterOrg.Enabled = true;
                cbbxiezhu.Enabled = true;
                txtRegisterCode.Enabled = true;
                dtCompleteTimeStart.Enabled = true;
                dtCompleteTimeEnd.Enabled = true;
            }
            if (cbbBusinessTypeCode.EditValue.ToString() == SkipBusinessTypeValue)
            {
                cbbComplaintType.Enabled = false;
                // If the complaint type is already at index 0, assigning 0 again would not change
                // its EditValue, so no change event would fire. The handler is therefore called
                // directly. Otherwise the assignment itself triggers the reload of the big-problem
                // and source lists.
                if (cbbComplaintType.ItemIndex == 0)
                {
                    this.cbbComplaintType_EditValueChanged(null, null);
                }
                else
                {
                    cbbComplaintType.ItemIndex = 0;
                }
                return;
            }
            var value = EnumHelper.GetEnumByValue<BusinessType>(cbbBusinessTypeCode.EditValue);
            if (value == BusinessType.COMPLAINT) //投诉
            {
                cbbComplaintType.Enabled = true;
                // For complaints the two problem labels show big and small problem. Other business
                // types switch them to problem type and handle state below.
                lblBigProblem.Text = Consts.LblBigProblem;
                lblSmallProblem.Text = Consts.LblSmallProblem;
                if (cbbComplaintType.ItemIndex == 0)
                {
                    this.cbbComplaintType_EditValueChanged(null, null);
                }
                else
                {
                    cbbComplaintType.ItemIndex = 0;
                }
                return;
            }
            else
            {
                cbbComplaintType.Enabled = false;
                // If resetting the complaint type fires cbbComplaintType_EditValueChanged, that
                // handler fills cbbBigProblem with complaint problems. The InitBigType call after
                // it replaces them with the list for the chosen business type, so this order must
                // be kept.
                cbbComplaintType.ItemIndex = 0;
                lblBigProblem.Text = Consts.LblProblemType;
                lblSmallProblem.Text = Consts.LblHandleState;
                CrmComboBoxHelper.InitBigType(cbbBigProblem, EnumHelper.GetEnumByValue<BusinessType>(cbbBusinessTypeCode.EditValue), true);
            }

        }


        /// <summary>
        /// Reloads the big-problem list for complaints of the chosen complaint type, then reloads
        /// the complaint-source list. The three listed complaint types each get a source list
        /// filtered for that type, and any other value uses the unfiltered overload.
        /// </summary>
        private void cbbComplaintType_EditValueChanged(object sender, EventArgs e)
        {
            CrmComboBoxHelper.InitBigType(cbbBigProblem, BusinessType.COMPLAINT, (int)cbbComplaintType.EditValue, true);
            switch ((int)cbbComplaintType.EditValue)
            {
                case (int)ComplaintType.NORMAL_COMPLAINT_WORK:
                    CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource, ComplaintType.NORMAL_COMPLAINT_WORK, true);
                    break;
                case (int)ComplaintType.REAL_NAME_COMPLAINT_WORK:
                    CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource, ComplaintType.REAL_NAME_COMPLAINT_WORK, true);
                    break;
                case (int)ComplaintType.PRESEND_UNREPORT_COMPLAINT_WORK:
                    CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource, ComplaintType.PRESEND_UNREPORT_COMPLAINT_WORK, true);
                    break;
                default:
                    CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource);
                    break;
            }
        }

        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // The `is int` test is false for null or any non-int value, and in that case the
            // small-problem list is left as it was.
            if (cbbBigProblem.EditValue is int)
                CrmComboBoxHelper.InitSmallType(cbbSmallProblem, (int)cbbBigProblem.EditValue, true);
        }

        private void gvComplaintProblem_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Deadline colouring is applied first and the reminder marking second, so where both
            // set a style the reminder style is applied last.
            ColorHelper.SetRowCellStyle(e, Consts.BOrderOffset, Consts.TimeOut, Consts.OverTime, Consts.NoticeOverTime, gvComplaintProblem);
            //催单红人标记
            ColorHelper.SetRemindersRowCellStyle(e, gvComplaintProblem);

        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {
                ShowProgress("正在查询数据");
                // A new criterion replaces the field on every run, so no filter from an earlier
                // query carries over.
                ComplaintProblemCriterion = new ComplaintProblemCriterion();
                #region 将界面上的查询条件赋值
                // Convert.ToInt32 turns a null EditValue into 0, but the direct int casts below
                // throw unless the combo holds a boxed int; any throw lands in the catch block.
                ComplaintProblemCriterion.StateId = Convert.ToInt32(cbbProcessStatus.EditValue);
                ComplaintProblemCriterion.TypeCode = Convert.ToInt32(cbbBusinessTypeCode.EditValue);
                ComplaintProblemCriterion.BigProblemId = Convert.ToInt32(cbbBigProblem.EditValue);
                ComplaintProblemCriterion.SmallProblemId = Convert.ToInt32(cbbSmallProblem.EditValue);
                ComplaintProblemCriterion.ComplaintType = Convert.ToInt32(cbbComplaintType.EditValue);
                ComplaintProblemCriterion.CurrentStationType = GetRegisterStationType();
                ComplaintProblemCriterion.IsApplyAssist = (int)cbbxiezhu.EditValue;
                ComplaintProblemCriterion.ComplaintSourceId = (int)cbbComplaintSource.EditValue;
                ComplaintProblemCriterion.ComplaintCount = (int)cbbComplaintCount.EditValue;//催单次数
                // Both dates must have text, or neither bound is set. Each bound joins the date
                // part as yyyy-MM-dd with the time editor's time of day and then parses the
                // result.
                if (!string.IsNullOrEmpty(dtComplaintStartDate.Text) && !string.IsNullOrEmpty(dtComplaintEndDate.Text))
                {
                    ComplaintProblemCriterion.ComplaintStartTime = DateTime.Parse(dtComplaintStartDate.DateTime.ToString("yyyy-MM-dd") + " " + teComplaintStartTime.Time.TimeOfDay.ToString());
                    ComplaintProblemCriterion.ComplaintEndTime = DateTime.Parse(dtComplaintEndDate.DateTime.ToString("yyyy-MM-dd") + " " + teComplaintEndTime.Time.TimeOfDay.ToString());
                }

                if (!string.IsNullOrEmpty(txtRegisterCode.Text))
                {
                    ComplaintProblemCriterion.RegisterCode = txtRegisterCode.Text;
                }
                // The code sent is the AcceptStationCode property, not the Tag. Tag only gates the
                // filter, and ckeIsSelectBNet_CheckedChanged clears Tag and text, which turns this
                // filter off.
                if (autoAcceptStation.Enabled && !string.IsNullOrWhiteSpace(autoAcceptStation.Text) && autoAcceptStation.Tag != null)
                {
                    ComplaintProblemCriterion.AcceptStationCode = AcceptStationCode;
                }
                // atxtOfficeCode_ItemSelected stores the office code in Tag. When Tag is not a
                // DataRowView, the displayed text is sent as the office name.
                if (atxtOfficeCode.Tag != null)
                {
                    var row = atxtOfficeCode.Tag as DataRowView;
                    ComplaintProblemCriterion.OfficeName = row != null ? row[MdmOffice.F_Name].ToString() : atxtOfficeCode.Text;
                }
                // Whole network clears both station filters. Manage-area and region-manage users
                // are still limited by their own station as ManagerAreaCode. The anonymous centre
                // filters by register station, and everyone else filters by complaint station.
                if (chkAllComplaint.Checked)
                {
                    //表示是全网
                    ComplaintProblemCriterion.RegisterStationCode = null;
                    ComplaintProblemCriterion.ComplaintStationCode = null;
                    if (AuthManager.AuthUserInfo.StationType == C5.Common.StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == C5.Common.StationType.REGION_MANAGE)
                    {
                        ComplaintProblemCriterion.ManagerAreaCode = AuthManager.AuthUserInfo.StationId;
                    }
                }
                else if (AuthManager.AuthUserInfo.StationId == Consts.AnnoStationCode)//是匿名中心
                {
                    ComplaintProblemCriterion.RegisterStationCode = AuthManager.AuthUserInfo.StationId;
                }
                else
                {
                    ComplaintProblemCriterion.ComplaintStationCode = AuthManager.AuthUserInfo.StationId;
                }
                // This runs after the scope branches and overrides them: the user's station
                // becomes the register station and the complaint-station filter is dropped.
                if (chkRegisterStation.Checked)
                {
                    ComplaintProblemCriterion.RegisterStationCode = AuthManager.AuthUserInfo.StationId;
                    ComplaintProblemCriterion.ComplaintStationCode = null;
                }

                if (chkUnFinish.Checked)
                {
                    ComplaintProblemCriterion.StateCagetory = 100;//未解决
                }
                // The duty and send station filters are independent. Either one, or both, sets
                // ActivedAssistFlag to 1 and supplies its own code list from the text box's Tag.
                if (!string.IsNullOrEmpty(txtActiveAssistDutyStation.Text))
                {
                    //如果是发布方
                    ComplaintProblemCriterion.ActivedAssistFlag = 1;
                    ComplaintProblemCriterion.ActivedAssistDutyCodeList = (List<string>)this.txtActiveAssistDutyStation.Tag;
                }
                if (!string.IsNullOrEmpty(txtActiveAssistSendStation.Text))
                {
                    //如果是值班方
                    ComplaintProblemCriterion.ActivedAssistFlag = 1;
                    ComplaintProblemCriterion.ActivedAssistSendCodeList = (List<string>)this.txtActiveAssistSendStation.Tag;
                }

                //认领状态
                ComplaintProblemCriterion.ClaimState = (int)this.cmbClaimState.EditValue;



                if (this.ckeIsSelectBNet.Checked)
                {
                    //认领标识 标识为1已认领 标识为 0未认领
                    ComplaintProblemCriterion.DistinctId = "0";
                    //表示协催
                    ComplaintProblemCriterion.ActivedAssistFlag = 1;
                }

                #endregion 将界面上的查询条件赋值

                // Only Criterion is set, so the paging members keep their defaults.
                PageCriterion<ComplaintProblemCriterion> pageCriterion = new PageCriterion<ComplaintProblemCriterion>()
                {
                    Criterion = ComplaintProblemCriterion
                };
                IList<ComplaintDataInfo> list = ServiceInvoker.Invoke<IComplaintConsultService, IList<ComplaintDataInfo>>(c => c.GetComplaintDataForLead(pageCriterion), C5.Common.ModuleName.CRM);
                // A null or empty result shows a notice and skips both the flag computation and
                // the export.
                if (list == null || list.Count <= 0)
                {
                    HideProgress();
                    CommonUI.ShowNoticeMessageBox("没有符合条件的数据");
                    return;
                }
                // Both flag passes must run before Export, which writes the IsTimeOut and
                // IsOverTime text columns. The two passes don't depend on each other.
                InitTimeOutData(list);
                InitOverTime(list);
                Export("客情处理概要", list);
                HideProgress();
            }
            catch (Exception ex)
            {
                // Any exception, from a cast, the service call or the export, is handled here, and
                // the progress indicator is hidden on this path as well.
                ExceptionHelper.HandleException(ex);
                HideProgress();
            }
        }

        /// <summary>
        /// Shows a save dialog whose default name is the given prefix followed by
        /// CoreTime.GetSystemDate. Cancelling or a blank name returns before the grid is touched.
        /// </summary>
        private void Export(string fileName, object obj)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "导出";
            saveFileDialog.FileName = fileName + CoreTime.GetSystemDate;
            saveFileDialog.Filter = "xlsx documents(*.xlsx)|*.xlsx";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (string.IsNullOrWhiteSpace(saveFileDialog.FileName))
                {
                    return;
                }
            }
            else
            {
                return;
            }

            // The export grid is pointed at the result list only for the write, then put back on
            // bindingSource1. If ExportToXlsx throws, the rebind is not reached and the exception
            // goes to the caller's catch.
            gridControl1.DataSource = obj;
            gridExComplaintData.BestFitColumns();
            this.gridControl1.ExportToXlsx(saveFileDialog.FileName);
            gridControl1.DataSource = bindingSource1;
            DialogResult result = CommonUI.ShowMessageBox("操作完成，是否打开文件位置？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                // Starts the saved file itself with the Open verb, so the shell opens it in the
                // program associated with .xlsx.
                var p = new Process()
                {
                    StartInfo = new ProcessStartInfo()
                    {
                        FileName = saveFileDialog.FileName,
                        Verb = "Open",
                        WindowStyle = ProcessWindowStyle.Normal
                    }
                };
                p.Start();
            }
        }

        /// <summary>
        /// 初始化客情超时
        /// </summary>
        /// <param name="list"></param>
        private void InitOverTime(IList<ComplaintDataInfo> list)
        {
            // A row is over time when more than 30 minutes pass between ComplaintTime and
            // ProcessTime, or, if there is no ProcessTime, between ComplaintTime and the system
            // time. Example: complaint at 10:00, processed at 10:45, gives 10:30 < 10:45, so 超时;
            // processed at 10:20 gives 未超时. ComplaintTime must have a value.
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    item.OverTime = item.ProcessTime != null ? (item.ComplaintTime.Value.AddMinutes(30) < item.ProcessTime) : item.ComplaintTime.Value.AddMinutes(30) < CoreTime.SystemTime;
                    item.IsOverTime = item.OverTime ? "超时" : "未超时";
                }
            }
        }

        /// <summary>
        /// Loads every small problem once. For each item it scans the rows with a non-empty level
        /// until one matches the item's SmallProblemId and IsTimeOut returns true; the first match
        /// sets TimeOut. TimeOut is only ever set to true here. If the table is null or empty, no
        /// item is changed.
        /// </summary>
        private void InitTimeOutData(IList<ComplaintDataInfo> list)
        {
            DataTable barcodeServiceTypes = CrmBaseDataService.FindAllSmallProblem();
            if (barcodeServiceTypes != null && barcodeServiceTypes.Rows.Count > 0)
            {
                foreach (var item in list)
                {
                    ComplaintProcessStatus status = EnumHelper.GetEnumByValue<ComplaintProcessStatus>(item.StateId);
                    for (int i = 0; i < barcodeServiceTypes.Rows.Count; i++)
                    {
                        // The level is read with `as string`, so a row whose level is not a string
                        // gives null and is skipped.
                        if (!string.IsNullOrEmpty(barcodeServiceTypes.Rows[i][CrmSmallProblem.F_ComplatintLevel] as string))
                        {
                            ComplatintLevel complatintLevel = EnumHelper.GetEnumByValue<ComplatintLevel>(barcodeServiceTypes.Rows[i][CrmSmallProblem.F_ComplatintLevel]);
                            if (item.SmallProblemId == Convert.ToInt32(barcodeServiceTypes.Rows[i][CrmSmallProblem.F_ID]) && IsTimeOut(item.ComplaintTime, complatintLevel, status))
                            {
                                item.TimeOut = true;
                                break;
                            }
                        }
                    }
                    item.IsTimeOut = item.TimeOut ? "超时" : "未超时";
                }
            }
        }

        /// <summary>
        /// Reports a time-out only for the three unresolved statuses: level one after 3 days and
        /// level two after 7 days, measured with a strict comparison against the system time.
        /// Example: level two, complaint 8 days ago, status UNRESOLVED gives true; 5 days ago gives
        /// false. A null time, any other level or any other status gives false.
        /// </summary>
        private bool IsTimeOut(DateTime? complaintTime, ComplatintLevel complatintLevel, ComplaintProcessStatus complaintProcessStatus)
        {
            if (complaintTime != null)
            {
                switch (complatintLevel)
                {

                    case ComplatintLevel.LVEVL_ONE:
                        if (complaintTime.Value.AddDays(3) < CoreTime.SystemTime)
                        {
                            if (complaintProcessStatus == ComplaintProcessStatus.UNRESOLVED ||
                                    complaintProcessStatus == ComplaintProcessStatus.UNRESOLVED_COMPLAINT_RETURN ||
                                    complaintProcessStatus == ComplaintProcessStatus.UNRESOLVED_COMPLAINT_TO_OTHER)
                            {
                                return true;
                            }
                        }
                        break;

                    case ComplatintLevel.LVEVL_TWO:
                        if (complaintTime.Value.AddDays(7) < CoreTime.SystemTime)
                        {
                            if (complaintProcessStatus == ComplaintProcessStatus.UNRESOLVED ||
                                    complaintProcessStatus == ComplaintProcessStatus.UNRESOLVED_COMPLAINT_RETURN ||
                                    complaintProcessStatus == ComplaintProcessStatus.UNRESOLVED_COMPLAINT_TO_OTHER)
                            {
                                return true;
                            }
                        }
                        break;
                }
            }
            return false;
        }

        private void atxtOfficeCode_TextChanged(object sender, EventArgs e)
        {
            // Typing clears the stored code, so a stale selection is not sent. In
            // atxtOfficeCode_ItemSelected, Tag is assigned after Text, so a TextChanged raised by
            // that assignment cannot wipe the new code.
            atxtOfficeCode.Tag = null;
        }

        private void atxtOfficeCode_ItemSelected(object obj)
        {
            DataRowView row = obj as DataRowView;
            if (row != null)
            {
                atxtOfficeCode.TriggersEnabled = false;
                atxtOfficeCode.Text = row[MdmOffice.F_Name] as string;
                atxtOfficeCode.Tag = row[MdmOffice.F_Code];
                atxtOfficeCode.TriggersEnabled = true;
            }
        }

        private void dtCompleteTimeEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(dtCompleteTimeEnd.Text) || string.IsNullOrEmpty(dtCompleteTimeStart.Text))
            {
                return;
            }
            // Both bounds take their time part from teComplaintEndTime, so in effect the
            // comparison is between the two dates.
            DateTime startTime = Convert.ToDateTime(dtCompleteTimeStart.DateTime.ToString("yyyy-MM-dd") + " " + teComplaintEndTime.Time.TimeOfDay.ToString());
            DateTime endTime = Convert.ToDateTime(dtCompleteTimeEnd.DateTime.ToString("yyyy-MM-dd") + " " + teComplaintEndTime.Time.TimeOfDay.ToString());
            if (endTime < startTime)
            {
                CommonUI.ShowMessageBox("完成时间止起必须大于完成时间开始");
                dtCompleteTimeEnd.Text = null;
                return;
            }
            // Days counts whole days, so a 30-day gap is kept and a 31-day gap shows the message
            // and clears the end date.
            if ((dtCompleteTimeEnd.DateTime - dtCompleteTimeStart.DateTime).Days > 30)
            {
                CommonUI.ShowMessageBox("完成时间间隔为不能大于30天，系统默认完成结束日期为开始时间30天后");
                dtCompleteTimeEnd.Text = null;
            }
        }

        private void dtCompleteTimeStart_EditValueChanged(object sender, EventArgs e)
        {
            // The end-date check runs again only when an end date exists. The end handler also
            // returns early if the start date is empty.
            if (string.IsNullOrEmpty(dtCompleteTimeEnd.Text))
            {
                return;
            }
            dtCompleteTimeEnd_EditValueChanged(sender, e);
        }

        private void btnSelectDutyStation_Click(object sender, EventArgs e)
        {
            // The picker fills the duty-station text box, and btnReport_Click reads the box's text
            // and its Tag list.
            C5.Mdm.Client.Service.Controls.UcDownStationList.ShowStation(this.txtActiveAssistDutyStation);
        }

        private void btnSelectSendStation_Click(object sender, EventArgs e)
        {
            C5.Mdm.Client.Service.Controls.UcDownStationList.ShowStation(this.txtActiveAssistSendStation);
        }

        private void ckeIsSelectBNet_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches clear the register and accept station text and Tag; only Enabled
            // differs. The accept-station filter stays off until a new station is chosen.
            if (this.ckeIsSelectBNet.Checked)
            {
                this.autoRegisterStation.Enabled = false;
                this.autoRegisterStation.Tag = null;
                this.autoRegisterStation.Text = null;
                this.autoAcceptStation.Enabled = false;
                this.autoAcceptStation.Tag = null;
                this.autoAcceptStation.Text = null;
            }
            else
            {
                this.autoRegisterStation.Enabled = true;
                this.autoRegisterStation.Tag = null;
                this.autoRegisterStation.Text = null;
                this.autoAcceptStation.Enabled = true;
                this.autoAcceptStation.Tag = null;
                this.autoAcceptStation.Text = null;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit Dispose, before
            // the base class cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

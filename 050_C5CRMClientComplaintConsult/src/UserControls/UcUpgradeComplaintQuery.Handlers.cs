/*
 * Event handlers for a complaint query screen: resetting the filter inputs, reloading small
 * problem types when the big type changes, colouring grid cells and rows, keeping selected ids on
 * autocomplete boxes, opening the import views, and exporting the current query results. The
 * export path runs SetConditions, passes ComplaintProblemCriterion to the complaint service,
 * writes the rows through ExportToXls, and then offers to open the saved file. Each autocomplete
 * box keeps its selected id in Tag. That id is set only by the ItemSelected handlers and is
 * cleared when the text is typed or reset.
 */
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.DataContracts.Request;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service.Adaptors;
using C5.Mdm.Service.Contract.Adaptors;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core.Attributes;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Utility.Helper;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Service.Contract.DataContracts.Response;
using NORRAREL.WDGJ.Client.CommonBusiness;
using String = System.String;
using C5.Common;
using C5.CRM.Common;
using C5.CRM.Client.ComplaintConsult.EntityFactory;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 投诉分页查询
    /// </summary>
    public partial class UcUpgradeComplaintQuery : UcBaseControl
    {
        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Most lookups go back to their first item. Process category is set by EditValue 10
            // instead, so it depends on a list item with that value existing.
            this.cbbBigProblem.ItemIndex = 0;
            this.cbbComplaintSource.ItemIndex = 0;
            this.cbbComplaintCount.ItemIndex = 0;
            this.cbbProcessStatus.ItemIndex = 0;
            cbbRemindersStatus.ItemIndex = 0;
            cbbAppealStatus.ItemIndex = 0;
            this.cbbProcessCategory.EditValue = 10;
            this.cbbPriorLevel.ItemIndex = 0;
            this.cbbLastReplayStation.ItemIndex = 0;
            this.cbbTimeOut.ItemIndex = 0;
            this.cbbRegisterCode.ItemIndex = 0;
            this.txtWaybillNum.Text = string.Empty;
            this.txtRegisterCode.Text = string.Empty;
            this.autoRegisterStation.Text = string.Empty;
            this.atxtOfficeCode.Text = string.Empty;
            this.dtCompliantCompleteStartDate.Text = string.Empty;
            this.dtCompliantCompleteEndDate.Text = string.Empty;

            chkMyRegister.Checked = false;

            // The complaint start and end date editors are bound to a DateEditTimeController with
            // the arguments 7 and 90. InitTimeControl then runs after that binding.
            new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 90);
            new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 90);

            InitTimeControl();

            this.txtCustomerTel.Text = string.Empty;
            //清空完成日期到日期
            dtCompliantCompleteStartDate.Text = dtCompliantCompleteEndDate.Text = null;

            luDecisionResult.ItemIndex = 0;
            txtBeComplaintOrgCode.Text = string.Empty;
            // The Tag holds the id set by txtBeComplaintOrgCode_ItemSelected. Clearing only the
            // text would leave the old id attached to an empty box.
            txtBeComplaintOrgCode.Tag = null;
            luIsTwiceComplaint.ItemIndex = 0;
            txtMinGoodsValue.Text = string.Empty;
            txtMaxGoodsValue.Text = string.Empty;

            // Every item in the station type list is unchecked one by one, and then the shown text
            // is cleared so the editor does not still display the old selection.
            ccbeLastStaionType.SelectionStart = 0;
            //把复选框全部清除
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in ccbeLastStaionType.Properties.Items)
            {
                item.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
            ccbeLastStaionType.Text = null;
            cbbComplaintSignType.ItemIndex = 0;
            chkPedestrian.Checked = false;
            this.cbbDutyReplyType.ItemIndex = 0;
            //清空投诉人
            this.cbbRegisterUserCode.ItemIndex = 0;
            cbbOrderTag.ItemIndex = 0;

            this.cbbOrderChannel.ItemIndex = 0;
        }

        /// <summary>
        /// 问题大类修改时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue is unboxed straight to int. A null or non-int value throws here, so the
            // big problem lookup must always hold an int value when this event fires.
            CrmComboBoxHelper.InitSmallType(this.cbbSmallProblem, (int)this.cbbBigProblem.EditValue, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gvComplaintProblem_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (gvComplaintProblem != null)
            {
                // The split code is shown in purple only when the last replier, the acceptor and
                // the logged-in user are the same non-empty code.
                ComplaintProblemInfo row = gvComplaintProblem.GetRow(e.RowHandle) as ComplaintProblemInfo;
                if (row != null && !string.IsNullOrEmpty(row.LastReplyUserCode) && row.LastReplyUserCode == row.AcceptUserCode && row.AcceptUserCode == AuthManager.AuthUserInfo.LoginName)
                {
                    if (e.Column.Name == CrmFieldFormatConfig.Field_ComplaintSplitCode)
                    {
                        e.Appearance.ForeColor = Color.Purple;
                    }
                }

                // The last treater type and original decision colouring apply only to rows whose
                // LastTreaterCode is not null.
                if (row != null && row.LastTreaterCode != null)
                {
                    if (e.Column.Name.Equals(CrmFieldFormatConfig.Field_LastTreaterType))
                    {
                        string lastTreaterType = row.LastTreaterType;
                        if (!string.IsNullOrEmpty(lastTreaterType))
                        {
                            // The last treater type cell turns red only for the MANAGE_AREA and
                            // REGION_MANAGE station types. Any other type, or an empty type, keeps
                            // the default colour.
                            if (lastTreaterType.Equals(StationType.MANAGE_AREA) || lastTreaterType.Equals(StationType.REGION_MANAGE))
                            {
                                e.Appearance.ForeColor = Color.Red;
                            }
                        }
                    }

                    if (e.Column.Name.Equals(CrmFieldFormatConfig.Field_OriginalDecisionResult))
                    {
                        //初裁=>终裁(原始：责任网点，终裁：终裁部门)
                        if (row.OriginalDecisionResult == 0 && row.DecisionResult != row.OriginalDecisionResult)
                        {
                            e.Appearance.ForeColor = Color.Red;
                        }
                    }
                }
            }

            string stationType;
            if (gvComplaintProblem != null)
            {
                // The station type is read from the cell's display text, not its raw value, so it
                // is compared against the StationType constants as it is shown in the grid.
                stationType = gvComplaintProblem.GetRowCellDisplayText(e.RowHandle, CrmFieldFormatConfig.Field_ProblemStationType);
                if (stationType == StationType.HEAD || stationType == StationType.MANAGE_AREA || stationType == StationType.REGION_MANAGE)
                {
                    ColorHelper.SetRowCellStyle(e, CrmFieldFormatConfig.Field_ToDeptCode, null, CrmFieldFormatConfig.BtnSelect, CrmFieldFormatConfig.BtnSelect_Edit, gvComplaintProblem);
                }
                else
                {
                    ColorHelper.SetRowCellStyle(e, CrmFieldFormatConfig.Field_ToDeptCode, null, CrmFieldFormatConfig.BtnSelect, CrmFieldFormatConfig.BtnSelect_Edit, gvComplaintProblem);
                }
            }

            // This confirm reply styling runs for every cell event, whatever the column.
            // ColorHelper is handed the event, both field names and the grid.
            ColorHelper.SetRowCellStyle(e, CrmFieldFormatConfig.Field_ConfirmReply, CrmFieldFormatConfig.Field_ConfirmResolveProblem, null, null, gvComplaintProblem);

            // The required reply time column is coloured only when its cell holds a real value.
            // Null and DBNull cells keep their default look.
            if (!string.IsNullOrEmpty(e.Column.Name) && e.Column.Name == CrmFieldFormatConfig.Field_CustomerRequireReplyTime && this.gvComplaintProblem.GetRowCellValue(e.RowHandle, e.Column) != null && this.gvComplaintProblem.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value)
            {

                var info = gvComplaintProblem.GetRow(e.RowHandle) as ComplaintProblemInfo;
                if (info != null)
                {
                    // A row still open, with no valid call start, completion or assist date, is
                    // shown red when a required reply time exists and dark orange otherwise. Once
                    // any of those three dates is set, the cell is shown black.
                    if (!info.CallValidStartTime.HasValue && !info.CompleteTime.HasValue && !info.AssistDate.HasValue)
                    {
                        if (info.CustomerRequireReplyTime.HasValue)
                        {
                            e.Appearance.ForeColor = Color.Red;
                        }
                        else
                            e.Appearance.ForeColor = Color.DarkOrange;
                    }
                    else
                        e.Appearance.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// 处理快到时限及超时的记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gvComplaintProblem_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // A new helper is created for each row style event. It sets the reminder background
            // from the grid and the row in the event.
            BackGroundColorHelper bhelper = new BackGroundColorHelper();
            bhelper.SetRemindersColor(gvComplaintProblem, e);
        }

        /// <summary>
        /// 快速咨询工号修改时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void atxtOfficeCode_TextChanged(object sender, EventArgs e)
        {
            // Any typing drops the stored id, so a manually edited code never keeps the id of an
            // earlier selection.
            atxtOfficeCode.Tag = null;
        }

        /// <summary>
        /// 快速咨询工号选择时
        /// </summary>
        /// <param name="obj"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void atxtOfficeCode_ItemSelected(object obj)
        {
            // Selections that are not a DataRowView are ignored, which leaves the text and Tag as
            // they were.
            if (obj is DataRowView rowView)
            {
                // Triggers are off while the code is written into the box. Tag is set after Text,
                // so the id survives even if the text change clears Tag.
                this.atxtOfficeCode.TriggersEnabled = false;
                this.atxtOfficeCode.Text = rowView[CrmFieldFormatConfig.Field_Code] as string;
                this.atxtOfficeCode.Tag = rowView[CrmFieldFormatConfig.Id];
                this.atxtOfficeCode.TriggersEnabled = true;
            }
        }

        /// <summary>
        /// 点击数据导出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDataExprot_Click(object sender, EventArgs e)
        {
            // Nothing happens when no main form is available. Otherwise the main form loads the
            // view by its name.
            FrmMainBase baseForm = FrmMainParent.GetFrmMain;
            if (baseForm != null)
            {
                baseForm.LoadView("View_DetailedImport");
            }
        }

        /// <summary>
        /// 点击投诉数据导入按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnComplaintDataImport_Click(object sender, EventArgs e)
        {
            FrmMainBase baseForm = FrmMainParent.GetFrmMain;
            if (baseForm != null)
            {
                baseForm.LoadView("View_ComplaintDataImport");
            }
        }

        /// <summary>
        /// 确认考核责任站点选择时
        /// </summary>
        /// <param name="obj"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtBeComplaintOrgCode_ItemSelected(object obj)
        {
            if (obj is DataRowView rowView)
            {
                this.txtBeComplaintOrgCode.TriggersEnabled = false;
                this.txtBeComplaintOrgCode.Text = rowView[CrmFieldFormatConfig.Field_Code] as string;
                this.txtBeComplaintOrgCode.Tag = rowView[CrmFieldFormatConfig.Id];
                this.txtBeComplaintOrgCode.TriggersEnabled = true;
            }
        }

        /// <summary>
        /// 数据导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnExportData_Click(object sender, EventArgs e)
        {
            try
            {
                // SetConditions must run first so that ComplaintProblemCriterion reflects the
                // current filter inputs before the service reads it.
                SetConditions();
                IList<ComplaintDataInfo> result = null;
                try
                {
                    ShowProgress("正在获取导出数据...");
                    // If the service call fails, the error is handled and the export stops. The
                    // finally block still hides the progress indicator.
                    result = ServiceInvoker.Invoke<IComplaintConsultService, IList<ComplaintDataInfo>>(agr => agr.GetExportComplaintData(ComplaintProblemCriterion), ModuleName.CRM);
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                    return;
                }
                finally
                {
                    HideProgress();
                }

                // Null and empty results are treated the same way: the user is asked to change the
                // filters and no file dialog is shown.
                if (result == null || result.Count <= 0)
                {
                    CommonUI.ShowNoticeMessageBox("没有查询到数据，请重新设置查询条件！");
                    return;
                }

                string savePath = null;
                try
                {
                    ShowProgress("正在生成导出文件...");
                    // savePath stays null if the user cancels the dialog or writing throws. In
                    // both cases the method returns at the check below without a further prompt.
                    savePath = ExportToXls(result, "投诉数据导出");
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
                finally
                {
                    HideProgress();
                }

                if (string.IsNullOrEmpty(savePath))
                    return;

                if (CommonUI.ShowMessageBox("数据导出已结束，是否打开导出文件？", "投诉数据导出", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    try
                    {
                        // The saved file is opened through the shell "Open" verb with its default
                        // program. A launch failure only shows its message.
                        Process process = new Process
                        {
                            StartInfo =
                            {
                                FileName = savePath,
                                Verb = "Open",
                                WindowStyle = ProcessWindowStyle.Normal
                            }
                        };
                        process.Start();
                    }
                    catch (Exception ex)
                    {
                        CommonUI.ShowErrorMessageBox(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                // This outer catch handles any failure outside the inner blocks, such as in
                // SetConditions or the message box.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 投诉数据导出
        /// </summary>
        /// <param name="list"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ExportToXls(IList<ComplaintDataInfo> list, string fileName)
        {
            // The dialog is disposed by the using block whether the user confirms or cancels.
            using (SaveFileDialog openFileDialog = new SaveFileDialog())
            {
                //标题
                openFileDialog.Title = "导出";
                //默认名字+ 日期
                openFileDialog.FileName = fileName + DateTime.Now.ToString("yyyyMMdd");  //文件名加上日期
                openFileDialog.Filter = Resources.Resource.File_Filter_Txt;

                // A path is returned only when the user presses OK and the file name is not blank.
                // Every other outcome returns null.
                if (openFileDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(openFileDialog.FileName))
                {
                    // The stream from OpenFile goes to the overload that writes the rows. The
                    // chosen path is then returned so the caller can open the file.
                    ExportToXls(openFileDialog.OpenFile(), list);
                    return openFileDialog.FileName;
                }

                return null;
            }
        }
    }
}

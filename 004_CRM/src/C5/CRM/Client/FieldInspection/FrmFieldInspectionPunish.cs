/*
 * A WinForms screen lists field-inspection penalty records for a chosen month, lets users reduce a
 * record's penalty, and exports matching records to an .xls file. Search and export both rebuild
 * the shared criterion field through SetConditions. The pager calls pagerControl1_LoadData with
 * that criterion to fetch each page. For a reduction, the focused row is kept in infos and a
 * dialog opens; the dialog's Replayed event runs Replay1_Replayed, which reads its text boxes,
 * writes the new amount and a note into the row, and saves it with FineUpdate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C5.Common;
using C5.CRM.Client.FieldInspection.Dao;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraPrinting;
using System.Diagnostics;
using DevExpress.XtraEditors.Controls;
using IService = C5.CRM.Service.Contract.IService;

namespace C5.CRM.Client.FieldInspection
{
    [View("/FieldInspection/FrmFieldinspectionPunish")]
    public partial class FrmFieldinspectionPunish : FrmBase
    {
        /// <summary>
        /// 查询网点至条件
        /// </summary>
        private FieldinspectionPunishCriterion fieldinspection = new FieldinspectionPunishCriterion();

        /// <summary>
        /// 外协检查罚款或减免
        /// </summary>
        private FieldinspectionPunishInfo infos = new FieldinspectionPunishInfo();

        /// <summary>
        /// Replaced on each click of the reduce button. Replay1_Replayed reads its text boxes, so
        /// it must hold the dialog currently shown.
        /// </summary>
        FrmFieldinspectionFillPunish frmFieldinspectionFillPunish = new FrmFieldinspectionFillPunish();

        public FrmFieldinspectionPunish()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmFieldinspectionPunish_Load(object sender, EventArgs e)
        {
            // Outside the designer, users who are not head office lose the reduce column and the
            // station filter controls.
            if (!DesignMode)
            {                
                if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
                {
                    gridColumn1.Visible = false;
                    labelFillStation.Visible = false;
                    txtStation.Visible = false;
                    btnSelectStation.Visible = false;
                }
            }

            // Formatting as "yyyy-MM" and parsing it back drops the day and time. A value on the
            // 17th at 14:03 becomes the 1st of that month at 00:00.
            FillDateTime.DateTime = DateTime.Parse(DateTime.Now.ToString("yyyy-MM"));

            // Binds the pager to the grid's binding source, so each page it loads appears in the
            // grid.
            pagerControl1.BindingSource = FieldinspectionPunishbindingSource;
        }

        /// <summary>
        /// 用户点击查询，刷新查询结果列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            ShowProgress("正在检索数据，请稍等......");
            SetConditions();

            this.gridView1.FocusedRowHandle = -1;

            // Makes the pager call pagerControl1_LoadData, which is wired to its LoadData event,
            // using the criterion just built.
            pagerControl1.ReLoadData();
            HideProgress();
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        private void SetConditions()
        {
            // A fresh criterion each time, so filters from an earlier search do not carry over.
            fieldinspection = new FieldinspectionPunishCriterion();

            fieldinspection.YearOrMonth = FillDateTime.DateTime;
            // AddDays(1 - Day) moves to the 1st and AddMonths(1) to the 1st of the next month;
            // from the 1st at 00:00 this gives the 1st of the following month. AddDays(0) leaves
            // the value unchanged.
            fieldinspection.LastDay = FillDateTime.DateTime.AddDays(1 - FillDateTime.DateTime.Day).AddMonths(1).AddDays(0);

            if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
            {
                if (!string.IsNullOrEmpty(txtStation.Text))
                {
                    // Cast only when Text is non-empty. btnReset clears Text together with Tag, so
                    // the string Tag it leaves is never cast here.
                    fieldinspection.Extend6 = (List<string>)txtStation.Tag;
                }
            }
            else
                if (AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                {
                    // Area and regional manager users filter by their own station id through
                    // Extend1. All other non-head users filter by the penalised station code.
                    fieldinspection.Extend1 = AuthManager.AuthUserInfo.StationId;
                }
                else
                {
                    fieldinspection.PenaltyStationCode = AuthManager.AuthUserInfo.StationId;
                }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // Fetches one page for the current criterion. The pager uses totalRecords to size
                // its page display.
                PageData<FieldinspectionPunishInfo> info = FieldInspectionDao.Instance.FieldinspectionPunishFindPage(pageIndex, pageSize, fieldinspection);
                totalRecords = info.TotalRecords;
                return info.DataBody;
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }

            // After a reported failure the pager gets no rows and a total of 0.
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// 免罚
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            // dt1 is the 1st of the current month and dt2 is the 16th.
            DateTime dt1 = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            DateTime dt2 = dt1.AddDays(15);
            FieldinspectionPunishInfo model = this.gridView1.GetFocusedRow() as FieldinspectionPunishInfo;
            // From the 16th onward, a record created before this month is refused. On the 20th a
            // record from last month is blocked; on the 10th it is still allowed.
            if (dt2 <= DateTime.Today && model.CreateTime < dt1)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("该外协网点'" + model.PenaltyStationCode + "'罚款时间大于15天！");
                return;
            }

            // Keeps the row for Replay1_Replayed, which runs later from the dialog's event.
            infos = model;

            frmFieldinspectionFillPunish = new FrmFieldinspectionFillPunish();
            // Attached before ShowDialog, so the save runs while the modal dialog is still open.
            frmFieldinspectionFillPunish.Replayed += new Action(Replay1_Replayed);
            frmFieldinspectionFillPunish.txtOldyAmount.Text = Convert.ToString(model.PenaltyAmount);
            frmFieldinspectionFillPunish.ShowDialog();
        }
        private void Replay1_Replayed()
        {
            try
            {
                // Returning here leaves the dialog open so the user can fill in the missing field.
                if (string.IsNullOrEmpty(frmFieldinspectionFillPunish.txtNewAmount.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请输入处罚黄牌");
                    return;
                }

                if (string.IsNullOrEmpty(frmFieldinspectionFillPunish.txtRemark.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请输入免处理说明");
                    return;
                }

                FieldinspectionPunishInfo info = new FieldinspectionPunishInfo();
                // info now refers to the same row object as infos, so the edits below change the
                // bound grid row itself.
                info = infos;
                info.UpdateUserCode = AuthManager.AuthUserInfo.LoginName;
                info.UpdateUserName = AuthManager.AuthUserInfo.Name;
                info.UpdateStationCode = AuthManager.AuthUserInfo.StationId;
                info.UpdateTime = DateTime.Now;
                // Built before the amount is overwritten, so infos.PenaltyAmount still holds the
                // old value. The note records the time, the user, the old amount, the new amount
                // and the reason.
                info.Remark += Convert.ToDateTime(CoreTime.SystemTime)
                        + "，免除人员"
                        + AuthManager.AuthUserInfo.UserName
                        + "  将原扣分"
                        + infos.PenaltyAmount
                        + "  改为"
                        + frmFieldinspectionFillPunish.txtNewAmount.Text
                        + "  改扣原因："
                        + frmFieldinspectionFillPunish.txtRemark.Text.Trim();

                // Non-numeric text throws here. The catch below reports it and returns, leaving
                // the dialog open.
                info.PenaltyAmount = Convert.ToDouble(frmFieldinspectionFillPunish.txtNewAmount.Text);
                infos.PenaltyAmount = Convert.ToDouble(frmFieldinspectionFillPunish.txtNewAmount.Text);

                FieldInspectionDao.Instance.FineUpdate(info);
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
                return;
            }

           // Reached only after FineUpdate succeeds.
           frmFieldinspectionFillPunish.Close();

            CommonUI.ShowNoticeMessageBox("免除处罚成功了！");


        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Hidden so the grid export leaves out the reduce column. Every path below restores
            // it, visible only for head office users.
            gridColumn1.Visible = false;
            SetConditions();
            try
            {
                // Asks the service for every matching record, not a single page.
                IList<FieldinspectionPunishInfo> infoList = ServiceInvoker.Invoke
                <IService.IFieldInspectionService, IList<FieldinspectionPunishInfo>>(
                    service => service.ExportPunishData(fieldinspection), ModuleName.CRM);

                if (infoList == null || infoList.Count <= 0)
                {
                    gridColumn1.Visible = AuthManager.AuthUserInfo.StationType == StationType.HEAD;
                    HideProgress();
                    CommonUI.ShowNoticeMessageBox(CommonSys.DATARECORD_NOTFOUNDS);
                    return;
                }
                Export("考核罚款", infoList);
                gridColumn1.Visible = AuthManager.AuthUserInfo.StationType == StationType.HEAD;

                HideProgress();
            }
            catch (Exception ex)
            {
                gridColumn1.Visible = AuthManager.AuthUserInfo.StationType == StationType.HEAD;
                ExceptionHelper.HandleException(ex);
                HideProgress();
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="obj"></param>
        private void Export(string fileName, object obj)
        {
            //导出对话框
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Title = "导出文件";
            // The suggested file name is the given name followed by the system date from CoreTime.
            fileDialog.FileName = fileName + CoreTime.GetSystemDate;
            fileDialog.Filter = "(*.xls)|*.xls";
            //如果点击确定则导出到用户指定的.xls文件
            if (fileDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(fileDialog.FileName))
            {
                // The export writes whatever the grid shows, so the full list is bound for the
                // export. The binding source is restored afterwards on both success and failure.
                gridControl1.DataSource = obj;
                try
                {
                    gridControl1.ExportToXls(fileDialog.FileName, new XlsExportOptions(TextExportMode.Text, true));
                }
                catch (Exception ex)
                {
                    gridControl1.DataSource = FieldinspectionPunishbindingSource;
                    CommonUI.ShowErrorMessageBox(ex.Message);
                    return;
                }
                gridControl1.DataSource = FieldinspectionPunishbindingSource;
                //是否打开查看
                if (CommonUI.ShowMessageBox("导出成功，是否打开查看？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Starting the file path with the "Open" verb lets the shell open the file in
                    // its associated application.
                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    process.StartInfo.FileName = fileDialog.FileName;
                    process.StartInfo.Verb = "Open";
                    process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                    process.Start();
                }
            }
        }
               
        /// <summary>
        /// 移除条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Resets to the 1st of the current month, the same as on load.
            FillDateTime.DateTime = DateTime.Parse(DateTime.Now.ToString("yyyy-MM"));
            txtStation.Text = string.Empty;
            txtStation.Tag = string.Empty;
        }

       /// <summary>
        /// 选择网点
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void btnSelectStation_Click(object sender, EventArgs e)
        {
            // SetConditions casts txtStation.Tag to List<string> whenever txtStation.Text is
            // non-empty.
            UcDownStationList.ShowStation(txtStation);
        }
    }
}

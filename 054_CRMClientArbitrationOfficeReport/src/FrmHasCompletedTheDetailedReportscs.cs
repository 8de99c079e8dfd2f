/*
 * A DevExpress WinForms report screen: it turns the filter controls into one query object, fetches
 * the matching rows page by page into a grid, and starts a server-side export. Load fills the
 * lookups. btnSelect_Click calls SetConditions, which rebuilds the shared reportDetail field, and
 * then reloads the pager. Each page request writes its page number and size onto that same object
 * and posts it to an HTTP endpoint. btnExport_Click posts the last-built object to an export
 * endpoint and can open a download-task view. OnExport is a separate chunked download that updates
 * the UI through the Invoke-marshalling helpers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using C5.Common;
using C5.Common.Client;
using C5.Common.Client.MessageBox;
using C5.Mdm.Client.Service;
using CRM.Client.ArbitrationOffice.Business;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using NORRAREL.Framework.Core;
using ResponseBase = CRM.Service.ArbitrationOffice.Contract.ResponseBase;
using ServiceInvoker = NORRAREL.Framework.Client.Net.ServiceInvoker;

namespace CRM.Client.ArbitrationOffice.Report
{
    [View("/FrmHasCompletedTheDetailedReportscs")]
    public class FrmHasCompletedTheDetailedReportscs : FrmBase
    {
        /// <summary>
        /// Holds the criterion sent to the server. It stays null until the first query and is
        /// replaced whole by SetConditions. The pager handler stamps paging values onto it, and
        /// btnExport_Click refuses to run while it is null.
        /// </summary>
        private ReportDetailCriterion reportDetail;
        /// <summary>
        /// OnExport writes the decompressed file to this dialog's FileName and passes the dialog to
        /// Util.OpenFile, so that name must be set before OnExport runs.
        /// </summary>
        private SaveFileDialog saveFileDialog;
        public FrmHasCompletedTheDetailedReportscs()
        {
            saveFileDialog = new SaveFileDialog();
            this.InitializeComponent();
            // Must run after InitializeComponent, because gridView1 only exists once that method
            // has created it.
            this.SettingStyle();
        }

        private void FrmHasCompletedTheDetailedReportscs_Load(object sender, EventArgs e)
        {
            try
            {
                // The service-backed lookups only run outside the designer. The statements after
                // this block run in both cases.
                if (!DesignMode)
                {
                    // Non-head users get no district or arbitrator pickers, because SetConditions
                    // fills DistrictId from their own station instead. chkDesCode is enabled for
                    // them here, since the district-change handler that toggles it acts only for
                    // head users.
                    if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
                    {
                        ManagementNameEdit.Visible = false;
                        ArbitratorNameEdit.Visible = false;
                        labelControl3.Visible = false;
                        labelControl2.Visible = false;
                        chkDesCode.Enabled = true;
                    }
                    MdmAutoCompleteHelper.InitStationAutoComplete(txtStationCode);
                    MdmComBoxHelper.InitProvinceCode(ProvinceStationEdit, true);
                    EnumBindHelper.InitLookUpEdit(this.HandleStateEdit, typeof(HandleType), true);
                    new ComBoxHelper().InitRegionManager(ManagementNameEdit, true);
                    new ComBoxHelper().InitArbitrateUser(ArbitratorNameEdit, true, null);
                    new ComBoxHelper().InitApplyTypeNew(null, string.Empty, HandleTypeEdit, true);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryApplyState, typeof(ApplyState));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit1, typeof(ArbitrationApplyChannel));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryLiabilityState, typeof(LiabilityState));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit3, typeof(BillStatues));
                    new ComBoxHelper().InitCheckedComboBoxEdit(lueBillStatues, typeof(BillStatues));
                    // The controller is constructed only for its effect on the two date edits; the
                    // local variable is not read again. btnReset_Click builds another one with 31
                    // and 31 in place of 31 and 91.
                    DateEditTimeController dateController = new DateEditTimeController(this.StartDate, this.EndDate, 31, 91);
                    new ComBoxHelper().InitDepartmentTypeLookUpEdit(DepartmentNameEdit, typeof(Department), false, null);
                }
                new ComBoxHelper().InitApplyTypeRepositoryItemLookUpEdit(repositoryItemLookUpEdit2);
                // The binding source is also the grid's DataSource, so the rows that
                // pagerControl1_LoadData returns appear in gridView1.
                pagerControl1.BindingSource = ReportDetailbindingSource;
                EnumBindHelper.InitRepositoryItemLookUpEdit(lueApplySource, typeof(ArbitrationApplySource));
                new ComBoxHelper().InitCheckedComboBoxEdit(LpArbitrationType, typeof(ArbitrationApplySource));
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 设置样式
        /// </summary>
        void SettingStyle()
        {
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
        }
        /// <summary>
        /// 按钮查询方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            ShowProgress("正在查询详细报表信息。");

            try
            {
                // SetConditions must come first, because the page handler reads reportDetail. A
                // date that Convert.ToDateTime cannot parse throws here, the catch shows it, and
                // the grid is not reloaded.
                SetConditions();
                this.gridView1.FocusedRowHandle = -1;
                // The pager's LoadData event is wired to pagerControl1_LoadData, which fetches the
                // page for the filters just built.
                this.pagerControl1.ReLoadData();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }
        }

        /// <summary>
        /// 详细报表查询方法
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                var address = ServiceConfigs.GetServiceElement("CloudOfficeManagerServiceAddress").ServiceAddress +
                                        "/HasCompletedTheDetailedReportscs_EX";

                // Paging values are written onto the criterion from the last SetConditions call.
                // Moving to another page therefore reuses the old filters until the user clicks
                // Select again. If no query has run yet, reportDetail is null and this line throws
                // into the catch below.
                reportDetail.pageNo = pageIndex;
                reportDetail.limit = pageSize;
                var response = EncryptHttpHelper.OpenHttpRequest<NewPageData<ReportDetailInfo>, ReportDetailCriterion>(address, this.reportDetail);
                // The status string "0000" is the success code. Any other status shows the
                // server's message, and a null response shows nothing; both then fall through and
                // return an empty page.
                if (response != null && response.status == "0000")
                {

                    // Total is read through .Value, so a response with no total throws and is
                    // handled by the catch below like any other failure.
                    totalRecords = response.Data.Total.Value;
                    return response.Data.DataBody;
                }
                else
                {
                    if (response != null && response.status != "0000")
                    {
                        CommonUI.ShowErrorMessageBox(response.message);
                    }
                };
            }
            catch (Exception ex)
            {
                // Hides the progress indicator before the exception dialog is shown.
                // btnSelect_Click hides it again in its own finally block.
                this.HideProgress();
                CommonUI.HandleUIException(ex);
            }
            {
                // Reached on every path except success: a null response, a non-"0000" status or an
                // exception. The pager gets zero records and no rows.
                totalRecords = 0;
                return null;
            }
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        private void SetConditions()
        {
            // A new object on each call, so filters from the previous query do not carry over.
            this.reportDetail = new ReportDetailCriterion();
            // Both main dates cover whole days: the start day from 00:00:00 and the end day to
            // 23:59:59. StartDate and EndDate have AllowNullInput off, so their Text is normally a
            // date.
            this.reportDetail.StartDate = Convert.ToDateTime(StartDate.Text + " 00:00:00");
            this.reportDetail.EndDate = Convert.ToDateTime(EndDate.Text + " 23:59:59");
            // BillStatusList stays null when the box shows no text. Otherwise it holds the int
            // values of the checked items, which Load took from the BillStatues enum.
            if (!String.IsNullOrEmpty(this.lueBillStatues.Text))
            {
                this.reportDetail.BillStatusList = new List<int>();
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in lueBillStatues.Properties.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        this.reportDetail.BillStatusList.Add((int)item.Value);
                    }
                }
            }
            // String.Concat turns a null EditValue into an empty string, so the list always has
            // exactly one element. That element is empty when no department is chosen.
            this.reportDetail.DepartmentId = new List<string>() { String.Concat(this.DepartmentNameEdit.EditValue) ?? "" };
            // Arbitration dates are optional and take three forms. Start only: the window runs
            // from that day's midnight to 23:59:59 on the same day of the month three months later
            // (the 10th runs to the 10th, three months on). End only: the window starts at
            // midnight on the same day of the month one month earlier. Both: from the start day
            // 00:00:00 to the end day 23:59:59. Neither: both fields stay unset.
            if (!String.IsNullOrEmpty(this.dtArbitrageStartTime.Text) && String.IsNullOrEmpty(this.dtArbitrageEndTime.Text))
            {
                this.reportDetail.ArbitrageStartDate = Convert.ToDateTime(this.dtArbitrageStartTime.Text + " 00:00:00");
                this.reportDetail.ArbitrageEndDate = Convert.ToDateTime(this.dtArbitrageStartTime.Text + " 00:00:00").AddMonths(3).AddDays(1).AddSeconds(-1);
            }
            else if (!String.IsNullOrEmpty(this.dtArbitrageEndTime.Text) && String.IsNullOrEmpty(this.dtArbitrageStartTime.Text))
            {
                // Trace from end day E at 23:59:59: minus one month gives 23:59:59 on E's day a
                // month earlier. Minus one day gives 23:59:59 the day before that. Plus one second
                // gives 00:00:00 on E's day a month earlier.
                this.reportDetail.ArbitrageStartDate = Convert.ToDateTime(this.dtArbitrageEndTime.Text + " 23:59:59").AddMonths(-1).AddDays(-1).AddSeconds(1);
                this.reportDetail.ArbitrageEndDate = Convert.ToDateTime(this.dtArbitrageEndTime.Text + " 23:59:59");
            }
            else if (!String.IsNullOrEmpty(this.dtArbitrageEndTime.Text) && !String.IsNullOrEmpty(this.dtArbitrageStartTime.Text))
            {
                this.reportDetail.ArbitrageStartDate = Convert.ToDateTime(this.dtArbitrageStartTime.Text + " 00:00:00");
                this.reportDetail.ArbitrageEndDate = Convert.ToDateTime(this.dtArbitrageEndTime.Text + " 23:59:59");
            }

            this.reportDetail.StationType = AuthManager.AuthUserInfo.StationType;
            if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
            {
                // Item index 0 is skipped, so the first entry of each list leaves its filter
                // unset. ManagementNameEdit_EditValueChanged treats the text 全部 as that no-filter
                // choice.
                if (this.ManagementNameEdit.ItemIndex > 0)
                {
                    this.reportDetail.DistrictId = this.ManagementNameEdit.ConvertEditValueToString();
                }
                if (this.ArbitratorNameEdit.ItemIndex > 0)
                {
                    this.reportDetail.ProcessUserCode = this.ArbitratorNameEdit.ConvertEditValueToString();
                }
            }
            else
            {
                // Users who are not head users are always restricted to their own station's
                // district.
                this.reportDetail.DistrictId = AuthManager.AuthUserInfo.StationId;
            }
            // An EditValue of -1 means no state filter; any other value is sent as the int's text.
            // A null EditValue throws at this cast, and btnSelect_Click's catch shows the error.
            if ((int)this.HandleStateEdit.EditValue != -1)
            {
                this.reportDetail.State = (HandleStateEdit.EditValue).ToString();
            }

            // Same pattern as the bill status list, except that the checked values are sent as
            // strings.
            if (!String.IsNullOrEmpty(this.LpArbitrationType.Text))
            {
                this.reportDetail.ApplySourceList = new List<string>();
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in LpArbitrationType.Properties.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        this.reportDetail.ApplySourceList.Add((item.Value).ToString());
                    }
                }
            }
            if (this.HandleTypeEdit.ItemIndex > 0)
            {
                this.reportDetail.ApplyType = this.HandleTypeEdit.ConvertEditValueToString();
            }

            // isDesProvinve is always set, to 1 or 0. IsGNo and IsDisableStation below are only
            // set when their boxes are checked; otherwise they keep the criterion's defaults.
            if (chkDesCode.Checked)
            {
                reportDetail.isDesProvinve = 1;
            }
            else
            {
                reportDetail.isDesProvinve = 0;
            }
            
            if (checkEdit1.Checked)
            {
                reportDetail.IsGNo = "1";
            }
            if (this.chkStation.Checked)
            {
                this.reportDetail.IsDisableStation = 1;
            }
            // The station filter uses the code that txtStationCode_ItemSelected stored in Tag, not
            // the visible text. Typing a name without picking from the list leaves Tag unchanged.
            if (this.txtStationCode.Tag != null && !String.IsNullOrEmpty(this.txtStationCode.Text))
            {
                this.reportDetail.LiabilityStationId = this.txtStationCode.Tag.ToString();
            }
            // The text "-1" means all provinces. Any other EditValue is sent as the liability
            // station district.
            if (this.ProvinceStationEdit.EditValue.ToString() != "-1")
            {
                this.reportDetail.LiabilityStationDistrict = this.ProvinceStationEdit.EditValue.ToString();
            }
            if (!String.IsNullOrEmpty(this.txtCustomerCode.Text.Trim()))
            {
                this.reportDetail.CustomerCode = this.txtCustomerCode.Text.Trim();
            }
        }

        /// <summary>
        /// 按钮导出方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // RowCount checks only the rows of the current page in the grid.
            if (this.gridView1.RowCount == 0)
            {
                CommonUI.ShowNoticeMessageBox("当前页面没有数据，无法导出");
                return;
            }
            if (this.reportDetail == null)
            {
                CommonUI.ShowNoticeMessageBox("请先点击查询按钮，再选择导出操作");
                return;
            }
            try
            {
                var addressUrl = ServiceConfigs.GetServiceElement("CloudOfficeManagerServiceAddress").ServiceAddress;
                // Posts the same criterion the grid used, including the pageNo and limit from the
                // last page load. On success, the response message carries the key of the export
                // task.
                var response = EncryptHttpHelper.OpenHttpRequest<Object, ReportDetailCriterion>(addressUrl + "/ExportHasCompletedTheDetailedReportscs_EX", this.reportDetail);
                if (response != null && response.status == "0000")
                {
                    //询问是否打开导出中心
                    String Key = response.message;

                    // The export runs on the server; the client only offers to open the task view.
                    if (CommonUI.ShowQuestionMessageBox("数据正在导出，请到【消息队列任务管理】界面查看导出进度，是否进入【消息队列任务管理】界面？") == System.Windows.Forms.DialogResult.Yes)
                    {
                        var paramObjs = new object[] { Key };
                        // Loads the upload-file assembly from the application folder and creates
                        // FrmDownloadTask's sibling view FrmMyDownloadTask through a constructor
                        // that takes the key. The "as FrmBase" cast yields null if the created
                        // object is not a FrmBase.
                        var view = Assembly.LoadFrom(AppDomain.CurrentDomain.BaseDirectory + @"CRM.Client.ArbitrationOffice.UploadFile.dll")
                            .CreateInstance("CRM.Client.ArbitrationOffice.UploadFile.FrmMyDownloadTask", true, System.Reflection.BindingFlags.Default, null, paramObjs, null, null) as FrmBase;
                        FrmMainParent.GetFrmMain.LoadView(view, "/FrmMyDownloadTask", Key);
                    }

                }

                // A null response shows no message here; only a non-"0000" status does.
                if (response != null && response.status != "0000")
                {
                    CommonUI.ShowErrorMessageBox(response.message);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 设置控件状态
        /// </summary>
        /// <param name="control"></param>
        /// <param name="status"></param>
        public void SetControlStaus(Control control, bool status)
        {
            // When called from a worker thread, Invoke runs the change on the UI thread and waits
            // for it to finish; on the UI thread the change is made directly.
            if (this.InvokeRequired)
            {
                this.Invoke(new OnSetControlDelegate(OnSetControlStatus), new object[] { control, status });
            }
            else
            {
                OnSetControlStatus(control, status);
            }
        }

        private void OnSetControlStatus(Control control, bool status)
        {
            // The caller decides enable or disable; OnExport disables btnExport at its start and
            // re-enables it on every exit path that shows a message.
            control.Enabled = status;
        }

        /// <summary>
        /// 设置lable值
        /// </summary>
        /// <param name="str"></param>
        public void SetLabelValue(string str)
        {
            // Same marshalling as SetControlStaus, for the status label.
            if (this.InvokeRequired)
            {
                this.Invoke(new OnChangeTextDelegate(OnSetLabelValue), new object[] { str });
            }
            else
            {
                OnSetLabelValue(str);
            }
        }

        private void OnSetLabelValue(string str)
        {
            // An empty string clears the label with no prefix. Any other text gets the 导出状态：
            // prefix, so OnExport's messages, which carry their own 导出进度： prefix, show both.
            if (!string.IsNullOrEmpty(str))
            {
                str = "导出状态：" + str;
            }
            lblStatus.Text = str;
        }

        /// <summary>
        /// Downloads an export in two stages. First it asks IReportService for the file's address,
        /// then it reads the file in chunks with ReadFileBtyes, keeping the byte offset received so
        /// far. Finally it gunzips the collected bytes into saveFileDialog.FileName and opens the
        /// file. Progress and button state go through the thread-safe helpers above.
        /// </summary>
        private void OnExport()
        {
            try
            {
                SetControlStaus(btnExport, false);
                SetLabelValue("导出进度：正在生成文件中，请稍等...");
                var result = ServiceInvoker.Invoke<IReportService, ResponseMessage<ExportReporInfo>>(service =>
                    service.FindHasCompletedTheDetailedReportscsAddress(this.reportDetail), ModuleName.CRM);
                if (result == null)
                {
                    SetControlStaus(btnExport, true);
                    CommonUI.ShowNoticeMessageBox("请求服务器超时，请稍后重试。");
                    return;
                }

                // RetVal 1 is the only success code for the address request; any other value shows
                // FailMessage and restores the button.
                if (result.RetVal != 1)
                {
                    SetControlStaus(btnExport, true);
                    CommonUI.ShowNoticeMessageBox(result.FailMessage);
                    return;
                }

                // The extracted file name appears in every progress message below.
                string json = new BaseCommon().SplitFileAddress(result.Source.Name);//提取文件名
                // number counts connection retries for the label. offset is the total number of
                // bytes received and is the start position of the next chunk request.
                long number = 0;
                long offset = 0;
                List<byte> allBuff = new List<byte>();

                // The first read starts at offset 0 in DOWNING mode. Later chunk requests switch
                // to DOWNED mode.
                var response = ServiceInvoker.Invoke<IReportService, ResponseMessage<ExportReporInfo>>(
                    service => service.ReadFileBtyes(result.Source.Name, 0, DownType.DOWNING), ModuleName.CRM);
                while (true)
                {
                    if (response == null)
                    {
                        SetControlStaus(btnExport, true);
                        CommonUI.ShowNoticeMessageBox("请求服务器超时，请稍后重试。");
                        break;
                    }

                    if (response.RetVal == -1)
                    {
                        //链接文件库失败
                        if (response.Source == null)
                        {
                            continue;
                        }

                        // A RetVal of -1 in DOWNING mode means the file store is not ready yet.
                        // The loop sleeps Heartbeat seconds, re-requests from offset 0 and bumps
                        // the retry count shown in the label.
                        if (response.Source.TypeMode == DownType.DOWNING)
                        {
                            SetLabelValue(String.Format("正在尝试第{0}次连接文件库，{1}", ++number, response.FailMessage));
                            Thread.Sleep(response.Source.Heartbeat * 1000);
                            response = ServiceInvoker.Invoke<IReportService, ResponseMessage<ExportReporInfo>>(
                            service => service.ReadFileBtyes(result.Source.Name, 0, DownType.DOWNING), ModuleName.CRM);
                            continue;
                        }

                        // RetVal -1 together with DOWNED ends the loop.
                        if (response.Source.TypeMode == DownType.DOWNED)
                        {
                            break;
                        }
                    }
                    else if (response.RetVal == 1)
                    {

                        // A non-empty chunk is appended to allBuff, and the next request starts at
                        // the new offset. The label shows kilobytes by integer division: two
                        // 65536-byte chunks give offset 131072, shown as 128.
                        if (response.Source != null && response.Source.Length > 0)
                        {
                            offset += response.Source.Length;

                            allBuff.AddRange(response.Source.Data);
                            Logger.Write("ok");

                            SetLabelValue(string.Format("导出进度：大小{0}：开始处理块数   {1} / 总共大小{2}", json, offset / 1024,
                                response.Source.TotalLength / 1024));

                            response = ServiceInvoker.Invoke<IReportService, ResponseMessage<ExportReporInfo>>(
                                service => service.ReadFileBtyes(result.Source.Name, offset, DownType.DOWNED), ModuleName.CRM);
                        }
                        else
                        {
                            // An empty chunk ends the download unless the server still reports
                            // DOWNING. In that case the same offset is requested again.
                            if (response.Source == null || response.Source.TypeMode != DownType.DOWNING)
                            {
                                break;
                            }

                            SetLabelValue(string.Format("导出进度：大小{0}：开始处理块数   {1} / 总共大小{2}", json, offset / 1024,
                                    response.Source.TotalLength / 1024));
                            response = ServiceInvoker.Invoke<IReportService, ResponseMessage<ExportReporInfo>>(
                            service => service.ReadFileBtyes(result.Source.Name, offset, DownType.DOWNED), ModuleName.CRM);
                        }
                    }
                    else
                    {
                        SetControlStaus(btnExport, true);
                        CommonUI.ShowNoticeMessageBox(response.FailMessage);
                        break;
                    }
                }

                // Every exit from the loop reaches this step, including the timeout and failure
                // paths, with whatever allBuff holds. The bytes are read as gzip data, and
                // File.Create overwrites any existing file at FileName.
                using (MemoryStream stream = new MemoryStream(allBuff.ToArray()))
                {
                    using (FileStream file = File.Create(saveFileDialog.FileName))
                    {
                        using (Stream s = new GZipStream(stream, CompressionMode.Decompress))
                        {
                            s.CopyTo(file); //最后调用Flush()方法来清除缓冲区，关闭流
                            s.Flush();
                            s.Close();
                        }

                        file.Close();
                    }

                    stream.Close();
                }

                // Success path: clears the label, re-enables the button, reports success, then
                // opens the saved file.
                SetLabelValue("");
                SetControlStaus(btnExport, true);
                CommonUI.ShowNoticeMessageBox("导出成功。");
                Util.OpenFile(saveFileDialog);//打开文件
            }
            catch (Exception ex)
            {
                // Any exception, including one from decompressing or writing the file, restores
                // the label and the button before its message is shown.
                SetLabelValue("");
                SetControlStaus(btnExport, true);
                CommonUI.ShowNoticeMessageBox("导出Excel失败，异常信息如下：\r\n" + ex.Message);
                HideProgress();
            }
        }

        /// <summary>
        /// Resets only the state, district, arbitrator and type lookups, the main date range and
        /// the station picker. Department, bill status, source, arbitration dates, checkboxes,
        /// province and customer code keep their values, and reportDetail keeps the last query
        /// until Select runs again.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.HandleStateEdit.ItemIndex = 0;
            this.ManagementNameEdit.ItemIndex = 0;
            this.ArbitratorNameEdit.ItemIndex = 0;
            this.HandleTypeEdit.ItemIndex = 0;
            // Rebuilding the controller resets the main date edits.
            DateEditTimeController dateController = new DateEditTimeController(this.StartDate, this.EndDate, 31, 31);
            // Tag must be cleared together with Text, because SetConditions reads the station code
            // from Tag.
            this.txtStationCode.Tag = null;
            this.txtStationCode.Text = string.Empty;
        }
        /// <summary>
        /// 管理区改变时设置勾选框状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ManagementNameEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Head users only. Whatever district is picked, chkDesCode is unchecked. It is
            // disabled when the district is 全部 and enabled for any other choice.
            if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
            {
                string str = ManagementNameEdit.Text;
                if (str != null)
                {
                    if (str == "全部")
                    {
                        chkDesCode.Checked = false;
                        chkDesCode.Enabled = false;
                    }
                    else
                    {
                        chkDesCode.Checked = false;
                        chkDesCode.Enabled = true;
                    }
                }
            }
        }

        private void HandleStateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Only the caption changes. SetConditions sends StartDate and EndDate the same way
            // whatever state is picked. A cleared state keeps the caption.
            if (this.HandleStateEdit.EditValue == null)
                return;
            // The int casts assume EditValue is a boxed int, as the -1 test in SetConditions also
            // does. Values 14 and 27 share one caption, 16 gets another, and every other state
            // uses the third.
            if ((int)this.HandleStateEdit.EditValue == 14
                || (int)this.HandleStateEdit.EditValue == 27)
            {
                labelControl4.Text = "与处理状态一致";
            }
            else if ((int)this.HandleStateEdit.EditValue == 16)
            {
                labelControl4.Text = "裁决时间";
            }
            else
            {
                labelControl4.Text = "受理时间";
            }
        }

        private void txtStationCode_ItemSelected(object obj)
        {
            // A picked row supplies F_CODE, kept in Tag for the query, and F_NAME, shown as the
            // text. Triggers are switched off while Text is assigned and switched back on
            // afterwards.
            var result = obj as DataRowView;
            if (result != null)
            {
                this.txtStationCode.TriggersEnabled = false;
                this.txtStationCode.Tag = result["F_CODE"].ToString();
                this.txtStationCode.Text = result["F_NAME"].ToString();
                this.txtStationCode.TriggersEnabled = true;
            }
        }

        private void txtStationCode_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 表格修改样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The colour comes from a hex string. As the first AppearanceDefault argument it is
            // the fore colour, with background and border left empty.
            DevExpress.Utils.AppearanceDefault appDefault = new DevExpress.Utils.AppearanceDefault(System.Drawing.ColorTranslator.FromHtml("#f89406"), Color.Empty, Color.Empty);
            ReportDetailInfo info = (ReportDetailInfo)this.gridView1.GetRow(e.RowHandle);
            // The test compares the column's Name property. In InitializeComponent the Name
            // "colState" is given to colAmercement, while colState's own Name is empty. Only rows
            // whose CustomerStarLevel is exactly 5 are restyled; a null level is skipped.
            if (e.Column.Name == "colState" && info != null)
            {
                if (info.CustomerStarLevel != null)
                {
                    if (info.CustomerStarLevel == 5)
                    {
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, appDefault);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created parts, such as the binding source; they are
            // disposed before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: filters in the top group, the grid filling the middle and the pager
        /// docked at the bottom with page size 15. It wires the event handlers used above, types
        /// the binding source to ReportDetailInfo and sorts the grid ascending on
        /// colOperationUserName.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.ReportDetailbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtCustomerCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ProvinceStationEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.chkStation = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.lueBillStatues = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.dtArbitrageEndTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.dtArbitrageStartTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.LpArbitrationType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.chkDesCode = new DevExpress.XtraEditors.CheckEdit();
            this.lblStatus = new System.Windows.Forms.Label();
            this.DepartmentNameEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.ArbitratorNameEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.HandleStateEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.EndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.StartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ManagementNameEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.HandleTypeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryApplyState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colOperationUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiabilityStationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiabilityStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRewardPunish = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmercement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiabilityDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryLiabilityState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueApplySource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gccbBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbRegisStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportDetailbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProvinceStationEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBillStatues.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtArbitrageEndTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtArbitrageEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtArbitrageStartTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtArbitrageStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpArbitrationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDesCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArbitratorNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandleStateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ManagementNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandleTypeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryApplyState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLiabilityState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueApplySource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            this.SuspendLayout();
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 523);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "";
            this.pagerControl1.PageDisplayFormat = "";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1434, 31);
            this.pagerControl1.TabIndex = 279;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // ReportDetailbindingSource
            // 
            this.ReportDetailbindingSource.DataSource = typeof(CRM.Service.ArbitrationOffice.Contract.ReportDetailInfo);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.txtCustomerCode);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.ProvinceStationEdit);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.txtStationCode);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.chkStation);
            this.groupControl2.Controls.Add(this.labelControl16);
            this.groupControl2.Controls.Add(this.lueBillStatues);
            this.groupControl2.Controls.Add(this.dtArbitrageEndTime);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.dtArbitrageStartTime);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.LpArbitrationType);
            this.groupControl2.Controls.Add(this.checkEdit1);
            this.groupControl2.Controls.Add(this.btnSelect);
            this.groupControl2.Controls.Add(this.chkDesCode);
            this.groupControl2.Controls.Add(this.lblStatus);
            this.groupControl2.Controls.Add(this.DepartmentNameEdit);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.btnReset);
            this.groupControl2.Controls.Add(this.ArbitratorNameEdit);
            this.groupControl2.Controls.Add(this.HandleStateEdit);
            this.groupControl2.Controls.Add(this.btnExport);
            this.groupControl2.Controls.Add(this.EndDate);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.StartDate);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.ManagementNameEdit);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.HandleTypeEdit);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "";
            this.groupControl2.Size = new System.Drawing.Size(1434, 101);
            this.groupControl2.TabIndex = 291;
            this.groupControl2.Text = "";
            // 
            // txtCustomerCode
            // 
            this.txtCustomerCode.EditValue = "";
            this.txtCustomerCode.Location = new System.Drawing.Point(1168, 52);
            this.txtCustomerCode.Name = "";
            this.txtCustomerCode.Size = new System.Drawing.Size(147, 20);
            this.txtCustomerCode.TabIndex = 363;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(1119, 55);
            this.labelControl13.Name = "";
            this.labelControl13.Size = new System.Drawing.Size(43, 14);
            this.labelControl13.TabIndex = 362;
            this.labelControl13.Text = "";
            // 
            // ProvinceStationEdit
            // 
            this.ProvinceStationEdit.Location = new System.Drawing.Point(1168, 26);
            this.ProvinceStationEdit.Name = "";
            this.ProvinceStationEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ProvinceStationEdit.Size = new System.Drawing.Size(147, 20);
            this.ProvinceStationEdit.TabIndex = 361;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(1090, 29);
            this.labelControl12.Name = "";
            this.labelControl12.Size = new System.Drawing.Size(72, 14);
            this.labelControl12.TabIndex = 360;
            this.labelControl12.Text = "";
            // 
            // txtStationCode
            // 
            this.txtStationCode.ItemCount = 0;
            this.txtStationCode.Location = new System.Drawing.Point(941, 26);
            this.txtStationCode.Name = "";
            this.txtStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtStationCode.SelectAll = false;
            this.txtStationCode.SelectItem = null;
            this.txtStationCode.SelectValue = null;
            this.txtStationCode.Size = new System.Drawing.Size(126, 20);
            this.txtStationCode.TabIndex = 359;
            this.txtStationCode.TriggersEnabled = true;
            this.txtStationCode.ItemSelected += new System.Action<object>(this.txtStationCode_ItemSelected);
            this.txtStationCode.TextChanged += new System.EventHandler(this.txtStationCode_TextChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(887, 29);
            this.labelControl11.Name = "";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 358;
            this.labelControl11.Text = "";
            // 
            // chkStation
            // 
            this.chkStation.Location = new System.Drawing.Point(695, 76);
            this.chkStation.Name = "";
            this.chkStation.Properties.Caption = "";
            this.chkStation.Size = new System.Drawing.Size(87, 19);
            this.chkStation.TabIndex = 357;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(890, 55);
            this.labelControl16.Name = "";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 355;
            this.labelControl16.Text = "";
            // 
            // lueBillStatues
            // 
            this.lueBillStatues.Location = new System.Drawing.Point(941, 52);
            this.lueBillStatues.Name = "";
            this.lueBillStatues.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBillStatues.Properties.SelectAllItemCaption = "全部";
            this.lueBillStatues.Size = new System.Drawing.Size(126, 20);
            this.lueBillStatues.TabIndex = 356;
            // 
            // dtArbitrageEndTime
            // 
            this.dtArbitrageEndTime.EditValue = null;
            this.dtArbitrageEndTime.EnterMoveNextControl = true;
            this.dtArbitrageEndTime.Location = new System.Drawing.Point(713, 52);
            this.dtArbitrageEndTime.Name = "";
            this.dtArbitrageEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtArbitrageEndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtArbitrageEndTime.Size = new System.Drawing.Size(146, 20);
            this.dtArbitrageEndTime.TabIndex = 317;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(695, 53);
            this.labelControl9.Name = "";
            this.labelControl9.Size = new System.Drawing.Size(12, 14);
            this.labelControl9.TabIndex = 316;
            this.labelControl9.Text = "";
            // 
            // dtArbitrageStartTime
            // 
            this.dtArbitrageStartTime.EditValue = null;
            this.dtArbitrageStartTime.EnterMoveNextControl = true;
            this.dtArbitrageStartTime.Location = new System.Drawing.Point(486, 50);
            this.dtArbitrageStartTime.Name = "";
            this.dtArbitrageStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtArbitrageStartTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtArbitrageStartTime.Size = new System.Drawing.Size(146, 20);
            this.dtArbitrageStartTime.TabIndex = 315;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(435, 53);
            this.labelControl10.Name = "";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 314;
            this.labelControl10.Text = "";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(10, 79);
            this.labelControl8.Name = "";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 313;
            this.labelControl8.Text = "";
            // 
            // LpArbitrationType
            // 
            this.LpArbitrationType.Location = new System.Drawing.Point(62, 76);
            this.LpArbitrationType.Name = "";
            this.LpArbitrationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LpArbitrationType.Size = new System.Drawing.Size(146, 20);
            this.LpArbitrationType.TabIndex = 312;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(578, 76);
            this.checkEdit1.Name = "";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Size = new System.Drawing.Size(75, 19);
            this.checkEdit1.TabIndex = 311;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(800, 75);
            this.btnSelect.Name = "";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 297;
            this.btnSelect.Text = "";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // chkDesCode
            // 
            this.chkDesCode.Location = new System.Drawing.Point(433, 76);
            this.chkDesCode.Name = "";
            this.chkDesCode.Properties.Caption = "";
            this.chkDesCode.Size = new System.Drawing.Size(139, 19);
            this.chkDesCode.TabIndex = 310;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.Blue;
            this.lblStatus.Location = new System.Drawing.Point(1086, 76);
            this.lblStatus.Name = "";
            this.lblStatus.Size = new System.Drawing.Size(0, 19);
            this.lblStatus.TabIndex = 309;
            // 
            // DepartmentNameEdit
            // 
            this.DepartmentNameEdit.Location = new System.Drawing.Point(486, 26);
            this.DepartmentNameEdit.Name = "";
            this.DepartmentNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DepartmentNameEdit.Size = new System.Drawing.Size(146, 20);
            this.DepartmentNameEdit.TabIndex = 308;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(435, 29);
            this.labelControl7.Name = "";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 307;
            this.labelControl7.Text = "";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(982, 75);
            this.btnReset.Name = "";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 306;
            this.btnReset.Text = "";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // ArbitratorNameEdit
            // 
            this.ArbitratorNameEdit.Location = new System.Drawing.Point(275, 76);
            this.ArbitratorNameEdit.Name = "";
            this.ArbitratorNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ArbitratorNameEdit.Size = new System.Drawing.Size(146, 20);
            this.ArbitratorNameEdit.TabIndex = 300;
            // 
            // HandleStateEdit
            // 
            this.HandleStateEdit.Location = new System.Drawing.Point(62, 26);
            this.HandleStateEdit.Name = "";
            this.HandleStateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.HandleStateEdit.Size = new System.Drawing.Size(146, 20);
            this.HandleStateEdit.TabIndex = 299;
            this.HandleStateEdit.EditValueChanged += new System.EventHandler(this.HandleStateEdit_EditValueChanged);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(891, 75);
            this.btnExport.Name = "";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 298;
            this.btnExport.Text = "";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // EndDate
            // 
            this.EndDate.EditValue = null;
            this.EndDate.EnterMoveNextControl = true;
            this.EndDate.Location = new System.Drawing.Point(275, 50);
            this.EndDate.Name = "";
            this.EndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.EndDate.Size = new System.Drawing.Size(146, 20);
            this.EndDate.TabIndex = 296;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(259, 53);
            this.labelControl6.Name = "";
            this.labelControl6.Size = new System.Drawing.Size(12, 14);
            this.labelControl6.TabIndex = 295;
            this.labelControl6.Text = "";
            // 
            // StartDate
            // 
            this.StartDate.EditValue = null;
            this.StartDate.EnterMoveNextControl = true;
            this.StartDate.Location = new System.Drawing.Point(62, 50);
            this.StartDate.Name = "";
            this.StartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.StartDate.Size = new System.Drawing.Size(146, 20);
            this.StartDate.TabIndex = 294;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 53);
            this.labelControl4.Name = "";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 293;
            this.labelControl4.Text = "";
            // 
            // ManagementNameEdit
            // 
            this.ManagementNameEdit.Location = new System.Drawing.Point(713, 26);
            this.ManagementNameEdit.Name = "";
            this.ManagementNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ManagementNameEdit.Size = new System.Drawing.Size(146, 20);
            this.ManagementNameEdit.TabIndex = 292;
            this.ManagementNameEdit.EditValueChanged += new System.EventHandler(this.ManagementNameEdit_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(650, 29);
            this.labelControl3.Name = "";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 291;
            this.labelControl3.Text = "";
            // 
            // HandleTypeEdit
            // 
            this.HandleTypeEdit.Location = new System.Drawing.Point(274, 26);
            this.HandleTypeEdit.Name = "";
            this.HandleTypeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.HandleTypeEdit.Size = new System.Drawing.Size(147, 20);
            this.HandleTypeEdit.TabIndex = 290;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(214, 79);
            this.labelControl2.Name = "";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 289;
            this.labelControl2.Text = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(223, 29);
            this.labelControl1.Name = "";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 288;
            this.labelControl1.Text = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(11, 29);
            this.labelControl5.Name = "";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 287;
            this.labelControl5.Text = "";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 101);
            this.groupControl1.Name = "";
            this.groupControl1.Size = new System.Drawing.Size(1434, 422);
            this.groupControl1.TabIndex = 292;
            this.groupControl1.Text = "";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.ReportDetailbindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 21);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.gccbBusinessTypeCode,
            this.gccbComplaintSource,
            this.gccbBusinessBigProblemId,
            this.gccbBusinessSmallProblemId,
            this.repositoryApplyState,
            this.gccbComplaintType,
            this.gccbRegisStationCode,
            this.repositoryItemPictureEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemPictureEdit3,
            this.repositoryItemPictureEdit4,
            this.repositoryItemLookUpEdit2,
            this.repositoryLiabilityState,
            this.lueApplySource,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit3});
            this.gridControl1.Size = new System.Drawing.Size(1430, 399);
            this.gridControl1.TabIndex = 61;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colState,
            this.colOperationUserName,
            this.colApplyDate,
            this.colLiabilityStationId,
            this.colLiabilityStationName,
            this.colRewardPunish,
            this.colAmercement,
            this.gridColumn24,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.colLiabilityDescription,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn20,
            this.gridColumn16,
            this.gridColumn21,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn22,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn37,
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn23});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colOperationUserName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // colState
            // 
            this.colState.Caption = "";
            this.colState.ColumnEdit = this.repositoryApplyState;
            this.colState.FieldName = "";
            this.colState.MinWidth = 30;
            this.colState.Name = "";
            this.colState.OptionsColumn.AllowEdit = false;
            this.colState.OptionsColumn.ReadOnly = true;
            this.colState.OptionsFilter.AllowAutoFilter = false;
            this.colState.OptionsFilter.AllowFilter = false;
            this.colState.Visible = true;
            this.colState.VisibleIndex = 0;
            this.colState.Width = 88;
            // 
            // repositoryApplyState
            // 
            this.repositoryApplyState.AutoHeight = false;
            this.repositoryApplyState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryApplyState.Name = "";
            // 
            // colOperationUserName
            // 
            this.colOperationUserName.Caption = "";
            this.colOperationUserName.FieldName = "";
            this.colOperationUserName.MinWidth = 25;
            this.colOperationUserName.Name = "";
            this.colOperationUserName.OptionsColumn.AllowEdit = false;
            this.colOperationUserName.OptionsColumn.ReadOnly = true;
            this.colOperationUserName.OptionsFilter.AllowAutoFilter = false;
            this.colOperationUserName.OptionsFilter.AllowFilter = false;
            this.colOperationUserName.Visible = true;
            this.colOperationUserName.VisibleIndex = 4;
            // 
            // colApplyDate
            // 
            this.colApplyDate.Caption = "受理时间";
            this.colApplyDate.DisplayFormat.FormatString = "";
            this.colApplyDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colApplyDate.FieldName = "";
            this.colApplyDate.MinWidth = 30;
            this.colApplyDate.Name = "";
            this.colApplyDate.OptionsColumn.AllowEdit = false;
            this.colApplyDate.OptionsColumn.AllowFocus = false;
            this.colApplyDate.OptionsColumn.ReadOnly = true;
            this.colApplyDate.OptionsFilter.AllowAutoFilter = false;
            this.colApplyDate.OptionsFilter.AllowFilter = false;
            this.colApplyDate.Visible = true;
            this.colApplyDate.VisibleIndex = 5;
            this.colApplyDate.Width = 130;
            // 
            // colLiabilityStationId
            // 
            this.colLiabilityStationId.Caption = "";
            this.colLiabilityStationId.FieldName = "";
            this.colLiabilityStationId.MinWidth = 30;
            this.colLiabilityStationId.Name = "";
            this.colLiabilityStationId.OptionsColumn.AllowEdit = false;
            this.colLiabilityStationId.OptionsColumn.AllowFocus = false;
            this.colLiabilityStationId.OptionsColumn.ReadOnly = true;
            this.colLiabilityStationId.OptionsFilter.AllowAutoFilter = false;
            this.colLiabilityStationId.OptionsFilter.AllowFilter = false;
            this.colLiabilityStationId.Visible = true;
            this.colLiabilityStationId.VisibleIndex = 6;
            this.colLiabilityStationId.Width = 80;
            // 
            // colLiabilityStationName
            // 
            this.colLiabilityStationName.Caption = "";
            this.colLiabilityStationName.FieldName = "";
            this.colLiabilityStationName.MinWidth = 25;
            this.colLiabilityStationName.Name = "";
            this.colLiabilityStationName.OptionsColumn.AllowEdit = false;
            this.colLiabilityStationName.OptionsColumn.ReadOnly = true;
            this.colLiabilityStationName.OptionsFilter.AllowAutoFilter = false;
            this.colLiabilityStationName.OptionsFilter.AllowFilter = false;
            this.colLiabilityStationName.Visible = true;
            this.colLiabilityStationName.VisibleIndex = 7;
            this.colLiabilityStationName.Width = 120;
            // 
            // colRewardPunish
            // 
            this.colRewardPunish.Caption = "";
            this.colRewardPunish.FieldName = "";
            this.colRewardPunish.MinWidth = 30;
            this.colRewardPunish.Name = "";
            this.colRewardPunish.OptionsColumn.AllowEdit = false;
            this.colRewardPunish.OptionsFilter.AllowAutoFilter = false;
            this.colRewardPunish.OptionsFilter.AllowFilter = false;
            this.colRewardPunish.Visible = true;
            this.colRewardPunish.VisibleIndex = 11;
            this.colRewardPunish.Width = 88;
            // 
            // colAmercement
            // 
            this.colAmercement.Caption = "";
            this.colAmercement.FieldName = "";
            this.colAmercement.MinWidth = 30;
            this.colAmercement.Name = "colState";
            this.colAmercement.OptionsColumn.ReadOnly = true;
            this.colAmercement.Visible = true;
            this.colAmercement.VisibleIndex = 12;
            this.colAmercement.Width = 120;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "";
            this.gridColumn24.FieldName = "";
            this.gridColumn24.Name = "";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 9;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "";
            this.gridColumn34.FieldName = "";
            this.gridColumn34.Name = "";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 8;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "";
            this.gridColumn35.FieldName = "";
            this.gridColumn35.Name = "";
            this.gridColumn35.OptionsColumn.AllowEdit = false;
            this.gridColumn35.OptionsColumn.ReadOnly = true;
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 10;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "";
            this.gridColumn17.FieldName = "";
            this.gridColumn17.Name = "";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 13;
            this.gridColumn17.Width = 60;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "";
            this.gridColumn18.FieldName = "";
            this.gridColumn18.Name = "";
            this.gridColumn18.Width = 60;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "";
            this.gridColumn19.FieldName = "";
            this.gridColumn19.Name = "";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 14;
            this.gridColumn19.Width = 60;
            // 
            // colLiabilityDescription
            // 
            this.colLiabilityDescription.Caption = "";
            this.colLiabilityDescription.FieldName = "";
            this.colLiabilityDescription.Name = "";
            this.colLiabilityDescription.OptionsColumn.AllowEdit = false;
            this.colLiabilityDescription.OptionsColumn.ReadOnly = true;
            this.colLiabilityDescription.OptionsFilter.AllowAutoFilter = false;
            this.colLiabilityDescription.OptionsFilter.AllowFilter = false;
            this.colLiabilityDescription.Visible = true;
            this.colLiabilityDescription.VisibleIndex = 15;
            this.colLiabilityDescription.Width = 80;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "";
            this.gridColumn1.FieldName = "";
            this.gridColumn1.Name = "";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Width = 120;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "";
            this.gridColumn2.FieldName = "";
            this.gridColumn2.Name = "";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Width = 88;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "";
            this.gridColumn3.FieldName = "";
            this.gridColumn3.Name = "";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.Width = 80;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "";
            this.gridColumn4.FieldName = "";
            this.gridColumn4.Name = "";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            this.gridColumn4.Width = 120;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "";
            this.gridColumn5.FieldName = "";
            this.gridColumn5.Name = "";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowFocus = false;
            this.gridColumn5.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            this.gridColumn5.Width = 88;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "";
            this.gridColumn6.FieldName = "";
            this.gridColumn6.Name = "";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowFocus = false;
            this.gridColumn6.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn6.OptionsFilter.AllowFilter = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 16;
            this.gridColumn6.Width = 80;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "";
            this.gridColumn7.FieldName = "";
            this.gridColumn7.Name = "";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowFocus = false;
            this.gridColumn7.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn7.OptionsFilter.AllowFilter = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 17;
            this.gridColumn7.Width = 120;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "";
            this.gridColumn8.FieldName = "";
            this.gridColumn8.Name = "";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowFocus = false;
            this.gridColumn8.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn8.OptionsFilter.AllowFilter = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 18;
            this.gridColumn8.Width = 88;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "";
            this.gridColumn9.FieldName = "";
            this.gridColumn9.Name = "";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.AllowFocus = false;
            this.gridColumn9.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn9.OptionsFilter.AllowFilter = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 19;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "";
            this.gridColumn10.FieldName = "";
            this.gridColumn10.Name = "";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.AllowFocus = false;
            this.gridColumn10.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn10.OptionsFilter.AllowFilter = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 20;
            this.gridColumn10.Width = 150;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "";
            this.gridColumn11.FieldName = "";
            this.gridColumn11.Name = "";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.AllowFocus = false;
            this.gridColumn11.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn11.OptionsFilter.AllowFilter = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 21;
            this.gridColumn11.Width = 80;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "";
            this.gridColumn12.DisplayFormat.FormatString = "";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn12.FieldName = "";
            this.gridColumn12.Name = "";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.AllowFocus = false;
            this.gridColumn12.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn12.OptionsFilter.AllowFilter = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 22;
            this.gridColumn12.Width = 130;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "";
            this.gridColumn20.FieldName = "";
            this.gridColumn20.Name = "";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 24;
            this.gridColumn20.Width = 130;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "";
            this.gridColumn16.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.gridColumn16.FieldName = "";
            this.gridColumn16.Name = "";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.AllowFocus = false;
            this.gridColumn16.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn16.OptionsFilter.AllowFilter = false;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 25;
            this.gridColumn16.Width = 120;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "";
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "";
            this.gridColumn21.FieldName = "";
            this.gridColumn21.Name = "";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 27;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "";
            this.gridColumn13.ColumnEdit = this.repositoryLiabilityState;
            this.gridColumn13.FieldName = "";
            this.gridColumn13.Name = "";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.AllowFocus = false;
            this.gridColumn13.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn13.OptionsFilter.AllowFilter = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 28;
            this.gridColumn13.Width = 80;
            // 
            // repositoryLiabilityState
            // 
            this.repositoryLiabilityState.AutoHeight = false;
            this.repositoryLiabilityState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryLiabilityState.Name = "";
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "与处理状态一致";
            this.gridColumn14.DisplayFormat.FormatString = "";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn14.FieldName = "";
            this.gridColumn14.Name = "";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.AllowFocus = false;
            this.gridColumn14.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn14.OptionsFilter.AllowFilter = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 26;
            this.gridColumn14.Width = 130;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "";
            this.gridColumn15.FieldName = "";
            this.gridColumn15.Name = "";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 29;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "";
            this.gridColumn22.FieldName = "";
            this.gridColumn22.Name = "";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 30;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "";
            this.gridColumn25.DisplayFormat.FormatString = "";
            this.gridColumn25.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn25.FieldName = "";
            this.gridColumn25.Name = "";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.OptionsColumn.AllowFocus = false;
            this.gridColumn25.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn25.OptionsFilter.AllowFilter = false;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 31;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "";
            this.gridColumn26.DisplayFormat.FormatString = "";
            this.gridColumn26.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn26.FieldName = "";
            this.gridColumn26.Name = "";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.OptionsColumn.AllowFocus = false;
            this.gridColumn26.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn26.OptionsFilter.AllowFilter = false;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 32;
            this.gridColumn26.Width = 130;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "";
            this.gridColumn27.FieldName = "";
            this.gridColumn27.Name = "";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.OptionsColumn.ReadOnly = true;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 33;
            this.gridColumn27.Width = 84;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "";
            this.gridColumn28.FieldName = "";
            this.gridColumn28.Name = "";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 34;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "";
            this.gridColumn29.FieldName = "";
            this.gridColumn29.Name = "";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.OptionsColumn.ReadOnly = true;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 35;
            this.gridColumn29.Width = 100;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "";
            this.gridColumn30.DisplayFormat.FormatString = "";
            this.gridColumn30.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn30.FieldName = "";
            this.gridColumn30.Name = "";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.OptionsColumn.ReadOnly = true;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 36;
            this.gridColumn30.Width = 120;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "";
            this.gridColumn31.FieldName = "";
            this.gridColumn31.Name = "";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.OptionsColumn.ReadOnly = true;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 37;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "";
            this.gridColumn32.FieldName = "";
            this.gridColumn32.Name = "";
            this.gridColumn32.OptionsColumn.AllowEdit = false;
            this.gridColumn32.OptionsColumn.ReadOnly = true;
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 38;
            this.gridColumn32.Width = 90;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "";
            this.gridColumn33.FieldName = "";
            this.gridColumn33.Name = "";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 39;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "";
            this.gridColumn37.FieldName = "";
            this.gridColumn37.Name = "";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 1;
            this.gridColumn37.Width = 127;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "";
            this.gridColumn38.ColumnEdit = this.lueApplySource;
            this.gridColumn38.FieldName = "";
            this.gridColumn38.Name = "";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 2;
            // 
            // lueApplySource
            // 
            this.lueApplySource.AutoHeight = false;
            this.lueApplySource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueApplySource.Name = "";
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "";
            this.gridColumn39.FieldName = "";
            this.gridColumn39.Name = "";
            this.gridColumn39.OptionsColumn.AllowEdit = false;
            this.gridColumn39.OptionsColumn.ReadOnly = true;
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 23;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "";
            this.gridColumn40.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.gridColumn40.FieldName = "";
            this.gridColumn40.Name = "";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "";
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "";
            this.gridColumn41.ColumnEdit = this.repositoryItemLookUpEdit3;
            this.gridColumn41.FieldName = "";
            this.gridColumn41.Name = "";
            this.gridColumn41.OptionsColumn.AllowEdit = false;
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 40;
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.Name = "";
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "";
            this.gridColumn23.FieldName = "";
            this.gridColumn23.Name = "";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 3;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gccbBusinessTypeCode
            // 
            this.gccbBusinessTypeCode.AutoHeight = false;
            this.gccbBusinessTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessTypeCode.Name = "";
            // 
            // gccbComplaintSource
            // 
            this.gccbComplaintSource.AutoHeight = false;
            this.gccbComplaintSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintSource.Name = "";
            // 
            // gccbBusinessBigProblemId
            // 
            this.gccbBusinessBigProblemId.AutoHeight = false;
            this.gccbBusinessBigProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessBigProblemId.Name = "";
            // 
            // gccbBusinessSmallProblemId
            // 
            this.gccbBusinessSmallProblemId.AutoHeight = false;
            this.gccbBusinessSmallProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessSmallProblemId.Name = "";
            // 
            // gccbComplaintType
            // 
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintType.Name = "";
            // 
            // gccbRegisStationCode
            // 
            this.gccbRegisStationCode.AutoHeight = false;
            this.gccbRegisStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbRegisStationCode.Name = "";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "";
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.Name = "";
            // 
            // FrmHasCompletedTheDetailedReportscs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1434, 554);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.pagerControl1);
            this.Name = "";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmHasCompletedTheDetailedReportscs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ReportDetailbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProvinceStationEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBillStatues.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtArbitrageEndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtArbitrageEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtArbitrageStartTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtArbitrageStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpArbitrationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDesCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArbitratorNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandleStateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ManagementNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandleTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryApplyState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLiabilityState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueApplySource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// These delegate types let SetLabelValue and SetControlStaus pass their targets to
        /// Control.Invoke.
        /// </summary>
        private delegate void OnChangeTextDelegate(string text);
        private delegate void OnSetControlDelegate(Control control, bool status);

        private System.ComponentModel.IContainer components;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        /// <summary>
        /// The bridge between the pager, which assigns the returned page to it, and gridControl1,
        /// which displays it.
        /// </summary>
        private System.Windows.Forms.BindingSource ReportDetailbindingSource;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LookUpEdit ArbitratorNameEdit;
        private DevExpress.XtraEditors.LookUpEdit HandleStateEdit;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        /// <summary>
        /// The main date range edits; both are required, and SetConditions pads them to whole days.
        /// </summary>
        protected DevExpress.XtraEditors.DateEdit EndDate;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        protected DevExpress.XtraEditors.DateEdit StartDate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit ManagementNameEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit HandleTypeEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colLiabilityStationId;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryApplyState;
        private DevExpress.XtraGrid.Columns.GridColumn colLiabilityStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colRewardPunish;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyDate;
        /// <summary>
        /// Despite its field name, this column's Name property is "colState", which is the name
        /// gridView1_CustomDrawCell tests.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAmercement;
        private DevExpress.XtraGrid.Columns.GridColumn colLiabilityDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessTypeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbRegisStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLiabilityState;
        private DevExpress.XtraEditors.LookUpEdit DepartmentNameEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        /// <summary>
        /// Shows OnExport's progress text; the text is set only through SetLabelValue.
        /// </summary>
        private System.Windows.Forms.Label lblStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        /// <summary>
        /// Maps to isDesProvinve. For head users it is toggled by
        /// ManagementNameEdit_EditValueChanged.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkDesCode;
        /// <summary>
        /// When checked, SetConditions sends IsGNo as "1".
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colOperationUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueApplySource;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// Checked items become ApplySourceList as strings, taken from the ArbitrationApplySource
        /// enum.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit LpArbitrationType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        /// <summary>
        /// Optional arbitration date edits. Whether one, both or neither is filled picks the window
        /// SetConditions builds.
        /// </summary>
        protected DevExpress.XtraEditors.DateEdit dtArbitrageEndTime;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        protected DevExpress.XtraEditors.DateEdit dtArbitrageStartTime;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        /// <summary>
        /// Checked items become BillStatusList as ints; the select-all entry is captioned 全部.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit lueBillStatues;
        /// <summary>
        /// When checked, SetConditions sends IsDisableStation as 1.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkStation;
        /// <summary>
        /// Tag holds the selected station code and Text its name; both are set together in
        /// txtStationCode_ItemSelected and cleared together in btnReset_Click.
        /// </summary>
        public NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtStationCode;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        /// <summary>
        /// An EditValue of "-1" means no province filter.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit ProvinceStationEdit;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        /// <summary>
        /// Its trimmed text is sent as CustomerCode; blank text sends nothing.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCustomerCode;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
    }
}

/*
 * Issues vouchers (ticket detail records) to customers listed in a paged grid, either for checked
 * rows on the UI thread or in bulk on a background worker. For each customer, the service is asked
 * how many tickets the phone number already has. Below the limit, a new 8-digit code is generated
 * and retried until the service reports no existing ticket with it. A TicketDetailInfo is then
 * stored and the customer row is set to Normal; otherwise the row is set to TicketExists. The bulk
 * path shares totality, trueTicketCount, repeatUnsend and dicControls across DoWork,
 * ProgressChanged and RunWorkerCompleted. These are reset after a completed or failed run.
 */
using System;
using System.Windows.Forms;

using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.ET.Service.ElectronicTicket.Contract.IService;
using C5.ET.Service.ElectronicTicket.Contract.Model;
using NORRAREL.Framework.Data.Model;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using C5.ET.Client.ElectronicTicket.Common;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;
using System.Security.Cryptography;
using C5.Common.Client;
using DevExpress.Utils;
using NORRAREL.SecurityCenter.Core;

namespace C5.ET.Client.ElectronicTicket
{
    [View("/ElectronicTicket/FrmSendTicket")]
    public class FrmSendTicket : FrmBase
    {
        /// <summary>
        /// Set to true at the start of each manual send iteration and set to false when an insert
        /// or update in that iteration throws.
        /// </summary>
        bool flag = false;
        ITiketSourceService tiketSourceService;
        /// <summary>
        /// Number of customers targeted by a bulk run. It is first set from the service count, then
        /// replaced by the number submitted in the dialog.
        /// </summary>
        int totality = 0;
        /// <summary>
        /// Tickets issued so far in the current bulk run; this value is what DoWork reports as
        /// progress.
        /// </summary>
        int trueTicketCount = 0;
        /// <summary>
        /// Customers skipped in the current bulk run because their phone number had already reached
        /// the ticket limit.
        /// </summary>
        int repeatUnsend = 0;
        /// <summary>
        /// Controls of the bulk dialog, looked up by the keys "progressBar", "lbPercentage" and
        /// "FrmBatchSendTicektDialog".
        /// </summary>
        Dictionary<string, Control> dicControls;
        private C5.ET.Client.ElectronicTicket.UserControl.UcSendTicket ucSendTicket1;
        private System.ComponentModel.BackgroundWorker bgWorkerSendTicket;
        private System.ComponentModel.IContainer components = null;
        public FrmSendTicket()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSendTicket_Load(object sender, EventArgs e)
        {
            // Every service call in the manual path goes through this proxy; DoWork replaces it
            // with a new one when a bulk run starts.
            tiketSourceService = ServiceProxyFactory.Create<ITiketSourceService>("CRM");
            //注册事件
            ucSendTicket1.btnQueryClick += btnQueryClick;
            ucSendTicket1.PagerControl.LoadData += PagerControl_LoadData;
            ucSendTicket1.btnSendTicketClick += btnSendTicketClick;
            ucSendTicket1.btnBatchSendTicketClick += btnBatchSendTicketClick;
            ucSendTicket1.GridView.CustomDrawRowIndicator += GridViewOnCustomDrawRowIndicator;
            ucSendTicket1.GridView.CustomDrawCell += GridView_CustomDrawCell;

            //控件事件
            bgWorkerSendTicket.ProgressChanged += bgWorkerSendTicket_ProgressChanged;
            bgWorkerSendTicket.RunWorkerCompleted += bgWorkerSendTicket_RunWorkerCompleted;
            bgWorkerSendTicket.DoWork += bgWorkerSendTicket_DoWork;
            // Required so that ReportProgress in DoWork raises ProgressChanged instead of
            // throwing.
            bgWorkerSendTicket.WorkerReportsProgress = true;
        }
        /// <summary>
        /// 查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQueryClick(object sender, EventArgs e)
        {
            ShowProgress();
            ucSendTicket1.PagerControl.ReLoadData();
            HideProgress();
        }
        /// <summary>
        /// 生成验证码
        /// </summary>
        /// <param name="codeCount"></param>
        /// <returns></returns>
        private string GenerateCheckCodeNum(int codeCount)
        {
            // Index i maps to the character at that position, so index 9 yields '0' and index 0
            // yields '1'.
            char[] arrChar = new char[]
                {
                  '1','2','3','4','5','6','7','8','9','0'
                };
            List<char> list = new List<char>();
            string checkCode = string.Empty;
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                byte[] buffer = new byte[1];
                for (int i = 0; i < codeCount; i++)
                {
                    do
                    {
                        random.GetBytes(buffer);
                    } while (buffer[0] >= 250);
                    int digit = buffer[0] % 10;
                    list.Add(arrChar[digit]); ;
                }
            }
            return new string(list.ToArray());
        }
        /// <summary>
        /// 发送事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSendTicketClick(object sender, EventArgs e)
        {
            try
            {
                // Only rows checked in the grid are sent; nothing is sent when none are checked.
                IList<TicketCustomerDetailInfo> customerList = ucSendTicket1.SelectCheckbox();
                if (customerList.Count == 0)
                {
                    CommonUI.ShowMessageBox("发送短信的数据不能为空，请确认后再发送！", "提示");
                    return;
                }

                if (CommonUI.ShowQuestionMessageBox(string.Format("已选中{0}条数据,是否发送？", customerList.Count)) == DialogResult.No)
                {
                    return;
                }
                ShowProgress();
                foreach (TicketCustomerDetailInfo ticketCustomerDetailInfo in customerList)
                {
                    flag = true;
                    // The same criterion object from the control is reused for every customer,
                    // with only the phone number overwritten before each count.
                    TicketDetailCriterion ticketDetailCriterion = ucSendTicket1.TicketDetailCriterion;
                    ticketDetailCriterion.CustomerMobilePhone = ticketCustomerDetailInfo.CustomerMobilePhone;
                    int detailCount = tiketSourceService.FindCountByMobiePhone(ticketDetailCriterion);
                    // The limit is read from the "TicketPhoneCount" setting, with 10 supplied as
                    // the second argument; the bulk path compares against a fixed 10.
                    if (tiketSourceService.FindCountByMobiePhone(ticketDetailCriterion) < SystemData.GetIntValue("TicketPhoneCount", 10))
                    {
                        string ticketCode;
                        int codeLong;
                        do
                        {
                            ticketCode = GenerateCheckCodeNum(8);
                            codeLong = tiketSourceService.FindCountByTicketCode(ticketCode);

                        } while (codeLong > 0);

                        // The amount id comes from the selected radio item's value. The amount is
                        // parsed from its caption after removing "元", so a caption such as "50元"
                        // gives 50. Create and expiry times are formatted to whole seconds and
                        // parsed back, which drops the sub-second part; expiry is three months
                        // after creation.
                        TicketDetailInfo ticketDetailInfo = new TicketDetailInfo()
                        {
                            Id = System.Guid.NewGuid().ToString(),
                            CustomerId = ticketCustomerDetailInfo.Id,
                            TicketAmountId = ucSendTicket1.RadioGroup.Properties.Items[ucSendTicket1.RadioGroup.SelectedIndex].Value.ToString(),
                            Amount = Convert.ToDouble(ucSendTicket1.RadioGroup.Properties.Items[ucSendTicket1.RadioGroup.SelectedIndex].Description.Replace("元", "").Trim()),
                            TicketCode = ticketCode,
                            TicketCodeEncrypt = SecurityHelpers.EncryptMd5Utf8(ticketCode),
                            TicketStatus = ((int)TicketState.Create).ToString(),  //抵用劵状态
                            MessageStatus = ((int)SmsType.WaitSend).ToString(),//发送短信(待发送)
                            TicketCreateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                            TicketCreateUserCode = AuthManager.AuthUserInfo.LoginName,
                            TicketCreateUserName = AuthManager.AuthUserInfo.UserName,
                            TicketCreateStationCode = AuthManager.AuthUserInfo.StationId,
                            TicketCreateStationName = AuthManager.AuthUserInfo.StationName,
                            TicketExpireTime = Convert.ToDateTime(DateTime.Now.AddMonths(3).ToString("yyyy-MM-dd HH:mm:ss")),

                            CustomerMobilePhone = ticketCustomerDetailInfo.CustomerMobilePhone,
                            TicketSourceID = ucSendTicket1.LookUpEdit.EditValue.ToString(),
                            TicketSmsType = ((int)SendTicketType.Manual).ToString(),
                        };

                        try
                        {
                            // The customer row is only marked Normal after the insert returns,
                            // because an exception skips straight to the catch.
                            tiketSourceService.InsertTicketDetail(ticketDetailInfo);
                            if (flag)
                            {
                                //更新客户抵用券来源表状态
                                TicketCustomerDetailInfo ticketCustomerSourceInfo = new TicketCustomerDetailInfo()
                                {
                                    Id = ticketCustomerDetailInfo.Id,
                                    Status = ((int)Status.Normal).ToString(),
                                    ProcessTime = System.DateTime.Now
                                };
                                tiketSourceService.UpdateCustomerDetail(ticketCustomerSourceInfo);
                            }

                        }
                        catch (Exception ex)
                        {
                            // A failure is reported for this customer and the loop continues with
                            // the next one.
                            flag = false;
                            CommonUI.HandleUIException(ex);

                        }
                    }
                    else
                    {
                        try
                        {
                            TicketCustomerDetailInfo ticketCustomerSourceInfo = new TicketCustomerDetailInfo()
                            {
                                Id = ticketCustomerDetailInfo.Id,
                                Status = ((int)Status.TicketExists).ToString(),
                                ProcessTime = System.DateTime.Now
                            };
                            // Customers at or above the limit get no ticket; their row is marked
                            // TicketExists so the grid shows them as skipped.
                            tiketSourceService.UpdateCustomerDetail(ticketCustomerSourceInfo);
                        }
                        catch (Exception ex)
                        {
                            flag = false;
                            CommonUI.HandleUIException(ex);
                        }

                    }
                }

                HideProgress();
                CommonUI.ShowMessageBox("发送成功!");
                // Reloads the current page so the grid shows the updated statuses.
                btnQueryClick(null, null);
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 批量发送抵用券点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBatchSendTicketClick(object sender, EventArgs e)
        {
            try
            {
                // Pre-fills the dialog with the count of matching customers. If the count fails,
                // the error is shown and the dialog still opens with the previous totality.
                totality = tiketSourceService.CustomerDetailCount(ucSendTicket1.TicketCustomerCriterion);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            using (FrmBatchSendTicektDialog frmBatchSendTicektDialog = new FrmBatchSendTicektDialog(totality, ucSendTicket1.TicketSource.EditValue.ToString()))
            {
                frmBatchSendTicektDialog.btnSubmitClick += btnSubmitClick;
                // Captured before the modal dialog opens, so the worker handlers can update and
                // finally close it while it is shown.
                dicControls = frmBatchSendTicektDialog.DicControls;
                frmBatchSendTicektDialog.ShowDialog();
            }
        }
        /// <summary>
        /// 群发子窗体提交事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="number"></param>
        /// <param name="amountid"></param>
        /// <param name="amountvalue"></param>
        private void btnSubmitClick(object sender, EventArgs e, int number, string amountid, double amountvalue)
        {
            // A submit while a run is still in progress is ignored.
            if (!bgWorkerSendTicket.IsBusy)
            {
                totality = number;
                // The array carries the amount id and the amount value, which DoWork reads back by
                // index 0 and 1.
                bgWorkerSendTicket.RunWorkerAsync(new object[] { amountid, amountvalue });
            }
        }
        /// <summary>
        /// 群发进度条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgWorkerSendTicket_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ((ProgressBar)dicControls["progressBar"]).Value = e.ProgressPercentage + repeatUnsend;
            // ProgressPercentage carries trueTicketCount, not a percentage, and the skipped count
            // is added back. For example, with totality 100, 30 issued and 5 skipped, the bar
            // shows 35, the label shows 65 remaining, and the progress reads 35.00%.
            dicControls["lbPercentage"].Text = string.Format("总数为{0}，重复未发送{1}条，已完成{2}条，还剩{3}条，完成进度{4:0.00}%", totality, repeatUnsend, e.ProgressPercentage, totality - e.ProgressPercentage - repeatUnsend, (double)(repeatUnsend + e.ProgressPercentage) / totality * 100);
        }
        /// <summary>
        /// 群发后续事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgWorkerSendTicket_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // Rows already handled are issued plus skipped; the rest of totality is reported
                // as unprocessed.
                CommonUI.ShowMessageBox(string.Format("发送失败，已处理{0}条，未处理{1}条", trueTicketCount + repeatUnsend, totality - trueTicketCount - repeatUnsend));
                ((FrmBatchSendTicektDialog)dicControls["FrmBatchSendTicektDialog"]).Close();
                // Counters are reset so the next run starts from zero.
                totality = 0;
                trueTicketCount = 0;
                repeatUnsend = 0;
                return;
            }
            // A cancelled run leaves the dialog open and the counters unchanged.
            if (e.Cancelled) return;
            CommonUI.ShowMessageBox("发送成功!");
            btnQueryClick(null, null);
            ((FrmBatchSendTicektDialog)dicControls["FrmBatchSendTicektDialog"]).Close();
            totality = 0;
            trueTicketCount = 0;
            repeatUnsend = 0;
        }
        /// <summary>
        /// 群发异步操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgWorkerSendTicket_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker uses a newly created proxy and stores it in the shared field, which the
            // UI-thread handlers then also use.
            tiketSourceService = ServiceProxyFactory.Create<ITiketSourceService>("CRM");
            // Asks the service for up to totality customers matching the current criterion. The
            // loop below reads exactly totality entries, so a shorter list raises an index error
            // that ends the run through the Error path.
            IList<TicketCustomerDetailInfo> ticketCustomerDetailList = tiketSourceService.SelectCreateTicket(totality, ucSendTicket1.TicketCustomerCriterion);
            TicketCustomerDetailInfo ticketCustomerDetail = null;
            TicketDetailInfo ticketDetail = null;
            try
            {
                for (int i = 0; i < totality; i++)
                {
                    TicketDetailCriterion ticketDetailCriterion = ucSendTicket1.TicketDetailCriterion;
                    ticketDetailCriterion.CustomerMobilePhone = ticketCustomerDetailList[i].CustomerMobilePhone;
                    // Uses a fixed limit of 10 tickets per phone number.
                    if (tiketSourceService.FindCountByMobiePhone(ticketDetailCriterion) < 10)
                    {
                        string ticketCode;
                        int codeLong;
                        do
                        {
                            ticketCode = GenerateCheckCodeNum(8);
                            codeLong = tiketSourceService.FindCountByTicketCode(ticketCode);
                        } while (codeLong > 0);
                        // Built like the manual ticket, except the amount comes from the dialog
                        // arguments. The source id is taken with an "as string" cast, so a
                        // non-string EditValue gives null.
                        ticketDetail = new TicketDetailInfo()
                        {
                            Id = System.Guid.NewGuid().ToString(),
                            CustomerId = ticketCustomerDetailList[i].Id,
                            TicketAmountId = ((object[])e.Argument)[0].ToString(),
                            Amount = ((object[])e.Argument)[1] as double?,
                            TicketCode = ticketCode,
                            TicketCodeEncrypt = SecurityHelpers.EncryptMd5Utf8(ticketCode),
                            TicketStatus = ((int)TicketState.Create).ToString(),  //抵用劵状态
                            MessageStatus = ((int)SmsType.WaitSend).ToString(),
                            TicketCreateUserCode = AuthManager.AuthUserInfo.LoginName,
                            TicketCreateUserName = AuthManager.AuthUserInfo.UserName,
                            TicketCreateStationCode = AuthManager.AuthUserInfo.StationId,
                            TicketCreateStationName = AuthManager.AuthUserInfo.StationName,
                            TicketCreateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                            TicketExpireTime = Convert.ToDateTime(DateTime.Now.AddMonths(3).ToString("yyyy-MM-dd HH:mm:ss")),

                            CustomerMobilePhone = ticketCustomerDetailList[i].CustomerMobilePhone,
                            TicketSourceID = ucSendTicket1.LookUpEdit.EditValue as string,
                            TicketSmsType = ((int)SendTicketType.Manual).ToString(),
                        };
                        //更新客户抵用券来源表状态
                        ticketCustomerDetail = new TicketCustomerDetailInfo()
                        {
                            Id = ticketCustomerDetailList[i].Id,
                            Status = ((int)Status.Normal).ToString(),
                            ProcessTime = System.DateTime.Now
                        };
                        // In this path, the ticket insert and the customer status update are
                        // handed to the service in a single call.
                        tiketSourceService.InsertCreateTicket(ticketDetail, ticketCustomerDetail);
                        trueTicketCount++;
                    }
                    else
                    {
                        TicketCustomerDetailInfo updateTicket = new TicketCustomerDetailInfo()
                        {
                            Id = ticketCustomerDetailList[i].Id,
                            Status = ((int)Status.TicketExists).ToString(),
                            ProcessTime = System.DateTime.Now
                        };
                        // Customers at the limit are marked TicketExists and counted in
                        // repeatUnsend.
                        tiketSourceService.UpdateCustomerDetail(updateTicket);
                        repeatUnsend++;
                    }
                    // Reports the running issued count; ProgressChanged adds repeatUnsend to it.
                    bgWorkerSendTicket.ReportProgress(trueTicketCount);
                }
            }
            catch (Exception)
            {
                // Any failure ends the loop and is rethrown as a plain exception, so
                // RunWorkerCompleted sees e.Error set.
                throw new Exception();
            }

        }
        private void GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            AppearanceDefault appearance_red = new AppearanceDefault(Color.Red, Color.Empty, Color.Empty);
            AppearanceDefault appearance_blue = new AppearanceDefault(Color.Blue, Color.Empty, Color.Empty);
            AppearanceDefault appearance_green = new AppearanceDefault(Color.Green, Color.Empty, Color.Empty);
            // Only the status column is recoloured: Repeat is green, Normal is blue and any other
            // value is red.
            if (e.Column.Name == "colStatus")
            {
                // DBNull cells keep the default look, because converting DBNull to an integer
                // would throw.
                if (e.CellValue != DBNull.Value)
                {
                    switch (Convert.ToInt32(e.CellValue))
                    {
                        case (int)Status.Repeat:
                            AppearanceHelper.Apply(e.Appearance, appearance_green);
                            break;
                        case (int)Status.Normal:
                            AppearanceHelper.Apply(e.Appearance, appearance_blue);
                            break;
                        default:
                            AppearanceHelper.Apply(e.Appearance, appearance_red);
                            break;

                    }
                }
            }
        }

        /// <summary>
        /// 自定义行序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridViewOnCustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridViewHelper.AddRowNumber(ucSendTicket1.GridView, e);
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object PagerControl_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // Clears check marks before each page load so that selections from an earlier page
                // do not remain.
                ucSendTicket1.GridCheckMarksSelection.ClearSelection();
                TicketCustomerDetailCriterion ticketCustomerDetailCriterion = ucSendTicket1.TicketCustomerCriterion;
                PageCriterion<TicketCustomerDetailCriterion> queryTicketCustomerSource = new PageCriterion<TicketCustomerDetailCriterion>
                {
                    PageSize = pageSize,
                    PageIndex = pageIndex,
                    Criterion = ticketCustomerDetailCriterion,
                    OrderField = "CONFIRM_DATE",
                    OrderType = OrderType.Desc
                };
                NORRAREL.Framework.Data.Model.PageData<TicketCustomerDetailInfo> listTicketCustomers = tiketSourceService.TicketCustomerFindPage(queryTicketCustomerSource);
                totalRecords = listTicketCustomers.TotalRecords;

                return listTicketCustomers.DataBody;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // Reached only after an exception: the pager gets zero records and no data.
            totalRecords = 0;
            return null;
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
        /// Designer layout. It also creates the background worker whose events are wired in the
        /// Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.bgWorkerSendTicket = new System.ComponentModel.BackgroundWorker();
            this.ucSendTicket1 = new C5.ET.Client.ElectronicTicket.UserControl.UcSendTicket();
            this.SuspendLayout();
            // 
            // ucSendTicket1
            // 
            this.ucSendTicket1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSendTicket1.FrmBase = null;
            this.ucSendTicket1.Location = new System.Drawing.Point(0, 0);
            this.ucSendTicket1.Name = "ucSendTicket1";
            this.ucSendTicket1.Size = new System.Drawing.Size(873, 554);
            this.ucSendTicket1.TabIndex = 0;
            // 
            // FrmSendTicket
            // 
            this.ClientSize = new System.Drawing.Size(873, 554);
            this.Controls.Add(this.ucSendTicket1);
            this.Name = "FrmSendTicket";
            this.Text = "发送抵用券";
            this.Load += new System.EventHandler(this.FrmSendTicket_Load);
            this.ResumeLayout(false);
        }
    }
}

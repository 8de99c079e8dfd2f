/*
 * Issues vouchers to customer records, either for checked rows or in large batches. Single sending
 * runs on the UI thread: each checked row is tested against a per-phone limit, gets a fresh
 * 8-digit code and a detail record, and its customer row is marked. Batch sending counts the
 * filtered rows, opens FrmBatchSendTicektDialog, and on its submit runs bgWorkerSendTicket, which
 * hands customers to the service in groups of 50 and reports progress through controls the dialog
 * exposes in dicControls. The counters totality, trueTicketCount and repeatUnsend are shared by
 * the worker, the progress handler and the completion handler, and are zeroed after each finished
 * or failed run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using C5.Common.Client;
using C5.ET.Client.ElectronicTicket.Common;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using C5.ET.Service.ElectronicTicket.Contract.IService;
using C5.ET.Service.ElectronicTicket.Contract.Model;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;
using System.Drawing;

namespace C5.ET.Client.ElectronicTicket
{
    [View("/ElectronicTicket/FrmSendTicketForTest")]
    public partial class FrmSendTicketForTest : FrmBase
    {
        public FrmSendTicketForTest()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Per-row state for btnSendTicketClick: set true at the start of each row and false when a
        /// service call for that row throws.
        /// </summary>
        bool flag;
        /// <summary>
        /// CRM service proxy created in Load; bgWorkerSendTicket_DoWork replaces it with a fresh
        /// proxy on each run.
        /// </summary>
        ITiketSourceService tiketSourceService;
        /// <summary>
        /// 批量发送的总数
        /// </summary>
        private int totality;
        /// <summary>
        /// 已发送的总数
        /// </summary>
        private int trueTicketCount;
        /// <summary>
        /// 重复券号未发送总数 
        /// </summary>
        private int repeatUnsend;

        /// <summary>
        /// Controls of the open batch dialog keyed by name ("progressBar", "lbPercentage",
        /// "FrmBatchSendTicektDialog"); set before the dialog is shown and read by the worker's
        /// progress and completion handlers.
        /// </summary>
        private Dictionary<string, Control> dicControls;
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSendTicketForTest_Load(object sender, EventArgs e)
        {
            // All grid, pager, button and worker handlers are attached here, so none of them runs
            // before Load.
            tiketSourceService = ServiceProxyFactory.Create<ITiketSourceService>("CRM");
            ucSendTicket1.btnQueryClick += btnQueryClick;
            ucSendTicket1.PagerControl.LoadData += PagerControl_LoadData;
            ucSendTicket1.btnSendTicketClick += btnSendTicketClick;
            ucSendTicket1.btnBatchSendTicketClick += btnBatchSendTicketClick;
            ucSendTicket1.GridView.CustomDrawRowIndicator += GridViewOnCustomDrawRowIndicator;
            ucSendTicket1.GridView.CustomDrawCell += GridView_CustomDrawCell;
            this.bgWorkerSendTicket.ProgressChanged += bgWorkerSendTicket_ProgressChanged;
            this.bgWorkerSendTicket.RunWorkerCompleted += bgWorkerSendTicket_RunWorkerCompleted;
            this.bgWorkerSendTicket.DoWork += bgWorkerSendTicket_DoWork;
            // Must be true, otherwise the ReportProgress calls in DoWork throw.
            this.bgWorkerSendTicket.WorkerReportsProgress = true;
        }
        /// <summary>
        /// 查询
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
        /// 生成券号,只能是数字
        /// </summary>
        /// <param name="codeCount"></param>
        /// <returns></returns>
        private string GenerateCheckCodeNum(int codeCount)
        {
            // Index i holds digit i+1 with '0' last; the order does not matter because every index
            // is equally likely.
            char[] charArray = new char[10] { '1', '2', '3', '4', '5', '6', '7', '8', '9', '0' };
            List<char> coedList = new List<char>();
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                byte[] buffer = new byte[1];
                for (int j = 0; j < codeCount; j++)
                {
                    // Rejection sampling: bytes 250 to 255 are discarded so the remaining 250
                    // values split evenly, 25 per digit, under modulo 10. For example byte 137
                    // gives 137 % 10 = 7, which maps to charArray[7] = '8'.
                    do
                    {
                        rng.GetBytes(buffer);
                    } while (buffer[0] >= 250);
                    int iRand = buffer[0] % 10;
                    coedList.Add(charArray[iRand]);
                }
            }
            // Returns exactly codeCount digits; a leading '0' can occur, so the code must stay a
            // string.
            return new string(coedList.ToArray());
        }
        /// <summary>
        /// 发送券
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSendTicketClick(object sender, EventArgs e)
        {
            try
            {
                // Works only on rows checked in the grid; the check selection is cleared on every
                // page load.
                IList<TicketCustomerDetailInfo> details = ucSendTicket1.SelectCheckbox();
                if (details.Count == 0)
                {
                    CommonUI.ShowMessageBox("发送短信的数据不能为空，请确认后再发送！", "提示");
                    return;
                }
                if (CommonUI.ShowQuestionMessageBox(String.Format("已选中{0}条数据,是否发送？", details.Count)) == DialogResult.No)
                {
                    return;
                }
                ShowProgress();
                foreach (TicketCustomerDetailInfo ck in details)
                {
                    flag = true;
                    TicketDetailCriterion _ticketDetailCriterion = ucSendTicket1.TicketDetailCriterion;
                    _ticketDetailCriterion.CustomerMobilePhone = ck.CustomerMobilePhone;
                    // Per-phone limit: the service counts tickets for this phone under the
                    // control's TicketDetailCriterion and the result is compared with the
                    // TicketPhoneCount setting, falling back to 10. With a limit of 10, a count of
                    // 9 issues a ticket and a count of 10 goes to the else branch.
                    if (tiketSourceService.FindCountByMobiePhone(_ticketDetailCriterion) < SystemData.GetIntValue("TicketPhoneCount", 10))
                    {
                        string ticketCode;
                        int count;



                        // Regenerates until the service reports no existing ticket with the code;
                        // the loop has no attempt limit.
                        do
                        {
                            ticketCode = GenerateCheckCodeNum(8);
                            count = tiketSourceService.FindCountByTicketCode(ticketCode);
                        } while (count > 0);
                        // Amount comes from the selected radio item's Description with "元"
                        // removed, e.g. "50元" becomes 50.0, while its Value gives the amount id.
                        // The DateTime-to-string round-trip drops fractions of a second, expiry is
                        // three months after creation, and the code is stored both as is and as
                        // its UTF-8 MD5 hash.
                        TicketDetailInfo ticketDetailInfo = new TicketDetailInfo
                        {
                            Id = Guid.NewGuid().ToString(),
                            CustomerId = ck.Id,
                            TicketAmountId = ucSendTicket1.RadioGroup.Properties.Items[ucSendTicket1.RadioGroup.SelectedIndex].Value.ToString(),
                            Amount = Convert.ToDouble(ucSendTicket1.RadioGroup.Properties.Items[ucSendTicket1.RadioGroup.SelectedIndex].Description.Replace("元", "").Trim()),
                            TicketCode = ticketCode,
                            TicketCodeEncrypt = SecurityHelpers.EncryptMd5Utf8(ticketCode),
                            TicketStatus = "0",
                            MessageStatus = "0",
                            TicketCreateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                            TicketCreateUserCode = AuthManager.AuthUserInfo.LoginName,
                            TicketCreateUserName = AuthManager.AuthUserInfo.UserName,
                            TicketCreateStationCode = AuthManager.AuthUserInfo.StationId,

                            TicketCreateStationName = AuthManager.AuthUserInfo.StationName,
                            TicketExpireTime = Convert.ToDateTime(DateTime.Now.AddMonths(3).ToString("yyyy-MM-dd HH:mm:ss")),
                            CustomerMobilePhone = ck.CustomerMobilePhone,
                            TicketSourceID = ucSendTicket1.LookUpEdit.EditValue.ToString(),
                            TicketSmsType = "1"
                        };
                        try
                        {
                            //插入券详情
                            tiketSourceService.InsertTicketDetail(ticketDetailInfo);
                            // The customer row is marked Status "1" only after the detail insert
                            // has returned without throwing.
                            if (flag)
                            {
                                TicketCustomerDetailInfo ticketCustomerDetail = new TicketCustomerDetailInfo()
                                {
                                    Id = ck.Id,
                                    Status = "1",
                                    ProcessTime = DateTime.Now
                                };
                                tiketSourceService.UpdateCustomerDetail(ticketCustomerDetail);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failing row shows its error and the loop continues with the next
                            // row.
                            flag = false;
                            CommonUI.HandleUIException(ex);

                        }
                    }
                    else
                    {
                        try
                        {
                            // At or above the limit no ticket is made; the customer row is marked
                            // Status "2" instead.
                            TicketCustomerDetailInfo ticketCustomerDetail = new TicketCustomerDetailInfo()
                            {
                                Id = ck.Id,
                                Status = "2",
                                ProcessTime = DateTime.Now
                            };
                            tiketSourceService.UpdateCustomerDetail(ticketCustomerDetail);
                        }
                        catch (Exception ex)
                        {
                            flag = false;
                            CommonUI.HandleUIException(ex);
                        }
                    }
                }
                // The closing message and requery run after all rows, including rows whose calls
                // failed.
                HideProgress();
                CommonUI.ShowMessageBox("发送成功!");
                btnQueryClick(null, null);
            }
            catch (Exception exception)
            {
                HideProgress();
                CommonUI.HandleUIException(exception);
            }
        }
        /// <summary>
        /// 批量发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBatchSendTicketClick(object sender, EventArgs e)
        {

            try
            {
                // If the count fails, the error is shown and totality keeps its previous value,
                // which is 0 after any completed or failed run.
                totality = tiketSourceService.CustomerDetailCount(ucSendTicket1.TicketCustomerCriterion);
            }
            catch (Exception exception)
            {
                CommonUI.HandleUIException(exception);
            }

            // ShowDialog blocks until the dialog closes, for example when RunWorkerCompleted
            // closes it through dicControls; only then does using dispose it.
            using (FrmBatchSendTicektDialog frmBatchSendTicektDialog = new FrmBatchSendTicektDialog(totality, ucSendTicket1.TicketSource.EditValue.ToString()))
            {
                frmBatchSendTicektDialog.btnSubmitClick += btnSubmitClick;
                dicControls = frmBatchSendTicektDialog.DicControls;
                frmBatchSendTicektDialog.ShowDialog();
            }
        }
        /// <summary>
        /// 批量发送抵用券号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="number"></param>
        /// <param name="amountid"></param>
        /// <param name="amountvalue"></param>
        private void btnSubmitClick(object sender, EventArgs e, int number, string amountid, double amountvalue)
        {
            // A submit while a run is in progress is ignored. totality is replaced by the number
            // chosen in the dialog, and the amount id and value reach DoWork as an object[] in
            // e.Argument.
            if (!bgWorkerSendTicket.IsBusy)
            {
                totality = number;
                bgWorkerSendTicket.RunWorkerAsync(new object[] { amountid, amountvalue });
            }
        }
        /// <summary>
        /// 发送进度条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgWorkerSendTicket_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ((ProgressBar)dicControls["progressBar"]).Value = e.ProgressPercentage + repeatUnsend;
            // ReportProgress is passed trueTicketCount, a record count rather than a percentage,
            // and the bar shows sent plus repeated-unsent rows. With totality 120, 45 sent and 5
            // repeats: bar 50, remaining 120 - 45 - 5 = 70, progress 50 / 120 * 100 = 41.67%.
            dicControls["lbPercentage"].Text = string.Format("总数为{0}，重复未发送{1}条，已完成{2}条，还剩{3}条，完成进度{4:0.00}%", totality, repeatUnsend, e.ProgressPercentage, (totality - e.ProgressPercentage - repeatUnsend), ((((double)repeatUnsend + (double)e.ProgressPercentage) / (double)totality) * 100));
        }
        /// <summary>
        /// 批量发送完成后数据更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgWorkerSendTicket_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Error path: trueTicketCount + repeatUnsend is shown as processed and the rest as
            // unprocessed, then the dialog is closed and the counters are zeroed so the next run
            // starts from 0.
            if (e.Error != null)
            {
                CommonUI.ShowMessageBox(string.Format("发送失败，已处理{0}条，未处理{1}条", (trueTicketCount + repeatUnsend), totality - trueTicketCount - repeatUnsend));
                ((FrmBatchSendTicektDialog)dicControls["FrmBatchSendTicektDialog"]).Close();
                totality = 0;
                trueTicketCount = 0;
                repeatUnsend = 0;
            }
            else if (e.Cancelled)
            {
                // A cancelled run returns without closing the dialog or resetting the counters.
                return;
            }
            else
            {
                CommonUI.ShowMessageBox("发送成功!");
                // Success requeries the grid, then closes the dialog and zeroes the counters,
                // which otherwise keep growing through the ref parameters.
                btnQueryClick(null, null);
                ((FrmBatchSendTicektDialog)dicControls["FrmBatchSendTicektDialog"]).Close();
                totality = 0;
                trueTicketCount = 0;
                repeatUnsend = 0;
            }

        }
        /// <summary>
        /// 后台执行发送动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgWorkerSendTicket_DoWork(object sender, DoWorkEventArgs e)
        {
            // Creates its own proxy at the start of each run and stores it in the shared field.
            tiketSourceService = ServiceProxyFactory.Create<ITiketSourceService>("CRM");

            // Requests totality customers matching the filter; the loop reads details[0] to
            // details[totality - 1], so a shorter list throws and ends the run on the error path.
            IList<TicketCustomerDetailInfo> details = tiketSourceService.SelectCreateTicket(totality, ucSendTicket1.TicketCustomerCriterion);
            IList<TicketCustomerDetailInfo> detailList = new List<TicketCustomerDetailInfo>();

            bool isWork = false;
            try
            {
                // Operator identity (login name, user name, station id, station name) is read once
                // and sent with every batch; ticketDetailSmsList is passed through unchanged.
                IList<string> ticketDetailList = new[]
                                                 {
                                                     AuthManager.AuthUserInfo.LoginName,
                                                     AuthManager.AuthUserInfo.UserName,
                                                     AuthManager.AuthUserInfo.StationId,
                                                     AuthManager.AuthUserInfo.StationName
                                                 };
                IList<string> ticketDetailSmsList = new[]
                                                    {
                                                        0.ToString(), 0.ToString(),1.ToString(),
                                                        1.ToString(),2.ToString()
                                                    };
                // Flushes every 50 rows: with totality 120, BatchProcessTicket runs at i = 49 and
                // i = 99 with 50 rows each, and the last 20 are sent after the loop. isWork is
                // reset on every iteration, so after the loop it is true only when the final row
                // closed a batch, as with totality 100.
                for (int i = 0; i < totality; i++)
                {
                    isWork = false;
                    detailList.Add(details[i]);
                    if ((i + 1) % 50 == 0)
                    {
                        // trueTicketCount and repeatUnsend are passed by ref and read right after
                        // each call to report progress.
                        tiketSourceService.BatchProcessTicket(ref   trueTicketCount,ref   repeatUnsend, ucSendTicket1.TicketDetailCriterion, ((object[])e.Argument)[0].ToString(), Convert.ToDouble(((object[])e.Argument)[1].ToString()), ucSendTicket1.LookUpEdit.EditValue.ToString(),
                                                              detailList, ticketDetailList, ticketDetailSmsList);
                        isWork = true;
                        detailList = new List<TicketCustomerDetailInfo>();
                        bgWorkerSendTicket.ReportProgress(trueTicketCount);
                    }
                }
                // Sends the remaining rows; when totality is 0 the loop never runs and this call
                // receives an empty list.
                if (!isWork)
                {
                    tiketSourceService.BatchProcessTicket(ref trueTicketCount, ref repeatUnsend, ucSendTicket1.TicketDetailCriterion, ((object[])e.Argument)[0].ToString(), Convert.ToDouble(((object[])e.Argument)[1].ToString()), ucSendTicket1.LookUpEdit.EditValue.ToString(),
                                                              detailList, ticketDetailList, ticketDetailSmsList);
                    isWork = true;
                    detailList = new List<TicketCustomerDetailInfo>();
                }
                // The final report lets the dialog show the totals after the last batch.
                bgWorkerSendTicket.ReportProgress(trueTicketCount);

            }
            catch (Exception)
            {
                // Any failure reaches RunWorkerCompleted as e.Error; that handler reports only the
                // counts, not the message.
                throw new Exception();
            }
        }
        /// <summary>
        /// 自定义背景色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            AppearanceDefault styleRNormal = new AppearanceDefault(Color.Red, Color.Empty, Color.Empty);
            AppearanceDefault styleWNormal = new AppearanceDefault(Color.Blue, Color.Empty, Color.Empty);
            AppearanceDefault styleDNormal = new AppearanceDefault(Color.Green, Color.Empty, Color.Empty);

            // Colours colStatus: 0 green, 1 blue, any other number red, with DBNull cells left
            // alone. Rows marked "1" after issuing therefore show blue and rows marked "2" at the
            // phone limit show red.
            if (e.Column.Name == "colStatus" && !Equals(e.CellValue, DBNull.Value))
            {
                switch (Convert.ToInt32(e.CellValue))
                {
                    case 0:
                        AppearanceHelper.Apply(e.Appearance, styleDNormal);
                        break;
                    case 1:
                        AppearanceHelper.Apply(e.Appearance, styleWNormal);
                        break;
                    default:
                        AppearanceHelper.Apply(e.Appearance, styleRNormal);
                        break;
                }
            }
        }
        /// <summary>
        /// 显示行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridViewOnCustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridViewHelper.AddRowNumber(ucSendTicket1.GridView, e);
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object PagerControl_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // The check selection is cleared before each load, so it never refers to rows of
                // another page or filter.
                ucSendTicket1.GridCheckMarksSelection.ClearSelection();
                TicketCustomerDetailCriterion _ticketCustomerCriterion = ucSendTicket1.TicketCustomerCriterion;

                // Rows are ordered by CONFIRM_DATE, newest first.
                PageCriterion<TicketCustomerDetailCriterion> pageCriterion = new PageCriterion<TicketCustomerDetailCriterion>()
                {
                    PageSize = pageSize,
                    PageIndex = pageIndex,
                    Criterion = _ticketCustomerCriterion,
                    OrderField = "CONFIRM_DATE",
                    OrderType = OrderType.Desc
                };
                PageData<TicketCustomerDetailInfo> pageData =
                    tiketSourceService.TicketCustomerFindPage(pageCriterion);

                totalRecords = pageData.TotalRecords;
                return pageData.DataBody;
            }
            catch (Exception exception)
            {
                // On failure the error is shown and the pager gets 0 records and a null body.
                CommonUI.HandleUIException(exception);
            }
            totalRecords = 0;
            return null;
        }
    }
}

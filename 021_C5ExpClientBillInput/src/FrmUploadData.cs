/*
 * Shows how many pending bill records and customer records are waiting to be uploaded, and lets
 * the user upload them. Bill counts and bill rows come from the shared BillInputDao. Each bill row
 * is checked and then sent to IBillInputService. The service reply is mapped to a new status code,
 * which is written back through the DAO. Customer counts and customer uploads go through
 * CustomerService and BasicDataManager, and the customer group is shown only when the "晨星ID"
 * setting is not "0". During a bill upload the parent form is disabled and a stepped progress bar
 * tracks the work; both are restored when the upload ends.
 */
using C5.Common.Client;
using C5.Exp.Service.Contract;
using C5.Exp.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Utility;

namespace C5.Exp.Client.BillInput
{
    /// <summary>
    /// 单据上传
    /// </summary>
    [View("/BillInput/FrmUploadData")]
    public partial class FrmUploadData : FrmBase
    {
        /// <summary>
        /// Created once in the constructor and shared by every count query and upload in this form,
        /// so it exists before any event handler can run.
        /// </summary>
        private BillInputDao billInputDao =null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmUploadData()
        {
            billInputDao = new BillInputDao();
            InitializeComponent();
        }


        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件参数</param>
        private void FrmUploadData_Load(object sender, EventArgs e)
        {
            // Skips the DAO and service calls when the form is opened in the designer.
            if (DesignMode) return;

            try
            {
                SelectBillInput();
                // With the "晨星ID" setting missing or equal to "0", the customer group is hidden
                // and its count is never queried. The same setting value is passed to
                // FindUploadData when bills are uploaded.
                if (SystemData.GetStringValue("晨星ID", "0") == "0")
                {
                    groupControl2.Visible = false;
                    return;
                }
                SelectCustomerCount();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 查询单据
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void btnSelectBillInput_Click(object sender, EventArgs e)
        {
            ShowProgress("正在努力查询...");
            try
            {
                SelectBillInput();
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
        /// 查询单据
        /// </summary>
        private void SelectBillInput()
        {
            // Uses the same filter as the upload handler (UploadStatus "6", UploadScope "C5"), but
            // asks FindPageInfoCount for the number shown. The upload handler asks
            // FindUploadDataCount instead.
            PageCriterion<BillInputCriterion> pageCriterion = new PageCriterion<BillInputCriterion>
            {
                PageSize = 100,
                PageIndex = 0,
                Criterion = new BillInputCriterion
                {
                    UploadStatus = "6",
                    UploadScope = "C5"
                }
            };

            lblInputBillTotal.Text = Convert.ToString(billInputDao.FindPageInfoCount(pageCriterion));

        }

        /// <summary>
        /// 进度条初始化
        /// </summary>
        /// <param name="maximum"></param>
        private void InitProgressBarControl(int maximum)
        {
            // Disables the parent form so no other action can start while the upload loop runs on
            // the UI thread. The finally block in the upload handler enables it again.
            if (ParentForm != null) ParentForm.Enabled = false;
            progressBarControl1.Visible = true;
            // With Minimum 1, Maximum equal to the record count and Step 1, each PerformStep in
            // the upload loop advances the bar by one record.
            progressBarControl1.Properties.Minimum = 1;
            progressBarControl1.Properties.Maximum = maximum;
            progressBarControl1.Properties.Step = 1;
            progressBarControl1.Properties.ShowTitle = true;
            // Places the bar near the centre of the form, offset by about half of its 209x18
            // designer size.
            var position = new Point(Width / 2 - 100, Height / 2 - 20);
            progressBarControl1.Location = position;
            progressBarControl1.Properties.PercentView = false;
            progressBarControl1.Properties.ProgressViewStyle = ProgressViewStyle.Broken;
            progressBarControl1.Position = 0;
        }
        /// <summary>
        /// 上传数据
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">参数</param>
        private void btnUploadBillInput_Click(object sender, EventArgs e)
        {
            PageCriterion<BillInputCriterion> pageCriterion = new PageCriterion<BillInputCriterion>
            {
                PageSize = 100,
                PageIndex = 0,
                Criterion = new BillInputCriterion
                {
                    UploadStatus = "6",
                    UploadScope = "C5"
                }
            };

            try
            {
                // The total count sets both the progress bar maximum and the number of query
                // rounds. A count below 1 ends the handler after a notice, before the parent form
                // is disabled.
                int pCount = billInputDao.FindUploadDataCount(pageCriterion);//处理数据的长度
                if (pCount < 1)
                {
                    CommonUI.ShowNoticeMessageBox("暂无单据需要上传！");
                    return;
                }
                InitProgressBarControl(pCount);
                WaybillInputInfo updateModel;
                int uploadSuccessCount = 0;//记录成功上传多少单
                int uploadFailCount = 0;//记录上传失败多少单
                int repeatUploadCount = 0;//记录重复上传多少单
                // Runs pCount / PageSize + 1 rounds with integer division. For example, 250
                // records give 250 / 100 + 1 = 3 rounds, and 100 records give 2. Every round calls
                // FindUploadData with the same pageCriterion.
                for (int i = 0; i < pCount / pageCriterion.PageSize + 1; i++)//循环每页查询并上传
                {
                    IEnumerable<RequestWaybillInputInfo> waybillInputInfos = billInputDao.FindUploadData(pageCriterion, SystemData.GetStringValue("晨星ID", "0"));
                    foreach (var requestWaybillInputInfo in waybillInputInfos)//循环每页的数据,依次上传
                    {
                        // Lets the form repaint and the progress bar update between records,
                        // because the loop runs on the UI thread.
                        Application.DoEvents();
                        progressBarControl1.PerformStep();
                        /*判断是营业部数据还是其他数据（学院快递数据等
                        营业部的单据需要调用服务OP检查防止生成多个*/
                        try
                        {
                            // A failing check only shows a notice. The record is still serialized
                            // and uploaded without AuxOpCode being changed.
                            try
                            {
                                //判断是否是营业部提交的数据，这次是否应该重计算，如果应该，则生成新的单子
                                var isInput = new CheckBillInputCriterion()
                                {
                                    WaybillNo = requestWaybillInputInfo.WaybillNo,
                                    OpCode = "公司运单数据导入"
                                };
                                int checkResult = ServiceInvoker.Invoke<IBillInputService, int>(service => service.CheckIsBillInput(isInput));

                                // A check result of 0 marks the outgoing record with AuxOpCode
                                // "REP" before it is sent. Any other result sends it unchanged.
                                if (checkResult == 0)
                                {
                                    //修改中间件上传单的批次号
                                    requestWaybillInputInfo.AuxOpCode = "REP";
                                }
                            }
                            catch (Exception)
                            {
                                CommonUI.ShowNoticeMessageBox("校验单据导入状态出现异常！");
                            }

                            //上传数据到服务端
                            string sendJson = JsonConvert.SerializeObject(requestWaybillInputInfo);
                            // The service takes and returns JSON. The reply is deserialized into a
                            // BasicDataResponse, whose RetVal decides the new status in
                            // GetUploadStatus.
                            BasicDataResponse<RequestWaybillInputInfo> responseInfo = JsonConvert.DeserializeObject<BasicDataResponse<RequestWaybillInputInfo>>(
                                        ServiceInvoker.Invoke<IBillInputService, string>(service => service.ProcessExpWayBillInfo(sendJson, "")));

                            updateModel = GetUploadStatus(responseInfo, requestWaybillInputInfo);

                            //更新中间表
                            billInputDao.UpdateUploadStatus(updateModel);
                            // The counters follow the status that GetUploadStatus produced: "6"
                            // for RetVal 1, "8" for RetVal 2, and anything else counts as a
                            // failure.
                            if (updateModel.UploadStatus == "6")
                            {
                                uploadSuccessCount++;
                            }
                            else if (updateModel.UploadStatus == "8")
                            {
                                repeatUploadCount++;
                            }
                            else
                            {
                                uploadFailCount++;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception for a single record is turned into a RetVal -1
                            // response. That response goes through GetUploadStatus's default
                            // branch, is recorded as a failure, and is logged, and the loop moves
                            // on to the next record. If UpdateUploadStatus throws here, the outer
                            // catch ends the whole loop.
                            BasicDataResponse<RequestWaybillInputInfo> result = new BasicDataResponse<RequestWaybillInputInfo>
                            {
                                FailMessage = "程序出现异常",
                                RetVal = -1
                            };
                            updateModel = GetUploadStatus(result, requestWaybillInputInfo);
                            //更新中间表
                            billInputDao.UpdateUploadStatus(updateModel);
                            uploadFailCount++;
                            Logger.Write("单号：" + requestWaybillInputInfo.WaybillNo + " 程序出现异常:" + ex);
                        }
                        updateModel.CreateUserName = requestWaybillInputInfo.CreateUserName;
                        updateModel.CreateTime = requestWaybillInputInfo.CreateTime;
                    }
                }
                // Refreshes the pending count after all rounds finish and before the summary of
                // success, repeat and failure counts is shown.
                SelectBillInput();
                CommonUI.ShowNoticeMessageBox("上传成功：" + uploadSuccessCount + " 已上传：" + repeatUploadCount + " 上传失败：" + uploadFailCount);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                // Runs on success, on an early error, and after the pCount check returns, so the
                // bar is hidden and the parent form is enabled again in each case.
                progressBarControl1.Visible = false;

                if (ParentForm != null) ParentForm.Enabled = true;
            }

        }

        /// <summary>
        /// 获取单据上传状态
        /// </summary>
        /// <param name="response"></param>
        /// <param name="inputInfo"></param>
        private WaybillInputInfo GetUploadStatus(BasicDataResponse<RequestWaybillInputInfo> response, RequestWaybillInputInfo inputInfo)
        {
            // Builds a new model holding only the waybill number, the service's FailMessage and
            // the new status. This model is the one passed to UpdateUploadStatus.
            WaybillInputInfo updateModel = new WaybillInputInfo
            {
                UploadMsg = response.FailMessage,
                WaybillNo = inputInfo.WaybillNo
                
            };
            switch (response.RetVal)
            {
                case 1://上传成功
                    updateModel.UploadStatus = "6";
                    break;
                case 2://重复上传
                    updateModel.UploadStatus = "8";
                    break;
                // The new status depends on the row's current status: a row already at "3" becomes
                // "5", and any other row becomes "3". A row with status "1" that fails becomes
                // "3", and failing again makes it "5".
                default://上传失败
                    if (inputInfo.UploadStatus=="3")
                    {
                        updateModel.UploadStatus = "5";
                    }else
                    {
                        updateModel.UploadStatus = "3";
                    }
                     break;
            }
            return updateModel;
        }
        /// <summary>
        /// 打开导入数据
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">参数</param>
        private void btnOpenInputBillUpload_Click(object sender, EventArgs e)
        {
            // Closes this form, then loads a new FrmInputBill into the main frame returned by
            // FrmMainParent.GetFrmMain.
            Close();
            FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;
            FrmInputBill frmInputBill =new FrmInputBill();
            frmMainBase.LoadView(frmInputBill);
        }

        /// <summary>
        /// 查询客户上传数目
        /// </summary>
        /// <param name="sender">事件对象sender</param>
        /// <param name="e">参数e</param>
        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            ShowProgress("正在查询...");
            try
            {
                SelectCustomerCount();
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
        /// 查询客户数目
        /// </summary>
        private void SelectCustomerCount()
        {
            // The count comes straight from CustomerService with no filter set in this form.
            lblInputCustomerTotal.Text = Convert.ToString(CustomerService.GetCusUploadCount());
        }

        /// <summary>
        /// 上传客户数据
        /// </summary>
        /// <param name="sender">事件对象sender</param>
        /// <param name="e">参数e</param>
        private void btnUploadCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                ShowProgress("正在上传...");
                // Uploads customer data with the scope "C5", then refreshes the count.
                // HideProgress is called separately on the success path and in the catch, so the
                // progress display is closed either way.
                new BasicDataManager().UploadCustomer("C5");
                SelectCustomerCount();
                HideProgress();
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }

        }
        /// <summary>
        /// 返回客户指派
        /// </summary>
        /// <param name="sender">事件对象sender</param>
        /// <param name="e">参数e</param>
        private void btnBackCustomerUpload_Click(object sender, EventArgs e)
        {
            // Only closes this form and loads no other view, unlike the bill group's open button.
            Close();
        }
    }
}

/*
 * Background pass that sends locally stored bill-input records to the Exp service one at a time
 * and writes each outcome back to the local store. DoSomeThing is guarded by the static
 * IsUploadBill flag. It reads up to 100 records from the last three days for this machine's CPU id
 * and checks each waybill with CheckIsBillInput. It then sends the record as JSON to
 * ProcessExpWayBillInfo, maps the reply to a status through GetUploadStatus, saves that status and
 * raises OnDoRefresh with it. A failed send is stored as a failure response and the loop goes on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Core;
using Newtonsoft.Json;
using C5.Mdm.Service.Contract;
using C5.Framework.Service.SystemManager.Contract;
using NORRAREL.Framework.Client.Net;
using C5.Exp.Service.Contract;
using C5.Exp.Service.Contract.Model;

namespace C5.Exp.Client.BillInput
{
    public class UploadBillInput : ProccessThread
    {
        /// <summary>
        /// Shared by all instances. It is set while a pass runs, so an overlapping call returns
        /// false instead of starting a second upload. It is cleared on both the success path and
        /// the exception path.
        /// </summary>
        public static bool IsUploadBill = false;

        /// <summary>
        /// Returns true when the query and loop finish, even if no records were found. Returns
        /// false when skipped by the flag or when an exception escapes the per-record handling.
        /// </summary>
        public override bool DoSomeThing()
        {
            if (IsUploadBill)
            {
                Logger.Write("正在提货上传,别的客户机提货上传时后台不进行提货上传");

                return false;
            }

            IsUploadBill = true;

            try
            {
                // Only the first page, at most 100 records, is read in one pass.
                PageCriterion<BillInputCriterion> criterial = new PageCriterion<BillInputCriterion>()
                {
                    PageSize = 100,
                    PageIndex = 0
                };

                var criterion = new BillInputCriterion()
                {
                    CpuId = ComputerHelper.GetOnlyCpuID()
                };

                criterial.Criterion = new BillInputCriterion();
                // The window runs from three days ago up to now; for example, a run at 10:00 on
                // day 5 covers records from 10:00 on day 2.
                criterion.BillInputBeginTime = Convert.ToDateTime(DateTime.Now.AddDays(-3));
                criterion.BillInputEndTime = Convert.ToDateTime(DateTime.Now);
                criterial.Criterion = criterion;
                // The query asks for UploadPass status with scope "bak"; how these fields are
                // applied is decided by FindUploadData.
                criterion.UploadStatus = ((int)UploadBillInputStatus.UploadPass).ToString();
                criterion.UploadScope = "bak";

                BillInputDao dboperator = new BillInputDao();
                IList<RequestWaybillInputInfo> uploadList = dboperator.FindUploadData(criterial, "pageInput");

                if (uploadList != null && uploadList.Count > 0)
                {
                    Logger.Write("从本地数据库查到" + uploadList.Count);

                    foreach (RequestWaybillInputInfo inputInfo in uploadList)
                    {
                        lock (inputInfo)
                        {
                            string sendJson;
                            BasicDataResponse<RequestWaybillInputInfo> response;
                            WaybillInputInfo updatedata;

                            try
                            {
                                #region 判断该任务是否已经提货过了

                                try
                                {
                                    var isInput = new CheckBillInputCriterion()
                                    {
                                        WaybillNo = inputInfo.WaybillNo,
                                        OpCode = "LOC"
                                    };

                                    // A result of 0 marks the record with AuxOpCode "ERR" before
                                    // it is sent. If the check itself throws, only a notice is
                                    // shown and the upload still goes ahead.
                                    int isInputLoc = ServiceInvoker.Invoke<IBillInputService, int>(service => service.CheckIsBillInput(isInput), ServerNames.ExpService);

                                    if (isInputLoc == 0)
                                    {
                                        inputInfo.AuxOpCode = "ERR";
                                    }
                                }
                                catch (Exception)
                                {
                                    CommonUI.ShowNoticeMessageBox("判断是否已经提货发生错误");
                                }

                                #endregion

                                sendJson = JsonConvert.SerializeObject(inputInfo);
                                // The service replies with JSON parsed into BasicDataResponse,
                                // whose RetVal decides the stored status in GetUploadStatus.
                                string result = ServiceInvoker.Invoke<IBillInputService, string>(service => service.ProcessExpWayBillInfo(sendJson, "bak"), ServerNames.ExpService);
                                response = JsonConvert.DeserializeObject<BasicDataResponse<RequestWaybillInputInfo>>(result);
                                updatedata = GetUploadStatus(response, inputInfo);

                                //修改本身的上传状态
                                dboperator.UpdateUploadStatus(updatedata);
                            }
                            catch (Exception ex)
                            {
                                // A failure in sending, parsing or saving becomes a RetVal -1
                                // response, so GetUploadStatus takes its default branch and the
                                // loop moves on to the next record.
                                var resp = new BasicDataResponse<RequestWaybillInputInfo>();
                                resp.FailMessage = "提货数据无效";
                                resp.RetVal = -1;
                                response = resp;

                                updatedata = GetUploadStatus(response, inputInfo);
                                dboperator.UpdateUploadStatus(updatedata);
                                Logger.Write("单号为：" + inputInfo.WaybillNo + "的提货接口发送异常：" + ex);
                            }

                            // Creator fields are copied from the source record only for the
                            // refresh event, after the status has already been saved.
                            updatedata.CreateUserName = inputInfo.CreateUserName;
                            updatedata.CreateTime = inputInfo.CreateTime;
                            base.OnDoRefresh(updatedata);
                        }
                    }
                }

                IsUploadBill = false;

                return true;
            }
            catch (Exception ex)
            {
                // An exception escaping the loop ends the pass, but the flag is still reset below
                // so that a later pass can run.
                Logger.Write("自动重传出现异常：" + ex);
            }

            IsUploadBill = false;

            return false;
        }

        /// <summary>
        /// 获取上传状态
        /// </summary>
        private WaybillInputInfo GetUploadStatus(BasicDataResponse<RequestWaybillInputInfo> response, RequestWaybillInputInfo inputInfo)
        {
            // Builds a status record keyed by waybill number, with the service's fail message
            // carried as UploadMsg.
            var info = new WaybillInputInfo() { UploadMsg = response.FailMessage, WaybillNo = inputInfo.WaybillNo };

            // RetVal 1 means the upload passed and 2 means a useless upload; any other value,
            // including -1 from a failed send, falls to the default branch.
            switch (response.RetVal)
            {
                case 1:
                    info.UploadStatus = ((int)UploadBillInputStatus.UploadPass).ToString();
                    break;
                case 2:
                    Logger.Write("接口返回单号WaybillNo:" + info.WaybillNo + response.FailMessage);
                    info.UploadStatus = ((int)UploadBillInputStatus.UselessUpload).ToString();
                    break;
                default:
                    Logger.Write("接口返回单号WaybillNo:" + info.WaybillNo + response.FailMessage);
                    // The default branch switches on the record's stored status: a record stored
                    // as Waitting becomes UploadFail, while one stored as anything else, such as
                    // UploadPass, becomes Waitting.
                    if (inputInfo.UploadStatus == ((int)UploadBillInputStatus.Waitting).ToString())
                    {
                        info.UploadStatus = ((int)UploadBillInputStatus.UploadFail).ToString();
                    }
                    else
                    {
                        info.UploadStatus = ((int)UploadBillInputStatus.Waitting).ToString();
                    }
                    break;
            }
            return info;
        }
    }
}

/*
 * Keeps the waybill input form supplied with waybills to key in, and returns the results to the
 * server. A background thread tops up an in-memory buffer of server images while it holds fewer
 * than three waybills. LoadNext shows the oldest buffered waybill, or falls back to the local
 * download table and LoadExpressBillInfo when the buffer is empty. A second background thread
 * re-sends failed uploads on demand. The buffer (htValue with its order list listKey), the set of
 * directly loaded waybills and the tally counters are shared, and both threads and the UI change
 * them under objLock. Label text is always written back through BeginInvoke.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using C5.Common;
using C5.Common.Client;
using C5.ExpImage.Client.ImageInput.UserControl;
using C5.ExpImage.Common;
using C5.ExpImage.Service.Contract.IService;
using C5.ExpImage.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data;
using static NORRAREL.SecurityCenter.Core.AuthManager;

namespace C5.ExpImage.Client.ImageInput
{
    /// <summary>
    /// 单号输入窗体
    /// </summary>
    public partial class FrmInputBill : FrmBase
    {
        #region 线程
        /// <summary>
        /// 预加载最先3条快递信息到内存中
        /// </summary>
        private void PreLoadMemoryThread()
        {
            // The loop body is one top-up pass: check the buffer size, fetch candidate rows, hand
            // each to LoadMemory, then pause according to how much work there was.
            preLoadMemoryTh = new Thread(() =>
            {
                // regisFlag is read once per pass, so clearing it stops the thread only after the
                // current pass and any sleep in it have finished.
                while (regisFlag)
                {
                    bool isLoadFlag = false;
                    // Starts as an empty sequence so the Count() check below is safe when the lock
                    // branch is skipped.
                    IEnumerable<ImageDownloadInfo> imageDownloadList = new List<ImageDownloadInfo>();
                    //需要在锁里面进行所有运单取值初始化操作，而不应避免多线程取同值的情况
                    lock (objLock)
                    {
                        // GetTopData is called for three rows with state 0 only when the buffer
                        // holds fewer than three waybills. A full buffer skips the query and falls
                        // through to the 8-second wait.
                        if (htValue.Count < 3)
                        {
                            isLoadFlag = true;
                            // Where is lazy, so rows with a blank waybill number are dropped each
                            // time the sequence is enumerated, outside the lock, by Count() and by
                            // the foreach.
                            imageDownloadList = imageDownloadDao.GetTopData(3, 0).Where(o => !string.IsNullOrWhiteSpace(o.WayBillNo));
                        }
                    }
                    if (isLoadFlag && imageDownloadList.Count() > 0)
                    {
                        foreach (ImageDownloadInfo item in imageDownloadList)
                        {
                            // LoadMemory makes its own checks, and each candidate it declines
                            // costs a 2-second sleep. Example: the buffer holds 2 and three rows
                            // come back. The first is already buffered (sleep), the second is
                            // fetched and added (buffer now 3), and the third is declined because
                            // the buffer is full (sleep).
                            LoadMemory(item.WayBillNo);
                        }
                        // A single candidate means the backlog is nearly empty, so the thread
                        // waits 5 seconds. With two or three candidates the next pass starts at
                        // once.
                        if (imageDownloadList.Count() == 1)
                        {
                            Thread.Sleep(5000);
                        }
                    }
                    else
                    {
                        // Reached when the buffer is full or the table had no usable rows.
                        Thread.Sleep(8000);
                    }
                }
            });
            preLoadMemoryTh.Priority = ThreadPriority.Normal;
            preLoadMemoryTh.Name = "预加载到内存线程";
            // As a background thread it does not keep the process alive once the form's foreground
            // threads end.
            preLoadMemoryTh.IsBackground = true;
            preLoadMemoryTh.Start();
        }

        /// <summary>
        /// 上传失败的线程
        /// </summary>
        private void UpLoadFailSingleThread()
        {
            // Unlike the preload loop this one never exits; it does work only while uploadFlag is
            // set.
            upLoadFailSingleTh = new Thread(() =>
            {
                while (true)
                {
                    // uploadFlag is the trigger. When it is true, the current contents of
                    // uploadFailWayBillNoList are processed once, and the flag is then cleared
                    // even if the list was empty.
                    if (uploadFlag)
                    {
                        if (uploadFailWayBillNoList.Count > 0)
                        {
                            int successCount = 0;
                            int failCount = 0;
                            foreach (string waybillno in uploadFailWayBillNoList)
                            {
                                // Waybills with no local upload record are skipped and counted
                                // neither as a success nor as a failure.
                                IList<WaybillInputInfo> lstWaybillInfo = singleInputDao.GetUploadData(waybillno);
                                //上传录单
                                if (lstWaybillInfo.Count > 0)
                                {
                                    try
                                    {
                                        // The endpoint is built from the ExpDataService setting
                                        // plus a fixed action path. Only the first local record
                                        // for the waybill is posted as JSON.
                                        string expDataServiceLocation = BaseRegularSettings.Instance().GetString("ExpDataService");
                                        string serviceLocation = expDataServiceLocation + "/exp_2/crm_waybill_input/saveImgWaybill!saveImgWaybillInputForJSON.action";
                                        var response = HttpHelper.SendJsonData<BasicDataResponse<RequestWaybillInputInfo>>(serviceLocation, lstWaybillInfo.First());
                                        //RetVal 0:异常；1:成功（修改状态，录单成功（图片成功更新到服务端））；2:失败；  3:已录单，图片成功更新到服务端
                                        if (response.RetVal == 1)
                                        {
                                            // Both success codes (1 and 3) set the server-side
                                            // detail to status 4 for this waybill.
                                            // GetFailMessageForSuccess fills the criterion from
                                            // the response's FailMessage before the update is
                                            // sent.
                                            var distributeSingleDetailCriter = new DistributeSingleDetailCriterion() { Status = 4, WaybillNo = waybillno };
                                            GetFailMessageForSuccess(distributeSingleDetailCriter, response.FailMessage);
                                            imageInputService.UpdateSuessInputBill(distributeSingleDetailCriter);
                                            // The local table updates and counter changes share
                                            // objLock with the preload thread and LoadNext, so the
                                            // tallies never change halfway through.
                                            lock (objLock)
                                            {
                                                //sqllite表更新，更新回调表IDCOLLECTION_STATUS字段
                                                Stopwatch sw = new Stopwatch();
                                                sw.Start();
                                                // For RetVal 1 the local rows are kept: the download
                                                // row goes to state 1 and the local bill to state 6.
                                                imageDownloadDao.UpdateDownLoadBill(waybillno, 1);
                                                singleInputDao.UpdateLoaclBill(waybillno, 6);
                                                sw.Stop();
                                                long time = sw.ElapsedMilliseconds;
                                                Logger.Write("手动上传录单成功" + waybillno + "更新sqllite耗时" + time, "checkImageInput");
                                                // A retried success moves one waybill out of the
                                                // failed tally and into the uploaded tally. Example:
                                                // failed 4, uploaded 10 becomes failed 3, uploaded
                                                // 11.
                                                totalInputLeftCount--;
                                                totalUpCount++;
                                                totalUpLoadFailCount--;
                                                // The labels are posted to the UI thread. Because
                                                // the lambda reads the fields when it runs, it shows
                                                // their values at that moment, not at the moment of
                                                // posting.
                                                BeginInvoke(new Action(() =>
                                                {
                                                    lblNoCollectionCount.Text = "上传失败" + totalUpLoadFailCount + "票";
                                                    lblUpCount.Text = "累计已上传" + totalUpCount + "票";
                                                }));

                                            }
                                            successCount++;
                                        }
                                        else if (response.RetVal == 3)//已录单，图片成功更新到服务端，通过手动修改状态
                                        {
                                            var distributeSingleDetailCriter = new DistributeSingleDetailCriterion() { Status = 4, WaybillNo = waybillno };
                                            GetFailMessageForSuccess(distributeSingleDetailCriter, response.FailMessage);
                                            imageInputService.UpdateSuessInputBill(distributeSingleDetailCriter);
                                            lock (objLock)
                                            {
                                                //已录单，图片成功更新到服务端，通过手动修改状态
                                                Stopwatch sw = new Stopwatch();
                                                sw.Start();
                                                // For RetVal 3 the local input record is deleted
                                                // rather than given a state. The download row is set
                                                // to 1 through UpdateUpLoadFailBill.
                                                singleInputDao.DeleteLoacalBill(waybillno);
                                                imageDownloadDao.UpdateUpLoadFailBill(waybillno, 1);
                                                sw.Stop();
                                                long time = sw.ElapsedMilliseconds;
                                                Logger.Write("手动此票已录单" + waybillno + "删除及更新sqllite记录耗时" + time, "checkImageInput");
                                                totalInputLeftCount--;
                                                totalUpCount++;
                                                totalUpLoadFailCount--;
                                                BeginInvoke(new Action(() =>
                                                {
                                                    lblNoCollectionCount.Text = "上传失败" + totalUpLoadFailCount + "票";
                                                    lblUpCount.Text = "累计已上传" + totalUpCount + "票";
                                                }));

                                            }
                                            successCount++;
                                        }
                                        else
                                        {
                                            // Any other RetVal (0, 2 or unexpected) stores the
                                            // server's FailMessage against the local bill, and the
                                            // waybill counts as a failure.
                                            singleInputDao.UpdateUploadFailBill(waybillno, response.FailMessage);
                                            failCount++;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // A waybill whose request throws is only logged. It adds
                                        // to neither count, so success plus failure can be less
                                        // than the number of waybills tried.
                                        Logger.Write("上传录单信息：" + waybillno + "出错：" + ex);
                                    }
                                }
                            }
                            // The whole list is cleared after one pass, so a waybill that failed
                            // again is not retried until it is queued once more.
                            uploadFailWayBillNoList.Clear();
                            string result = "成功上传" + successCount + "个\r\n失败上传" + failCount + "个";
                            // Reports the pass as "success N / failure M". Example: three waybills
                            // returning 1, 2 and an exception give 1 and 1.
                            upLoadFail.IsEnd(result);
                        }
                        // Cleared so the loop idles until uploadFlag is set again.
                        uploadFlag = false;
                    }
                }
            });
            upLoadFailSingleTh.Priority = ThreadPriority.Normal;
            upLoadFailSingleTh.IsBackground = true;
            upLoadFailSingleTh.Start();
        }
        #endregion

        #region 实际方法
        /// <summary>
        /// 处理上传失败的次数，如果超过重传次数则更新失败报告，否则更新上传失败次数
        /// </summary>
        /// <param name="waybillInputInfo">建单传入dto</param>
        private void ProcessUpLoadFail(WaybillInputInfo waybillInputInfo)
        {
            // The retry decision and counter change happen under objLock because the retry thread
            // and LoadNext also change the same tables and counters.
            lock (objLock)
            {
                // UploadCount below 5 means another attempt is allowed. The local count is raised
                // and preUpLoadTime is stamped with the current time. Example: 4 goes back for
                // retry, while 5 or more becomes a final failure.
                if (waybillInputInfo.UploadCount < 5)
                {
                    singleInputDao.UpdateUploadCount(waybillInputInfo.WaybillNo);
                    preUpLoadTime = System.DateTime.Now;
                }
                else
                {
                    // On final failure the download row is set to state 3, the last upload message
                    // is stored, and the failed-upload label grows by one.
                    imageDownloadDao.UpdateUpLoadFailBill(waybillInputInfo.WaybillNo, 3);
                    singleInputDao.UpdateUploadFailBill(waybillInputInfo.WaybillNo, waybillInputInfo.UploadMsg);
                    totalUpLoadFailCount++;
                    BeginInvoke(new Action(() =>
                    {
                        lblNoCollectionCount.Text = "上传失败" + totalUpLoadFailCount + "票";
                    }));

                }
            }

        }
        /// <summary>
        /// 预加载数据到内存
        /// </summary>
        public void LoadMemory(string waybillNo)
        {
            // Two checks decide whether to fetch. The locked check needs the buffer below three
            // entries and without this waybill. The unlocked check also rejects blank numbers and
            // any waybill already being shown through the direct path or just voided.
            bool isLoadFlag = false;
            lock (objLock)
            {
                //防止运单过期（30次后出队列）后重新订阅处理异常
                if (htValue.Count < 3 && !htValue.Contains(waybillNo))
                {
                    isLoadFlag = true;
                }
            }
            // firstLoadWayBillNo, directLoadWayBill_No and alreadyloadWayBill_No list waybills
            // that LoadExpressBillInfo, LoadNext's fallback and the void button have already
            // taken, so the preloader does not buffer them a second time.
            if (!string.IsNullOrWhiteSpace(waybillNo) && !htValue.Contains(waybillNo) && !firstLoadWayBillNo.Contains(waybillNo) && directLoadWayBill_No != waybillNo && isLoadFlag && waybillNo != alreadyloadWayBill_No)
            {
                Stopwatch sw = new Stopwatch();
                sw.Start();
                Logger.Write("从服务器取图片信息开始（预加载）", "checkImageInput");
                IList<ImageShowInfo> receiveDataList = null;
                try
                {
                    // The images are requested from the CRM image service for the "not yet keyed"
                    // status. If the call throws, the error goes to the UI handler,
                    // receiveDataList stays null, and nothing is buffered.
                    receiveDataList = ServiceInvoker.Invoke<IImageShowService, IList<ImageShowInfo>>(service => service.RequestExpImageShow(waybillNo, WayBillStatus.未录),
                                                                                                                    ModuleName.CRM);
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
                sw.Stop();
                long time = sw.ElapsedMilliseconds;
                Logger.Write("从服务器取" + waybillNo + "图片信息耗时（预加载）" + time, "checkImageInput");
                if (receiveDataList != null && receiveDataList.Count > 0)
                {
                    // ContainsKey is checked again inside the lock because another caller may have
                    // buffered the same waybill during the service call.
                    lock (objLock)
                    {
                        if (!htValue.ContainsKey(waybillNo))
                        {
                            // The image list is wrapped in a one-element object array, and
                            // LoadNext unwraps element 0. listKey records arrival order so that
                            // LoadNext can take the oldest waybill first.
                            htValue.Add(waybillNo, new object[] { receiveDataList });
                            listKey.Add(waybillNo);
                        }
                    }
                }
            }
            else
            {
                // A declined waybill blocks the calling thread for 2 seconds. This is the sleep
                // that paces the preload loop over candidates that are already handled.
                System.Threading.Thread.Sleep(2000);
            }
        }

        /// <summary>
        /// 作废按钮
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (CommonUI.ShowQuestionMessageBox("确定要作废?") == DialogResult.Yes)
            {
                if (string.IsNullOrEmpty(txtWaybillNo.Text.Trim()))
                {
                    CommonUI.ShowMessageBox("当前再录运单号不能为空！");
                    return;
                }
                else
                {
                    // isValid is set before the void call and stays set whichever way
                    // WaybillNoInvalid turns out.
                    isValid = true;
                    if (WaybillNoInvalid(txtWaybillNo.Text.Trim()))
                    {
                        // Remembering the voided number stops LoadMemory from buffering it again
                        // if the local table still returns it.
                        alreadyloadWayBill_No = txtWaybillNo.Text.Trim();
                        lock (objLock)
                        {
                            totalInvalidCount++;
                            totalLoadLeftCount--;
                            BeginInvoke(new Action(() =>
                            {
                                lblnoInputTotal.Text = "还剩" + totalLoadLeftCount + "票未录";
                                lblInvalidCount.Text = "作废" + totalInvalidCount + "票";
                            }));
                            htValue.Remove(txtWaybillNo.Text.Trim());
                            listKey.Remove(txtWaybillNo.Text.Trim());
                            firstLoadWayBillNo.Remove(txtWaybillNo.Text.Trim());
                            // When no waybills are left, the pictures and fields are cleared and
                            // the method returns without loading another waybill.
                            if (totalLoadLeftCount <= 0)
                            {
                                picBigMirror.Image = null;
                                showPicInfo.Image = null;
                                CommonUI.ShowMessageBox("暂无数据！");
                                ClearText(true);
                                return;
                            }

                        }
                    }
                    // If WaybillNoInvalid returns false, the counters and buffer stay as they
                    // were, but the image table is still cleared and the next waybill is loaded.
                    htImage.Clear();
                    LoadNext();
                }
            }
        }

        /// <summary>
        /// 正确加载下一张图片
        /// </summary>
        private void LoadNext()
        {
            bool hasDataInMenory = false;
            // Setting loadNextFlag here means a LoadExpressBillInfo call made from this method is
            // allowed to chain into LoadNext again.
            loadNextFlag = true;
            string waybillNo = string.Empty;
            lock (objLock)
            {
                if (htValue.Count > 0)
                {
                    // Takes the oldest buffered waybill. If the buffer is empty, waybillNo stays
                    // empty and every check below is skipped until the fallback branch.
                    waybillNo = listKey[0];
                    // A buffered waybill is shown only while the local download table still
                    // returns it for state 0. Otherwise it is dropped from all three collections
                    // and the next one is tried.
                    //防止预加载中运单过期（30次后出队列）后重新订阅处理异常
                    if (imageDownloadDao.GetData(waybillNo, 0).Count > 0)
                    {
                        hasDataInMenory = true;
                    }
                    else
                    {
                        Logger.Write(listKey[0] + "此单号状态不是未录状态不能加载", "checkImageInput");
                        htValue.Remove(waybillNo.Trim());
                        listKey.Remove(waybillNo.Trim());
                        firstLoadWayBillNo.Remove(waybillNo.Trim());
                        htImage.Clear();
                        // This recursive call runs while objLock is still held. C# locks are
                        // re-entrant on the same thread, so the nested LoadNext can take the lock
                        // again, and the stale entries are drained one by one.
                        LoadNext();
                        return;
                    }
                }
            }
            // 直接使用第一个进行获取，可能存在内存刚好小于3的情况
            BarCodeType bType = BarcodeHelper.GetBarCodeType(waybillNo);
            bool bValidateType = false;//默认是有效单号
            if (!string.IsNullOrEmpty(waybillNo) &&
                bType != BarCodeType.Unknown &&
                    BarCodeType.ExpressBill != bType &&
                    bType != BarCodeType.KAErpBill)
            {
                // After a successful void, the download id is dropped from listId, the void and
                // remaining tallies change, the waybill leaves all three buffer collections, and
                // loading moves on recursively.
                if (WaybillNoInvalid(waybillNo))
                {
                    string downId = imageDownloadDao.GetDownLoadIdByWayBillNo(waybillNo).First();
                    lock (objLock)
                    {
                        listId.Remove(downId);
                        totalInvalidCount++;
                        totalLoadLeftCount--;
                        BeginInvoke(new Action(() =>
                        {
                            lblnoInputTotal.Text = "还剩" + totalLoadLeftCount + "票未录";
                            lblInvalidCount.Text = "作废" + totalInvalidCount + "票";
                        }));
                        htValue.Remove(waybillNo.Trim());
                        listKey.Remove(waybillNo.Trim());
                        firstLoadWayBillNo.Remove(waybillNo.Trim());
                    }
                    htImage.Clear();
                    LoadNext();
                    return;
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(waybillNo))
                {
                    // The activation check uses the logged-in user's station id. An empty
                    // waybillNo skips it, and bValidateType stays false, which the non-empty guard
                    // below then ignores.
                    bValidateType = calderenExpService.MaterielIsActive(waybillNo, AuthUserInfo.StationId);
                }


            }

            if (!string.IsNullOrEmpty(waybillNo) && !bValidateType)
            {
                BeginInvoke(new Action(() =>
                {
                    // The progress forms are closed before the modal prompt so that they do not
                    // hide it.
                    HideProgressForms();
                    HideProgress();
                }));
                //弹出进度条后面等出窗口
                showMask = false;
                // Only OK followed by a successful void skips this waybill. Cancel, or a void that
                // returns false, lets the method go on to display it.
                if (CommonUI.ShowMessageBox("单号" + waybillNo + "物料未激活,是否进入下一票") == System.Windows.Forms.DialogResult.OK)
                {
                    if (WaybillNoInvalid(waybillNo))
                    {
                        string downId = imageDownloadDao.GetDownLoadIdByWayBillNo(waybillNo).First();
                        lock (objLock)
                        {
                            listId.Remove(downId);
                            totalInvalidCount++;
                            totalLoadLeftCount--;
                            BeginInvoke(new Action(() =>
                            {
                                lblnoInputTotal.Text = "还剩" + totalLoadLeftCount + "票未录";
                                lblInvalidCount.Text = "作废" + totalInvalidCount + "票";
                            }));
                            htValue.Remove(waybillNo.Trim());
                            listKey.Remove(waybillNo.Trim());
                            firstLoadWayBillNo.Remove(waybillNo.Trim());
                        }
                        htImage.Clear();
                        LoadNext();
                        return;
                    }
                }
            }


            // Fast path: the buffered images are shown without a service call, and the waybill's
            // entry stays in the buffer.
            if (hasDataInMenory && !string.IsNullOrWhiteSpace(waybillNo))
            {
                Stopwatch sw = new Stopwatch();
                sw.Start();
                //进入下一票时需要删除进度条
                HideProgress();
                IList<ImageShowInfo> distributeSingleImage = (htValue[waybillNo] as object[])[0] as IList<ImageShowInfo>;
                // The stream is built from the first image's bytes before the UI hand-off, and
                // Image.FromStream reads it on the UI thread.
                MemoryStream ms = new MemoryStream(distributeSingleImage[0].ImagebyteShow);
                BeginInvoke(new Action(() =>
                {
                    // With more than one image, the change-image button is enabled and htImage is
                    // filled, keyed by each image's ImageSource. With a single image the button is
                    // disabled.
                    if (distributeSingleImage.Count > 1)
                    {
                        btnChangeImg.Enabled = true;
                        changeImgbtnEnabled = false;
                        foreach (ImageShowInfo image in distributeSingleImage)
                        {
                            htImage.Add(image.ImageSource, image);
                        }
                    }
                    else
                    {
                        btnChangeImg.Enabled = false;
                    }
                    showPicInfo.Image = Image.FromStream(ms);
                    picBigMirror.Image = null;
                    ClearText(true);
                    // The first image's OCR data fills the fields. Focus then goes to the receiver
                    // phone when the sender is locked, otherwise to the sender phone.
                    BindOcrInfo(distributeSingleImage[0]);
                    if (chkLockSend.Checked)
                        atxtReceivePhone.Focus();
                    else
                        atxtSendPhone.Focus();
                }));
                sw.Stop();
                long time = sw.ElapsedMilliseconds;
                Logger.Write("从预加载中取耗时" + time, "checkImageInput");
            }
            else//主要应该注意双次调用及预加载线程比较
            {
                Stopwatch sw = new Stopwatch();
                sw.Start();
                // Fallback path: with nothing usable in memory, the first state-0 row of the local
                // table is read directly.
                IEnumerable<ImageDownloadInfo> imageDownloadList = imageDownloadDao.GetTopData(1, 0).Where(o => !string.IsNullOrWhiteSpace(o.WayBillNo));
                if (imageDownloadList.Count() > 0)
                {
                    // Recording the number in directLoadWayBill_No makes LoadMemory skip it while
                    // it is loaded here.
                    directLoadWayBill_No = imageDownloadList.First().WayBillNo;
                    BarCodeType bType1 = BarcodeHelper.GetBarCodeType(directLoadWayBill_No);
                    bool bValidateType1 = false;//默认是有效单号
                    if (!string.IsNullOrEmpty(directLoadWayBill_No) &&
                        bType1 != BarCodeType.Unknown &&
                            BarCodeType.ExpressBill != bType1 &&
                            bType1 != BarCodeType.KAErpBill)
                    {
                        if (WaybillNoInvalid(directLoadWayBill_No))
                        {
                            string downId = imageDownloadDao.GetDownLoadIdByWayBillNo(directLoadWayBill_No).First();
                            lock (objLock)
                            {
                                listId.Remove(downId);
                                totalInvalidCount++;
                                totalLoadLeftCount--;
                                BeginInvoke(new Action(() =>
                                {
                                    lblnoInputTotal.Text = "还剩" + totalLoadLeftCount + "票未录";
                                    lblInvalidCount.Text = "作废" + totalInvalidCount + "票";
                                }));
                                htValue.Remove(directLoadWayBill_No.Trim());
                                listKey.Remove(directLoadWayBill_No.Trim());
                                firstLoadWayBillNo.Remove(directLoadWayBill_No.Trim());
                            }
                            htImage.Clear();
                            LoadNext();
                            return;
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(directLoadWayBill_No))
                        {
                            //不管什么类型统一处理
                            bValidateType1 = calderenExpService.MaterielIsActive(directLoadWayBill_No, AuthUserInfo.StationId);

                        }


                    }

                    if (!string.IsNullOrEmpty(directLoadWayBill_No) && !bValidateType1)
                    {
                        BeginInvoke(new Action(() =>
                        {
                            HideProgressForms();
                            HideProgress();
                        }));
                        //弹出进度条后面等出窗口
                        showMask = false;
                        if (CommonUI.ShowMessageBox("单号" + directLoadWayBill_No + "物料未激活,是否进入下一票") == System.Windows.Forms.DialogResult.OK)
                        {
                            if (WaybillNoInvalid(directLoadWayBill_No))
                            {
                                lock (objLock)
                                {
                                    // This branch takes the download id from the row already read,
                                    // not from a fresh lookup by waybill number.
                                    listId.Remove(imageDownloadList.First().DownLoadId);
                                    totalInvalidCount++;
                                    totalLoadLeftCount--;
                                    BeginInvoke(new Action(() =>
                                    {
                                        lblnoInputTotal.Text = "还剩" + totalLoadLeftCount + "票未录";
                                        lblInvalidCount.Text = "作废" + totalInvalidCount + "票";
                                    }));
                                    htValue.Remove(directLoadWayBill_No.Trim());
                                    listKey.Remove(directLoadWayBill_No.Trim());
                                    firstLoadWayBillNo.Remove(directLoadWayBill_No.Trim());
                                }
                                // The direct-load marker is cleared after a void so that the
                                // number no longer blocks preloading.
                                directLoadWayBill_No = string.Empty;
                                htImage.Clear();
                                LoadNext();
                                return;
                            }
                        }
                    }
                    // LoadExpressBillInfo runs the same type and activation checks again before it
                    // fetches the images from the server.
                    LoadExpressBillInfo(directLoadWayBill_No);

                    BeginInvoke(new Action(() =>
                    {
                        HideProgressForms();
                        HideProgress();
                    }));
                }
                else
                {
                    // Invoke, unlike BeginInvoke elsewhere, waits until the UI has been cleared
                    // before the timing is logged.
                    Invoke(new Action(() =>
                    {
                        HideProgressForms();
                        HideProgress();
                        showPicInfo.Image = null;
                        picBigMirror.Image = null;
                        ClearText(true);
                    }));
                }
                sw.Stop();
                long time = sw.ElapsedMilliseconds;
                Logger.Write("预加载为空，直接调用服务读取耗时" + System.Threading.Thread.CurrentThread.Name + time, "checkImageInput");
            }
        }

        /// <summary>
        /// 直接加载当前运单号
        /// </summary>
        /// <param name="waybillNo">运单号</param>
        public void LoadExpressBillInfo(string waybillNo)
        {
            // The type rules match LoadNext: number types other than Unknown, ExpressBill and
            // KAErpBill are voided, and the listed types are checked for material activation.
            BarCodeType bType1 = BarcodeHelper.GetBarCodeType(waybillNo);
            bool bValidateType1 = false;//默认是有效单号
            if (!string.IsNullOrEmpty(waybillNo) &&
                bType1 != BarCodeType.Unknown &&
                    BarCodeType.ExpressBill != bType1 &&
                    bType1 != BarCodeType.KAErpBill)
            {
                if (WaybillNoInvalid(waybillNo))
                {
                    string downId = imageDownloadDao.GetDownLoadIdByWayBillNo(waybillNo).First();
                    lock (objLock)
                    {
                        listId.Remove(downId);
                        totalInvalidCount++;
                        totalLoadLeftCount--;
                        BeginInvoke(new Action(() =>
                        {
                            lblnoInputTotal.Text = "还剩" + totalLoadLeftCount + "票未录";
                            lblInvalidCount.Text = "作废" + totalInvalidCount + "票";
                        }));
                        htValue.Remove(waybillNo.Trim());
                        listKey.Remove(waybillNo.Trim());
                        firstLoadWayBillNo.Remove(waybillNo.Trim());
                    }
                    htImage.Clear();
                    LoadNext();
                    return;
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(waybillNo))
                {
                    //不管什么类型统一处理
                    bValidateType1 = calderenExpService.MaterielIsActive(waybillNo, AuthUserInfo.StationId);
                }
            }
            if (!string.IsNullOrEmpty(waybillNo) && !bValidateType1)
            {
                // Here OK always moves on to the next waybill, even if the void returns false.
                // Only a successful void changes the tallies, and listId and the buffer are left
                // as they are.
                if (CommonUI.ShowMessageBox("单号" + waybillNo + "物料未激活,是否进入下一票") == System.Windows.Forms.DialogResult.OK)
                {
                    if (WaybillNoInvalid(waybillNo))
                    {
                        lock (objLock)
                        {
                            totalInvalidCount++;
                            totalLoadLeftCount--;
                            BeginInvoke(new Action(() =>
                            {
                                lblnoInputTotal.Text = "还剩" + totalLoadLeftCount + "票未录";
                                lblInvalidCount.Text = "作废" + totalInvalidCount + "票";
                            }));
                        }
                    }
                    htImage.Clear();
                    LoadNext();
                    return;
                }
            }
            if (!string.IsNullOrWhiteSpace(waybillNo))
            {
                //记录服务端加载图片的运单号
                showMask = false;
                // Adding the number to firstLoadWayBillNo before the service call keeps the
                // preloader from fetching the same waybill at the same time.
                firstLoadWayBillNo.Add(waybillNo);
                Stopwatch sw = new Stopwatch();
                sw.Start();
                Logger.Write("根据运单号得到第一条未录数据运单信息开始ccccccccccccc" + System.Threading.Thread.CurrentThread.Name + waybillNo, "checkImageInput");
                IList<ImageShowInfo> distributeSingleImage = null;
                try
                {
                    // A service error goes to the UI handler and leaves distributeSingleImage
                    // null, so it takes the "no image found" branch below.
                    distributeSingleImage = ServiceInvoker.Invoke<IImageShowService, IList<ImageShowInfo>>(service => service.RequestExpImageShow(waybillNo, WayBillStatus.未录),
                                                                                                           ModuleName.CRM);
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
                sw.Stop();
                long time = sw.ElapsedMilliseconds;
                Logger.Write("根据运单号得到第一条未录数据运单信息耗时ccccccccccccc单号" + waybillNo + "时间" + time, "checkImageInput");
                if (distributeSingleImage != null && distributeSingleImage.Count > 0)
                {
                    MemoryStream ms = new MemoryStream(distributeSingleImage[0].ImagebyteShow);
                    BeginInvoke(new Action(() =>
                    {
                        if (distributeSingleImage.Count > 1)
                        {
                            btnChangeImg.Enabled = true;
                            changeImgbtnEnabled = false;
                            foreach (ImageShowInfo image in distributeSingleImage)
                            {
                                htImage.Add(image.ImageSource, image);
                            }
                        }
                        else
                        {
                            btnChangeImg.Enabled = false;
                        }
                        showPicInfo.Image = Image.FromStream(ms);
                        ClearText(true);
                        BindOcrInfo(distributeSingleImage[0]);
                        if (chkLockSend.Checked)
                            atxtReceivePhone.Focus();
                        else
                            atxtSendPhone.Focus();
                        HideProgressForms();
                    }));
                }
                else
                {
                    bool isSure = false;
                    // EndInvoke waits for the posted prompt to finish, so isSure holds the user's
                    // answer before it is read.
                    IAsyncResult ar = BeginInvoke(new Action(() =>
                    {
                        HideProgressForms();

                        if (CommonUI.ShowMessageBox("单号" + waybillNo + "未找到图片，作废并进行下一票录入") == System.Windows.Forms.DialogResult.OK)
                        {
                            isSure = true;
                        }
                    }));
                    EndInvoke(ar);
                    // The waybill is dropped from the buffer whatever the answer, but
                    // firstLoadWayBillNo still holds it.
                    lock (objLock)
                    {
                        if (htValue.ContainsKey(waybillNo.Trim()))
                        {
                            htValue.Remove(waybillNo.Trim());
                            listKey.Remove(waybillNo.Trim());
                        }
                    }
                    if (isSure)
                    {
                        BeginInvoke(new Action(() =>
                        {
                            ClearText(true);
                            if (showPicInfo.Image != null)
                            {
                                showPicInfo.Image = null;
                                picBigMirror.Image = null;
                            }
                        }));
                        // Here the tallies change outside objLock; only the label update is posted
                        // from inside the lock.
                        if (WaybillNoInvalid(waybillNo))
                        {
                            totalInvalidCount++;
                            totalLoadLeftCount--;
                            lock (objLock)
                            {
                                BeginInvoke(new Action(() =>
                                {
                                    lblnoInputTotal.Text = "还剩" + totalLoadLeftCount + "票未录";
                                    lblInvalidCount.Text = "作废" + totalInvalidCount + "票";
                                }));
                            }
                        }
                        // The parent form is disabled, and a wait form is shown from a separate
                        // thread marshalled back to the UI. The existing note says this wait form
                        // cannot be forcibly closed.
                        ParentForm.Enabled = false;
                        new Thread(() => Invoke(new Action(() => DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(ParentForm, typeof(DevExpress.XtraWaitForm.WaitForm), false, false)))).Start();//注意此加载界面无法强制停止
                        // The next waybill is loaded only when loadNextFlag is set, and the flag
                        // is set again afterwards. LoadNext also sets it on entry, so a call made
                        // through LoadNext always chains on.
                        if (loadNextFlag)
                        {
                            htImage.Clear();
                            LoadNext();
                        }
                        loadNextFlag = true;
                    }
                    else
                    {
                        // When the user declines, only the fields are cleared, and the waybill's
                        // picture and counters are left unchanged.
                        BeginInvoke(new Action(() => ClearText(true)));
                    }
                }
            }
        }
        #endregion
    }
}

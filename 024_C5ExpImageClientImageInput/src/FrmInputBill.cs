/*
 * Runs image-based waybill entry as a pipeline of background threads around a local store. One
 * thread asks the service for new distributed waybills once five or fewer bills remain unentered
 * and at least 120 seconds have passed since the last request. A second thread downloads the
 * waybills into imageDownloadDao and reports their ids back to the service. The operator enters
 * each bill, and btnSave_Click writes it to singleInputDao, where a third thread picks it up,
 * posts it as JSON and marks it done on the service. The threads share counters guarded by
 * objLock, mainly totalLoadLeftCount (downloaded but not entered) and totalInputLeftCount (entered
 * but not uploaded), keep looping while regisFlag holds, and pass their label updates to the UI
 * thread through BeginInvoke.
 */
using C5.Common.Client;
using C5.ExpImage.Client.ImageInput.UserControl;
using C5.ExpImage.Client.Service.CONST;
using C5.ExpImage.Client.Service.Proxy;
using C5.ExpImage.Common;
using C5.ExpImage.Service.Contract;
using C5.ExpImage.Service.Contract.IService;
using C5.ExpImage.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.CoreManager.Command;
using NORRAREL.Framework.Client.CoreManager.View;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;

namespace C5.ExpImage.Client.ImageInput
{
    public partial class FrmInputBill : FrmBase
    {
        /// <summary>
        /// Time the last distribution request finished. SendRequestThread compares it with the
        /// current time so that requests are at least 120 s apart; while it still holds DateTime's
        /// default value, the first check passes at once.
        /// </summary>
        private DateTime sendRequestTime;

        /// <summary>
        /// Worker threads created by SendRequestThread, LoadWayBillThread and UpBillThread. Each is
        /// marked as a background thread, so it does not keep the process alive on exit.
        /// </summary>
        private Thread sendRequestTh;
        private Thread loadSingleTh;
        
        private Thread upSingleTh;
        private Thread preLoadMemoryTh;
        private Thread upLoadFailSingleTh;

        private int movedPoint_X;
        private int movedPoint_Y;
        private string UpTxtWaybillNoValue;

        internal XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private LayoutControl layAll;
        private LayoutControlGroup layGrpAll;
        private TextEdit txtWaybillNo;
        private CheckEdit chkCollection;
        private TextEdit txtCollectionAmt;
        private TextEdit txtToPaymentAmt;
        private TextEdit txtSupportAmt;
        private AutoCompleteRichTextBox atxtSendAddress;
        private AutoCompleteRichTextBox atxtSendCity;
        private AutoCompleteRichTextBox atxtSendName;
        private AutoCompleteTextBox atxtSendPhone;
        private TextEdit txtHeight;
        private TextEdit txtWidth;
        private TextEdit txtLong;
        private CheckEdit chkLockSend;
        private CheckEdit chkSendLanShouMsg;
        private AutoCompleteRichTextBox atxtSendCounty;
        private AutoCompleteTextBox atxtSendCustomerCode;
        private AutoCompleteTextBox atxtSendTel;
        private TextEdit txtVolume;
        private MemoEdit txtRemark;
        private TextEdit txtContent;
        private TextEdit txtWeight;
        private TextEdit txtCount;
        private AutoCompleteRichTextBox atxtReceiveCounty;
        private AutoCompleteTextBox atxtReceiveCustomerName;
        private AutoCompleteTextBox atxtReceiveTel;
        private AutoCompleteTextBox atxtDesOrg;
        private AutoCompleteRichTextBox atxtReceiveAddress;
        private AutoCompleteRichTextBox atxtReceiveCity;
        private AutoCompleteRichTextBox atxtReceiveName;
        private AutoCompleteTextBox atxtReceivePhone;
        private SimpleButton btnSave;
        private TextEdit txtTotalAmt;
        private TextEdit txtTransportAmt;
        private AutoCompleteTextBox atxtTakeUserName;
        private AutoCompleteTextBox atxtTakeUserCode;
        private DateEdit detTakeDate;
        private LayoutControlItem layoutControlItem11;
        private JumpFocusProvider jumpFocusProvider1;
        private InputAllowProvider inputAllowProvider1;
        private LookUpEdit cbbExpressType;
        private LanguageProvider languageProvider1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem10;
        private RadioGroup rgExpressType;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlGroup layoutControlGroup3;
        private TextEdit txtServiceAmt;
        private CheckEdit chkCivilToPay;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layItemLockReceive;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem41;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem45;
        private LayoutControlItem layoutControlItem46;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlGroup layoutControlGroup8;
        private RadioGroup rgPayType;
        private LayoutControlItem layoutControlItem4;
        private CheckEdit chkToPay;
        private LayoutControlItem layoutControlItem32;
        private PanelControl panelControl1;
        private LayoutControlItem layoutControlItem42;
        private System.Windows.Forms.Label lblSuccessMsg;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private LayoutControlItem layoutControlItem43;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem54;
        private LabelControl labelControl5;
        private LayoutControlItem layoutControlItem56;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private LayoutControlItem layoutControlItem59;
        private LayoutControlItem layoutControlItem60;
        private LabelControl labelControl11;
        private LabelControl labelControl10;
        private LayoutControlItem layoutControlItem61;
        private LayoutControlItem layoutControlItem62;
        private LabelControl labelControl4;
        private LayoutControlItem layoutControlItem55;
        private SimpleLabelItem simpleLabelItem1;
        private SimpleLabelItem simpleLabelItem2;
        private BindingSource bindingSource1;
        private BindingSource bindingSource2;
        private TextEdit atxtSendCustomerName;
        private LayoutControlItem layoutControlItem109;
        private GetFocusChangeColorProvider getFocusChangeColorProvider1;
        private AutoCompleteTextBox atxtSendStationCode;
        private LayoutControlItem layoutControlItem50;
        private TextEdit atxtSendProv;
        private LayoutControlItem layoutControlItem51;
        private EmptySpaceItem emptySpaceItem2;
        private SimpleButton btnClearReceiveUserInfo;
        private SimpleButton btnClearSendUserInfo;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem47;
        private PanelControl panelControl100;
        private PanelControl panelControl2;
        private PanelControl panelControl3;
        private PictureEdit showPicInfo;
        private LabelControl lblUpCount;
        private LabelControl lblInputCount;
        private LabelControl lblLoadCount;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem57;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picBigMirror;
        private System.Windows.Forms.Splitter splitter1;
        private LabelControl lblnoInputTotal;
        private LabelControl lblTaskShow;
        private LayoutControlItem layoutControlItem64;
        private SimpleButton btnSelectSendCustomer;
        private LayoutControlItem layoutControlItem65;
        private SimpleButton btnSelectDesOrg;
        private LayoutControlItem layoutControlItem66;
        private SimpleButton btnSearchDesCode;
        private LayoutControlItem layoutControlItem58;
        private SimpleButton btnStopRuestSingle;
        private LayoutControlItem layoutControlItem68;
        private SimpleButton btnNext;
        private LabelControl lblInvalidCount;
        private LayoutControlItem layoutControlItem69;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem3;
        private XtraTabPage xtraTabPage2;
        private LabelControl lblNoCollectionCount;
        private LayoutControlItem layoutControlItem70;
        private UploadFail upLoadFail;
        private SimpleButton btnChangeImg;
        private LayoutControlItem layoutControlItem67;
        private LayoutControlItem layoutControlItem72;
        private SimpleButton btnRevolveImg;
        private LayoutControlItem layoutControlItem63;
        private LayoutControlItem layoutControlItem71;
        private CheckEdit chkSendPaiSongMsg;
        private CheckEdit chkSendQianShouMsg;
        private LayoutControlItem layoutControlItem73;
        private LayoutControlItem layoutControlItem74;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem5;
        private EmptySpaceItem emptySpaceItem6;
        private EmptySpaceItem emptySpaceItem7;

        /// <summary>
        /// 发送请求分单线程
        /// </summary>
        private void SendRequestThread()
        {
            sendRequestTh = new Thread(() =>
            {
                // Polls without a timer. It sleeps 5 s when no request is due or 2 s while
                // isRequstSingle is off, and it leaves the loop once regisFlag turns false.
                while (regisFlag)
                {
                    bool isReady = false;
                    if (isRequstSingle)
                    {
                        lock (objLock)
                        {
                            // A request is due only when the backlog is low and the last request
                            // is old enough. Example: 3 bills left and 130 s since sendRequestTime
                            // sends one; 3 left and 60 s, or 6 left at any age, waits another 5 s.
                            if (totalLoadLeftCount <= 5 && (DateTime.Now - sendRequestTime).TotalSeconds >= 120)
                            {
                                isReady = true;
                            }

                        }
                        if (isReady)
                        {
                            Stopwatch watch = new Stopwatch();
                            watch.Start();
                            // SendRequest is called outside the lock, so the download, save and
                            // upload paths that also take objLock are not held up by this service
                            // call.
                            SendRequest();
                            // The time is stamped even when SendRequest returned false, so a
                            // failed request also waits another 120 s before the next try.
                            sendRequestTime = DateTime.Now;
                            watch.Stop();
                            long cast = watch.ElapsedMilliseconds;
                            lock (objLock)
                            {
                                Logger.Write("还剩" + totalLoadLeftCount + "未录,发送分单请求耗时" + cast, "checkImageInput");
                            }
                        }
                        else
                        {
                            //5s里面继续判断是否需要下载分单
                             Thread.Sleep(5000);
                        }
                    }
                    else
                    {
                        Thread.Sleep(2000);//2秒后继续执行
                    }
                }
            });
            sendRequestTh.Name = "发送分单请求线程";
            // Lowest priority for this polling loop; IsBackground lets the process end without
            // waiting for the loop to finish.
            sendRequestTh.Priority = ThreadPriority.Lowest;
            sendRequestTh.IsBackground = true;
            sendRequestTh.Start();
        }
        /// <summary>
        /// 此方法是发出分单请求
        /// </summary>
        /// <returns></returns>
        private bool SendRequest()
        {
            // Returns true when InsertRequestSingle completes and false when it throws. The
            // exception is shown through CommonUI.HandleUIException instead of escaping and ending
            // the calling thread.
            bool requestSent = true;
            try
            {
               imageInputService.InsertRequestSingle();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                requestSent = false;
            }
            return requestSent;
        }
        /// <summary>
        /// 下载运单数据线程
        /// </summary>
        private void LoadWayBillThread()
        {
            loadSingleTh = new Thread(() =>
            {
                // This loop does not sleep after a download. While the backlog stays at five or
                // fewer, it calls LoadWayBill back to back, and the only pause then is the 10 s
                // wait inside LoadWayBill when nothing arrives.
                while (regisFlag)
                {
                    bool isload = false;
                    lock (objLock)
                    {
                        // Example: with 4 bills left a download starts at once; with 6 left the
                        // thread sleeps 20 s before checking again.
                        if (totalLoadLeftCount <= 5)//<=5
                        {
                            isload = true;
                        }
                    }
                    if (isload)
                    {
                        LoadWayBill();

                    }
                    else
                    {
                        Thread.Sleep(20000);
                    }

                }
            });
            loadSingleTh.Priority = ThreadPriority.Normal;
            loadSingleTh.Name = "下载分单数据线程";
            loadSingleTh.IsBackground = true;
            loadSingleTh.Start();

        }

        /// <summary>
        /// 从服务器下载分单、补开运单的信息，有List
        /// </summary>
        public IList<DistributeSingleDetailInfo> LoadDistributeImageBill()
        {
            try
            {
                Logger.Write("从服务器下载分单数据开始bbbbbb" + CoreTime.SystemTime.ToString("yyyy-MM-dd HH:mm:ss"), "checkImageInput");
                Stopwatch watch = new Stopwatch();
                watch.Start();
                // One service call returns the whole batch. On any exception the handler reports
                // it and the method returns null, which LoadWayBill handles the same way as an
                // empty batch.
                IList<DistributeSingleDetailInfo> listService = imageInputService.DownLoadSingleDetailData();
                watch.Stop();
                long cast = watch.ElapsedMilliseconds;
                Logger.Write("从服务器下载分单数据开始bbbbbb耗时" + cast, "checkImageInput");
                return listService;
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
                return null;
            }
        }
        /// <summary>
        /// Downloads one batch and stores each new waybill locally with status NoInput. It updates
        /// the counters and labels, opens a bill on the form when the queue was empty, and at the
        /// end reports the batch ids to the service.
        /// </summary>
        private void LoadWayBill()
        {
            try
            {
                Stopwatch cs1 = new Stopwatch();
                cs1.Start();
                IList<DistributeSingleDetailInfo> listService = LoadDistributeImageBill();
                cs1.Stop();
                long s1 = cs1.ElapsedMilliseconds;

                string loadSingle = string.Empty;
                // Holds the ids stored during this pass or already stored before it, so these are
                // reported back through UpdateDownloadStatus at the end of the batch.
                listId.Clear();
                // A null or empty batch skips storage and reporting and sleeps 10 s. This is what
                // slows LoadWayBillThread's loop when the service has nothing to hand out.
                if (listService != null && listService.Count > 0)
                {
                    foreach (var item in listService)
                    {
                        // Builds a comma-separated list of the batch's waybill numbers, used only
                        // in the log line below.
                        loadSingle += item.WaybillNo + ",";
                    }
                    if (!string.IsNullOrWhiteSpace(loadSingle))
                    {
                        Logger.Write("从服务端批量下载运单数据耗时" + s1 + " 单号分别为" + loadSingle, "checkImageInput");
                    }
                    else
                    {
                        Logger.Write("从服务端批量下载运单数据耗时" + s1 + " 暂无无数据下载", "checkImageInput");
                    }

                    foreach (DistributeSingleDetailInfo item in listService)
                    {
                        Stopwatch cs2 = new Stopwatch();
                        cs2.Start();



                        ImageDownloadInfo bill = new ImageDownloadInfo();
                        bill.WayBillNo = item.WaybillNo;
                        // A waybill already in the local store is skipped. It is not inserted or
                        // counted again, but its id is reported back.
                        if (!imageDownloadDao.IsLoad(bill))  //下载到本地数据库
                        {
                            listId.Add(item.Id.ToString());
                            // The local record gets a new Guid of its own, and the service's id is
                            // kept in DownLoadId.
                            bill.Id = Guid.NewGuid().ToString();
                            bill.DownLoadId = item.Id.ToString();
                            bill.DownLoadTime = CoreTime.SystemTime;
                            bill.WayBillNo = item.WaybillNo;
                            bill.DownLoadPersonId = item.DistributeUserCode;
                            bill.DownLoadStationCode = item.DistributeStationCode;
                            // New records start as NoInput; btnSave_Click later sets the record to
                            // WaybillInputPageStatus.Done through UpdateDownLoadBill.
                            bill.Status = ((int)DownLoadBillStatus.NoInput).ToString();
                            bill.WayBillType = WayBillType.RealBill.ToString();

                            bool isFirst = false;
                            // The insert and the counter changes are made inside one lock, so they
                            // happen together with respect to btnSave_Click, which decrements
                            // totalLoadLeftCount under the same lock.
                            lock (objLock)
                            {
                                Logger.Write("下载单号等信息到sqllite耗时开始", "checkImageInput");
                                imageDownloadDao.InsertBill(bill);//下载到本地数据库
                                // isFirst marks the case where the form has nothing to show:
                                // either nothing has been downloaded yet and autoCount is still 0,
                                // or the unentered count was 0 before this insert. Example:
                                // totalLoadLeftCount is 0, a bill is inserted, isFirst is set and
                                // the count becomes 1; with 2 left, the bill simply joins the
                                // queue. Incrementing autoCount makes the first-download branch
                                // match only once.
                                if (((totalLoadCount == 0 && autoCount == 0)) || totalLoadLeftCount == 0)
                                {
                                    autoCount++;
                                    isFirst = true;
                                }
                                // totalLoadCount only grows and feeds the downloaded-total label.
                                // totalLoadLeftCount is the backlog that the request and download
                                // threads compare against 5.
                                totalLoadCount++;
                                totalLoadLeftCount++;

                                // BeginInvoke queues the label update on the UI thread without
                                // waiting, so this worker does not block on the UI while holding
                                // objLock. The lambda reads the fields when it runs, not when it
                                // is queued.
                                this.BeginInvoke(new Action(() =>
                                {
                                    //更新已下载需录单的界面
                                    lblLoadCount.Text = "累计已下载" + totalLoadCount + "票";
                                    lblnoInputTotal.Text = "还剩" + totalLoadLeftCount + "票未录";
                                }));
                                cs2.Stop();

                                long cs3 = cs2.ElapsedMilliseconds;

                                Logger.Write("还剩" + totalLoadLeftCount + "未录,下载" + bill.WayBillNo + "单号等信息到sqllite耗时" + cs3, "checkImageInput");

                            }



                            // Runs after the lock is released. loadNextFlag is cleared and
                            // LoadNext is called from this worker thread; after that htImage is
                            // emptied and HideProgressForms is queued on the UI thread.
                            if (isFirst)
                            {
                                loadNextFlag = false;
                                LoadNext();
                                htImage.Clear();//当判断完之后清空
                                this.BeginInvoke(new Action(HideProgressForms));//第一次完之后要关掉这个进度条

                            }


                        }
                        else
                        {
                            listId.Add(item.Id.ToString());
                        }


                    }
                    // After a non-empty batch this list is never empty, because every item adds
                    // its id on one branch or the other.
                    if (listId.Count > 0)
                    {
                        imageInputService.UpdateDownloadStatus(new DistributeSingleDetailCriterion { ListId = listId });
                        
                    }

                }
                else
                {
                    Thread.Sleep(10000);//10秒钟的
                }
            }
            catch (Exception ex)
            {
                // An exception thrown before UpdateDownloadStatus ends the pass, so none of this
                // batch's ids are reported in this pass. The thread then goes on to its next loop
                // iteration.
                CommonUI.HandleUIException(ex);
            }

        }

        private void UpBillThread()
        {
            upSingleTh = new Thread(() =>
            {
                // Waits while nothing is left to upload, and otherwise uploads one batch per
                // iteration through UpInputBill.
                while (regisFlag)
                {
                    try
                    {
                        bool isReady = false;
                        lock (objLock)
                        {
                            if (totalInputLeftCount < 1)
                            {
                                // Monitor.Wait releases objLock and waits up to 10 s or until
                                // another thread pulses objLock. isReady stays false, so the loop
                                // then also sleeps 5 s before checking again.
                                Monitor.Wait(objLock, 10000);
                            }
                            else
                            {
                                isReady = true;
                            }
                        }

                        if (isReady)
                        {
                            // UpInputBill runs outside the lock and takes objLock itself only
                            // around its local store and counter updates.
                            UpInputBill();
                        }
                        else
                        {
                            Thread.Sleep(5000);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are reported and the loop keeps running; it stops only when
                        // regisFlag turns false.
                        CommonUI.HandleUIException(ex);
                    }
                }
            });
            upSingleTh.Priority = ThreadPriority.Lowest;
            upSingleTh.IsBackground = true;
            upSingleTh.Start();

        }
        /// <summary>
        /// 得到录单成功返回的信息
        /// </summary>
        private void GetFailMessageForSuccess(DistributeSingleDetailCriterion criterion, string failMessage)
        {
            if (criterion != null)
            {
                if (!string.IsNullOrEmpty(failMessage))
                {
                    // On a successful upload, FailMessage carries pipe-separated fields read as
                    // receive time, taking employee code and taking employee name, in that order.
                    // Example: "T|C|N" sets ReceiveTime from T, TakingEmpCode to C and
                    // TakingEmpName to N; an empty first field leaves ReceiveTime unset.
                    string[] strs = failMessage.Split('|');
                    if (!string.IsNullOrEmpty(strs[0]))
                    {
                        // Convert.ToDateTime throws on text it cannot parse, and that exception
                        // reaches the per-item catch in UpInputBill.
                        criterion.ReceiveTime = Convert.ToDateTime(strs[0]);
                    }
                    criterion.TakingEmpCode = strs[1];
                    criterion.TakingEmpName = strs[2];
                }
            }
        }



        private void UpInputBill()
        {
            IList<WaybillInputInfo> wayBillInputCriterionsUp = new List<WaybillInputInfo>();

            // When at least 300 s have passed since preUpLoadTime, GetUploadData is called with
            // true and the timestamp is reset; every other pass calls it with false.
            if ((DateTime.Now - preUpLoadTime).TotalSeconds >= 300)
            {
                wayBillInputCriterionsUp = singleInputDao.GetUploadData(true);
                preUpLoadTime = DateTime.Now;
            }
            else
            {
                wayBillInputCriterionsUp  = singleInputDao.GetUploadData(false);
            } 
             
                    // An empty result puts the thread to sleep for 60 s before UpBillThread checks
                    // again.
                    if (wayBillInputCriterionsUp.Count > 0)
                    {
                      
                        Stopwatch watch = new Stopwatch();
                        watch.Start();
                        foreach (WaybillInputInfo item in wayBillInputCriterionsUp)
                        {
                            try
                            {
                                // The endpoint is read from the ExpDataService setting for every
                                // item, a fixed action path is appended, and the item is posted as
                                // JSON.
                                string baseUrl = BaseRegularSettings.Instance().GetString("ExpDataService");
                                string url = baseUrl + @"/exp_2/crm_waybill_input/saveImgWaybill!saveImgWaybillInputForJSON.action";
                                BasicDataResponse<RequestWaybillInputInfo> response = HttpHelper.SendJsonData<BasicDataResponse<RequestWaybillInputInfo>>(url, item);

                                // RetVal 1 and 3 both mark the waybill Done on the service, with
                                // the receive details taken from FailMessage. They differ only in
                                // the local store: 1 keeps the row and sets its status to Success,
                                // while 3 deletes the row.
                                if (response.RetVal == 1)//上传录单成功 更新服务端状态
                                {
                                    DistributeSingleDetailCriterion distributeSingleCriterion;

                                  
                                    distributeSingleCriterion = new DistributeSingleDetailCriterion
                                    {
                                        Status = (int)ServiceDownLoadDateStatus.Done,
                                        WaybillNo = item.WaybillNo
                                    };
                                    GetFailMessageForSuccess(distributeSingleCriterion, response.FailMessage);
                                    imageInputService.UpdateSuessInputBill(distributeSingleCriterion);
                                    lock (objLock)
                                    {
                                        Stopwatch i1 = new Stopwatch();
                                        i1.Start();
                                        singleInputDao.UpdateLoaclBill(item.WaybillNo, (int)EnumUploadStatus.Success);

                                        i1.Stop();
                                        long g = i1.ElapsedMilliseconds;
                                        Logger.Write("上传录单成功" + item.WaybillNo + "更新sqllite耗时" + g, "checkImageInput");
                                        // Each accepted upload moves one bill from the to-upload
                                        // count to the uploaded total. btnSave_Click is what
                                        // raises totalInputLeftCount.
                                        totalInputLeftCount--;
                                        totalUpCount++;
                                        this.BeginInvoke(new Action(() =>
                                        {
                                            lblUpCount.Text = "累计已上传" + totalUpCount + "票";
                                        }));
                                    }
                                }
                                else if (response.RetVal == 3)//录单成功
                                {
                                    DistributeSingleDetailCriterion distributeSingleCriterion;

                                    distributeSingleCriterion = new DistributeSingleDetailCriterion
                                    {
                                        Status = (int)ServiceDownLoadDateStatus.Done,
                                        WaybillNo = item.WaybillNo
                                    };
                                    GetFailMessageForSuccess(distributeSingleCriterion, response.FailMessage);
                                    imageInputService.UpdateSuessInputBill(distributeSingleCriterion);

                                    
                                    lock (objLock)
                                    {
                                        Stopwatch i1 = new Stopwatch();
                                        i1.Start();
                                        singleInputDao.DeleteLoacalBill(item.WaybillNo);
                                        i1.Stop();
                                        long g = i1.ElapsedMilliseconds;
                                        Logger.Write("此票已录单" + item.WaybillNo + "删除sqllite记录耗时" + g, "checkImageInput");
                                        totalInputLeftCount--;
                                        totalUpCount++;
                                        this.BeginInvoke(new Action(() =>
                                        {
                                            lblUpCount.Text = "累计已上传" + totalUpCount + "票";
                                        }));
                                    }
                                    
                                }
                                else
                                {
                                    // Any other RetVal stores the service's message on the item
                                    // and passes the item to ProcessUpLoadFail; the counters are
                                    // left unchanged.
                                    item.UploadMsg = response.FailMessage;
                                    ProcessUpLoadFail(item);
                                }



                            }
                            catch (Exception ex)
                            {
                                // Any exception for one item is logged, and then the thread sleeps
                                // 300 s before moving on to the next item in the same batch.
                                Logger.Write("上传录单信息：" + item.WaybillNo + "出错：" + ex);
                                Thread.Sleep(300000);
                            }

                            watch.Stop();
                            long cast2 = watch.ElapsedMilliseconds;
                            Logger.Write("上传录单" + item.WaybillNo + "耗时" + cast2, "checkImageInput");
                        }

                    }
                    else
                    {
                        Thread.Sleep(60000);
                    }
        }

        /// <summary>
        /// 保存当前录入的运单
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Stopwatch cs1 = new Stopwatch();
                cs1.Start();
                // The button stays disabled for the whole save. Both the normal path and the
                // exception path end by enabling it again.
                btnSave.Enabled = false;
                // When CheckBill rejects the input, nothing is saved; the method only runs the
                // closing HideProgress and re-enable steps.
                if (CheckBill())
                {
                    ShowProgress("正在保存,请稍后……");
                    


                    #region
                    WaybillInputInfo listInput = GetText();//读取控件信息 
                    // A new entry starts with an UploadCount of 0.
                    listInput.UploadCount = 0;
                    int totalDeleteCount = 0;

                    //存储到本地SQLite数据库中
                    if (singleInputDao.InsertBill(listInput) > 0)
                    {
                        int result = 0;
                        // Takes objLock because the download and upload threads change the same
                        // counters. The bill leaves the unentered queue (totalLoadLeftCount down
                        // by 1) and joins the upload queue (totalInputLeftCount up by 1), which is
                        // the check that UpBillThread waits on. The bill is also removed from
                        // htValue, listKey and firstLoadWayBillNo.
                        lock (objLock)
                        {
                            result = imageDownloadDao.UpdateDownLoadBill(listInput.WaybillNo, (int)WaybillInputPageStatus.Done);
                            Logger.Write(listInput.WaybillNo+"此单号"+result, "checkImageInput");
                            totalLoadLeftCount--;
                            // This handler runs on the UI thread, so the label is set directly and
                            // not through BeginInvoke.
                            lblnoInputTotal.Text = "还剩" + totalLoadLeftCount + "票未录";
                            totalInputLeftCount++;
                            alreadyloadWayBill_No = txtWaybillNo.Text.Trim();//为下个单预加载准备的
                            htValue.Remove(listInput.WaybillNo);//将该单以经录完的的除去，下次可以保保存
                            listKey.Remove(listInput.WaybillNo); //将该单以经录完的单号除去，下次可以保保存

                            firstLoadWayBillNo.Remove(txtWaybillNo.Text.Trim());
                        }

                        // totalInputCount rises by the number of download rows that
                        // UpdateDownLoadBill changed. Example: one matching row gives a result of
                        // 1 and the total rises by one; if no row matched, the bill is still saved
                        // but the total stays the same.
                        totalDeleteCount += result;
                    }
                    else
                    {
                        // A zero row count from InsertBill is treated as a failure. The exception
                        // skips the counter updates and LoadNext and goes to the catch below.
                        throw new Exception(listInput.WaybillNo + "保存到本地失败");
                    }
                    // The message reads txtWaybillNo before ClearText(true) runs.
                    SetMessage(txtWaybillNo.Text + MessageData.Save_Bill_Success, true);
                    ClearText(true);

                    totalInputCount += totalDeleteCount;

                    lblInputCount.Text = "累计已录完" + totalInputCount + "票";
                    cs1.Stop();
                    Logger.Write( listInput.WaybillNo+"保存耗时" + cs1.ElapsedMilliseconds, "checkImageInput");
                    #endregion
                    // htImage is emptied before LoadNext, the same order LoadWayBill uses after
                    // the first download.
                    htImage.Clear();//当判断完之后清空
                    LoadNext();
                }
            }
            catch (Exception ex)
            {
                // The catch hides the progress window and enables the button; control then also
                // reaches the two closing lines below, so on this path both steps run twice.
                HideProgress();
                ExceptionHelper.HandleException(ex);
                btnSave.Enabled = true;
            }
            HideProgress();
            btnSave.Enabled = true;
        }
    }
}

/*
 * Runs the single-waybill entry form. On load it requires the user to confirm sign-in, fills the
 * option controls, opens any leftover trip waybill on a background thread, and shows the local
 * counters in labels. It then starts the request, load, preload and upload routines and shows a
 * wait form that a 30-second timer hides if no data arrives. Focus and mouse events move a gridded
 * magnifier over the waybill image. OCR results fill only empty fields and mark tagged text red,
 * and sign-out returns unfinished downloads to the server. Flags such as regisFlag, isRequstSingle
 * and uploadFlag are set here on sign-in, on toggling and on sign-out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraWaitForm;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.Model;
using Newtonsoft.Json;
using NORRAREL.Framework.Core;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.Common.Controls;
using C5.ExpImage.Common;
using C5.ExpImage.Client.Model;
using C5.ExpImage.Client.Service;
using C5.ExpImage.Service.Contract.IService;
using C5.ExpImage.Service.Contract.Model;
using C5.CRM.Client.Common;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using C5.CRM.Service.Contract;

namespace C5.ExpImage.Client.ImageInput
{
    /// <summary>

    /// 单票录入

    /// </summary>

    [View("/ImageInput/FrmInputBill")]
    public partial class FrmInputBill : FrmBase
    {
        #region Members

        /// <summary>

        /// 错误信息,操作图片的waybillno集合

        /// </summary>

        IList<string> listId = new List<string>();

        DateTime preUpLoadTime = DateTime.Now;

        /// <summary>
        /// Read and reset only in WaybillNoInvalid: when set, a waybill whose barcode type is not
        /// Normal, Collection or CivilToPay is rejected before any void call.
        /// </summary>
        bool isValid = false;

        bool changeImgbtnEnabled = true;

        bool changeImg = true;

        /// <summary>
        /// The counters below are filled once in FrmInputBill_Load from the local DAOs and written
        /// into the status labels. totalInputLeftCount is loaded there but not shown in any label.
        /// </summary>
        int totalLoadCount = 0;

        int totalLoadLeftCount = 0;

        int totalInputLeftCount = 0;

        int totalInputCount = 0;

        int totalUpCount = 0;

        /// <summary>

        /// 累计已作废票数

        /// </summary>

        int totalInvalidCount = 0;

        /// <summary>

        /// 累计已上传失败票数

        /// </summary>

        int totalUpLoadFailCount = 0;

        int autoCount = 0;

        /// <summary>
        /// Local stores. singleInputDao supplies the uploaded and not-uploaded counts, and
        /// imageDownloadDao holds the downloaded bill records and their status counts.
        /// </summary>
        SingleInputDao singleInputDao = new SingleInputDao();

        ImageDownloadDao imageDownloadDao = new ImageDownloadDao();

        /// <summary>
        /// Proxy for the "CRM" endpoint, used here to return unfinished downloads, mark bills void
        /// and delete the user's split request.
        /// </summary>
        IImageInputService imageInputService = ServiceProxyFactory.Create<IImageInputService>("CRM");

        /// <summary>

        /// 阿里GIS服务接口

        /// </summary>

        ICalderenExpService calderenExpService = ServiceProxyFactory.Create<ICalderenExpService>("CRM");

        //手机短信和邮件发送

        //是否调用新的GIS1="拒调2的情况";2="新的逻辑";

        string gisPostGisService = SystemData.GetStringValue("GisPostGisService", "1");

        /// <summary>
        /// These switches are read once from system settings and default to 0. When a switch is 0,
        /// the constructor hides the content of layout item 24, 74 or 73.
        /// </summary>
        int getAllSendMsg = SystemData.GetIntValue("GetAllSendMsg", 0);

        int getReciveMsg = SystemData.GetIntValue("GetReciveMsg", 0);

        int getBeforeDeliveryMsg = SystemData.GetIntValue("GetBeforeDeliveryMsg", 0);

        /// <summary>

        /// 签到标志位，已签到/未签到

        /// </summary>

        public volatile bool regisFlag = false;

        /// <summary>
        /// Set by the focus and mouse handlers so the next Paint draws the magnifier. Paint clears
        /// it only after it has cropped an image, so it stays set while showPicInfo has no image.
        /// </summary>
        private bool isMove = false; //是否移动

        /// <summary>
        /// Colour of the magnifier frame and of its grid lines.
        /// </summary>
        private Pen pen = new Pen(Color.FromArgb(91, 98, 114));

        /// <summary>

        /// 网格行数与列数

        /// </summary>

        int rowGridCount = 0;

        /// <summary>
        /// Worked out in AutoSprintSize by integer division of the magnifier size by gridSize.
        /// Paint draws one line fewer than each count, because the rectangle supplies the outer
        /// edges.
        /// </summary>
        int columnGridCount = 0;

        /// <summary>

        /// 放大镜移动标志

        /// </summary>

        bool magnifierMoves = true;

        /// <summary>

        /// 是否开启分单请求

        /// </summary>

        private volatile bool isRequstSingle = false;

        /// <summary>

        /// 存储预加载数据

        /// </summary>

        Hashtable htValue = new Hashtable();

        /// <summary>

        /// 存储预加载图片

        /// </summary>

        Hashtable htImage = new Hashtable();

        /// <summary>

        /// 存储客户下载数据key

        /// </summary>

        List<string> listKey = new List<string>();

        /// <summary>

        /// 首次加载时，存储需要手动发送msm及email的wayBillNo

        /// </summary>

        List<string> firstLoadWayBillNo = new List<string>();

        string alreadyloadWayBill_No = string.Empty;
        /// <summary>

        /// 直连下来(未经过单号下载流程)的出差录单的面单号

        /// </summary>

        string directLoadWayBill_No = string.Empty;

        /// <summary>
        /// Stays true until the 30-second timeout handles the no-data case. If it is already false
        /// when loading finishes, the mask is hidden at once and the timeout handler is detached.
        /// </summary>
        bool showMask = true;

        /// <summary>
        /// Height of the primary screen, captured in AutoSprintSize to pick the layout size.
        /// </summary>
        int screenHeight = 0;

        private bool loadNextFlag = true;

        bool IsPostGisSuccess = false;

        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// The styling, the focus hooks and the sizing all run here, before Load, so the magnifier
        /// dimensions and grid counts exist before the first Paint.
        /// </summary>
        public FrmInputBill()
        {
            InitializeComponent();
            // Walks the whole control tree once, so every TextEdit gets a 3D border before the
            // form is shown.
            SetControlStyle(this);
            TextBoxGotFocusInits();
            magnifierMoves = true;
            // Lets the form see key events before the focused input control does.
            KeyPreview = true;

            // The single-bill callback is assigned, which replaces any earlier one. The batch
            // callback is added with +=, so it runs alongside other subscribers.
            upLoadFail.OpenUploadFailInputBill = LoadUpLoadFailBill;
            upLoadFail.OpenUploadFailInputBillBatch += LoadUpLoadFailBillBatch;
            // Must run before any Paint, because it sets rect_W, rect_H and the grid counts that
            // the magnifier depends on.
            AutoSprintSize();
            if (getAllSendMsg == 0)
                layoutControlItem24.ContentVisible = false;
            if (getReciveMsg == 0)
                layoutControlItem74.ContentVisible = false;
            if (getBeforeDeliveryMsg == 0)
                layoutControlItem73.ContentVisible = false;
        }

        #region Events

        private string SendProvinceCode { get; set; }
        private string ReceiveProvinceCode { get; set; }
        private string CanPostPay { get; set; }
        private string CanCollection { get; set; }
        private double GetAmountLimit { get; set; }
        /// <summary>

        /// 窗体加载

        /// </summary>

        private void FrmInputBill_Load(object sender, EventArgs e)
        {
            // Skips all data and thread work when the form is hosted in the designer.
            if (!DesignMode)
            {
                try
                {
                    #region [     判断是否签到       ]
                    //如果未签到，确认弹出框
                    if (!this.regisFlag && CommonUI.ShowQuestionMessageBox("尚未签到，请先签到") == DialogResult.Yes)
                    {
                        //点击确定后，进行签到工作。
                        //修改签到标志位
                        this.regisFlag = true;
                        //自动启动分单请求
                        this.isRequstSingle = true;
                        // Keeps the button caption consistent with isRequstSingle, which was just
                        // set to true. btnStopRuestSingle_Click uses the same captions.
                        this.btnStopRuestSingle.Text = "停止分单";
                        CommonUI.ShowMessageBox("签到成功");
                    }
                    else
                    {
                        CommonUI.ShowMessageBox("尚未签到，不能录单！");
                        return;
                    }
                    #endregion
                    // The option controls are filled before any bill is loaded, so the loaded
                    // values have lists to match.
                    MdmComBoxHelper.InitEffectiveType(cbbExpressType);
                    MdmOtherControlHelper.InitExpressContent(rgExpressType, true);
                    MdmOtherControlHelper.InitPayType(rgPayType, true);
                    InitTextBox();
                    InitAutoComponent();
                    InitLanguage();
                    #region [     加载出差录单信息    ]
                    // If the local download table yields a record with a waybill number, that bill
                    // is opened on a separate thread. The thread posts the mask hide to the UI
                    // thread, then calls LoadExpressBillInfo on itself.
                    IList<ImageDownloadInfo> list = imageDownloadDao.GetTopData(1, 0);
                    if (list.Count > 0)
                    {

                        ImageDownloadInfo imageDownload = list[0];
                        if (!string.IsNullOrWhiteSpace(imageDownload.WayBillNo))
                        {
                            Thread t1 = new Thread(() =>
                                {
                                    //使后台线程可以更新界面
                                    this.BeginInvoke(new Action(() =>
                                    {
                                        HideProgressForms();
                                    }));
                                    LoadExpressBillInfo(imageDownload.WayBillNo);
                                });
                            // As a background thread it does not keep the process alive after the
                            // form closes.
                            t1.IsBackground = true;
                            t1.Start();
                        }

                    }
                    // Runs right after the thread starts, whether or not a record was found. The
                    // thread already holds the record object it captured, not the table row.
                    imageDownloadDao.DeleteData();
                    #endregion

                    // Each counter is read from the local store and then shown with its label
                    // text.
                    totalLoadCount = imageDownloadDao.GetDataDownloaded();
                    //累计已下载
                    lblLoadCount.Text = "累计已下载" + totalLoadCount + "票";

                    totalInputCount = imageDownloadDao.GetDataCompleteSingle();
                    //累计已录完
                    lblInputCount.Text = "累计已录完" + totalInputCount + "票";

                    totalUpCount = singleInputDao.FindAlreadyUploadCount();
                    //累计已上传
                    lblUpCount.Text = "累计已上传" + totalUpCount + "票";

                    // Raises the priority of the current thread for the rest of its life, not only
                    // for the count query that follows.
                    Thread td = Thread.CurrentThread;
                    td.Priority = ThreadPriority.Highest;
                    // Loaded into the field but not shown in any label here.
                    totalInputLeftCount = singleInputDao.GetDataNoUpload();

                    totalInvalidCount = imageDownloadDao.GetInValidBill();
                    lblInvalidCount.Text = "作废" + totalInvalidCount + "票";

                    totalUpLoadFailCount = imageDownloadDao.GetNoCollectionBill();
                    lblNoCollectionCount.Text = "上传失败" + totalUpLoadFailCount + "票";

                    // Number of downloaded bills not yet entered, shown as the remaining count.
                    totalLoadLeftCount = imageDownloadDao.GetNoCompleteCount();

                    lblnoInputTotal.Text = "还剩" + totalLoadLeftCount + "票未录";

                    //如果向服务器的请求不为空则发送，返回的包号并写入本地
                    SendRequestThread();
                    LoadWayBillThread();
                    //预加载线程
                    PreLoadMemoryThread();

                    #region 批量上传

                    // The upload routine starts after the request, load and preload routines, and
                    // before the wait form is queued.
                    UpBillThread();

                    #endregion

                    #region loading
                    // The new thread only posts work to the UI thread. Because Load itself runs on
                    // that thread, the panel disable and the wait form take effect only after this
                    // handler returns. SetFormEnableValue is called under objLock.
                    Thread thread1 = new Thread(() => this.BeginInvoke(new Action(() =>
                    {
                        lock (objLock)
                        {
                            SetFormEnableValue(false);
                        }
                        SplashScreenManager.ShowForm(this.ParentForm, typeof(WaitForm), false, false);
                        SplashScreenManager.Default.SetWaitFormDescription("数据下载中，请稍后...");

                    })));
                    thread1.Start();

                    #endregion

                    #region [     定时器，用于在界面加载起来的30秒后，还未加载到数据，直接隐藏遮罩层    ]
                    // A System.Timers.Timer raises Elapsed on a thread-pool thread, which is why
                    // HideFormTimeout posts its UI work with BeginInvoke. With AutoReset false it
                    // fires once, 30000 ms after being enabled.
                    System.Timers.Timer _timer = new System.Timers.Timer();
                    _timer.Elapsed += new System.Timers.ElapsedEventHandler(HideFormTimeout);
                    _timer.Interval = 30000;
                    _timer.AutoReset = false;
                    _timer.Enabled = true;
                    // If the mask is no longer wanted, it is hidden now and the handler is
                    // removed, so the timer still fires later but runs nothing. Removal works
                    // because delegate equality compares the target and the method.
                    if (!showMask)
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            //遮罩层隐藏
                            HideProgressForms();
                        }));
                        _timer.Elapsed -= new System.Timers.ElapsedEventHandler(HideFormTimeout);
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    // Any failure in the loading steps is passed to HandleUIException. Steps after
                    // the failing one do not run.
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        private void LoadUpLoadFailBill(string wayBillNo)
        {
            // Switches to the first tab and queues the failed waybill. It also sets uploadFlag and
            // empties htImage, leaving htValue as it is, before LoadNext.
            this.xtraTabControl1.SelectedTabPageIndex = 0;
            uploadFailWayBillNoList.Add(wayBillNo);
            uploadFlag = true;
            //清除非第一次预加载数据
            htImage.Clear();
            LoadNext();
        }

        internal void LoadUpLoadFailBillBatch()
        {
            // The batch path only sets uploadFlag and opens no bill.
            uploadFlag = true;
        }

        /// <summary>

        /// 设置控制样式

        /// </summary>

        /// <param name="control"></param>

        public void SetControlStyle(Control control)
        {
            // Only leaf controls are examined. A leaf whose parent is a TextEdit sets that
            // parent's border to Style3D, so a TextEdit with no child controls is left unchanged.
            if (control.HasChildren)
            {
                foreach (Control item in control.Controls)
                {
                    this.SetControlStyle(item);
                }
            }
            else
            {
                if (control.Parent is TextEdit)
                {
                    (control.Parent as TextEdit).BorderStyle = BorderStyles.Style3D;
                }
            }
        }
        private void AutoSprintSize()
        {
            // Two layouts are chosen by screen height. Height 768 gives a 300-high panel, a
            // 480-wide panel2 and a 250×160 magnifier. Height 1080 gives 400, 640 and 333×213.
            // Exactly 800 takes the smaller layout.
            Screen primaryScreen = Screen.PrimaryScreen;
            screenHeight = primaryScreen.Bounds.Height;
            if (screenHeight <= 800)
            {
                this.panelControl2.Height = 300;
                this.panel2.Width = 480;
                rect_W = 250;
                rect_H = 160;
            }
            if (screenHeight > 800)
            {
                this.panelControl2.Height = 400;
                this.panel2.Width = 640;
                rect_W = 333;
                rect_H = 213;
            }
            //设置网格行列数
            rowGridCount = rect_H / gridSize;
            columnGridCount = rect_W / gridSize;
        }

        #endregion

        /// <summary>

        /// 全局TextBox更新框架加载入口

        /// </summary>

        private void TextBoxGotFocusInits()
        {
            //设置焦点移动到当前文本框
            //寄件人
            atxtSendProv.Enter += new EventHandler(Sender_GotFocus);
            // All sender fields, including phone, station code and customer name, share
            // Sender_GotFocus. The magnifier therefore centres on (100,100) when any of them gains
            // focus.
            atxtSendCity.Enter += new EventHandler(Sender_GotFocus);
            atxtSendCounty.Enter += new EventHandler(Sender_GotFocus);
            atxtSendPhone.Enter += new EventHandler(Sender_GotFocus);
            atxtSendTel.Enter += new EventHandler(Sender_GotFocus);
            atxtSendStationCode.Enter += new EventHandler(Sender_GotFocus);
            atxtSendName.Enter += new EventHandler(Sender_GotFocus);
            atxtSendCustomerName.Enter += new EventHandler(Sender_GotFocus);
            atxtSendAddress.Enter += new EventHandler(Sender_GotFocus);
            //收件人
            atxtReceivePhone.Enter += new EventHandler(Receive_GotFocus);
            // The receiver fields and the destination organisation share Receive_GotFocus, which
            // centres the magnifier on (600,100).
            atxtReceiveTel.Enter += new EventHandler(Receive_GotFocus);
            atxtReceiveName.Enter += new EventHandler(Receive_GotFocus);
            atxtReceiveCustomerName.Enter += new EventHandler(Receive_GotFocus);
            atxtReceiveAddress.Enter += new EventHandler(Receive_GotFocus);
            atxtDesOrg.Enter += new EventHandler(Receive_GotFocus);
            atxtReceiveCity.Enter += new EventHandler(Receive_GotFocus);
            atxtReceiveCounty.Enter += new EventHandler(Receive_GotFocus);
            //费用
            txtSupportAmt.Enter += new EventHandler(Detail_GotFocus);
            // The fee and dimension fields share Detail_GotFocus, which centres the magnifier on
            // (600,300).
            txtServiceAmt.Enter += new EventHandler(Detail_GotFocus);
            txtToPaymentAmt.Enter += new EventHandler(Detail_GotFocus);
            txtCollectionAmt.Enter += new EventHandler(Detail_GotFocus);
            txtLong.Enter += new EventHandler(Detail_GotFocus);
            txtWidth.Enter += new EventHandler(Detail_GotFocus);
            txtHeight.Enter += new EventHandler(Detail_GotFocus);
            txtVolume.Enter += new EventHandler(Detail_GotFocus);
            txtTransportAmt.Enter += new EventHandler(Detail_GotFocus);
            txtTotalAmt.Enter += new EventHandler(Detail_GotFocus);
            //货物信息           
            txtCount.Enter += new EventHandler(Goods_GotFocus);
            // The goods fields share Goods_GotFocus, which centres the magnifier on (100,300).
            txtWeight.Enter += new EventHandler(Goods_GotFocus);
            txtContent.Enter += new EventHandler(Goods_GotFocus);
            txtRemark.Enter += new EventHandler(Goods_GotFocus);
        }

        #region 图片放大镜

        private void Receive_GotFocus(object sender, EventArgs e)
        {
            // When magnifierMoves is set, entering a field jumps the magnifier to that section of
            // the waybill image. Otherwise the last position is kept and only redrawn.
            if (magnifierMoves)
            {
                isMove = true;
                //设置初始放大区域,时的坐标值
                movedPoint_X = 600;
                movedPoint_Y = 100;
                showPicInfo.Refresh();
            }
            else
            {
                isMove = true;
                showPicInfo.Refresh();
            }
        }

        /// <summary>
        /// Works like Receive_GotFocus but centres on (100,100). The coordinates are pixels in
        /// showPicInfo's client area, which Paint then clamps.
        /// </summary>
        private void Sender_GotFocus(object sender, EventArgs e)
        {
            if (magnifierMoves)
            {
                isMove = true;
                //设置初始放大区域
                movedPoint_X = 100;
                movedPoint_Y = 100;
                showPicInfo.Refresh();
            }
            else
            {
                isMove = true;
                showPicInfo.Refresh();
            }
        }

        /// <summary>
        /// Centres on (600,300) when following is enabled. Otherwise it only repaints at the last
        /// position.
        /// </summary>
        private void Detail_GotFocus(object sender, EventArgs e)
        {
            if (magnifierMoves)
            {
                isMove = true;
                //设置初始放大区域
                movedPoint_X = 600;
                movedPoint_Y = 300;
                showPicInfo.Refresh();
            }
            else
            {
                isMove = true;
                showPicInfo.Refresh();
            }
        }

        /// <summary>
        /// Centres on (100,300) when following is enabled. Otherwise it only repaints at the last
        /// position.
        /// </summary>
        private void Goods_GotFocus(object sender, EventArgs e)
        {
            if (magnifierMoves)
            {
                isMove = true;
                //设置初始放大区域
                movedPoint_X = 100;
                movedPoint_Y = 300;
                showPicInfo.Refresh();
            }
            else
            {
                isMove = true;
                showPicInfo.Refresh();
            }
        }

        /// <summary>
        /// Follows the pointer only while magnifierMoves is set.
        /// </summary>
        private void showPicInfo_MouseMove(object sender, MouseEventArgs e)
        {
            // e.X and e.Y are client coordinates of showPicInfo, so the magnifier is centred under
            // the pointer.
            if (magnifierMoves)
            {
                isMove = true;
                movedPoint_X = e.X;
                movedPoint_Y = e.Y;
                showPicInfo.Refresh();
            }
        }

        private void showPicInfo_Click(object sender, EventArgs e)
        {
            // A click turns pointer following back on.
            magnifierMoves = true;
        }

        private void showPicInfo_Paint(object sender, PaintEventArgs e)
        {
            if (isMove)
            {
                Graphics g = e.Graphics;
                //放大区域位置，矩形区域左上角位置
                int temp_X = movedPoint_X - rect_W / 2;
                int temp_Y = movedPoint_Y - rect_H / 2;

                //放大区域右上角不能超出图片区域
                temp_X = temp_X < 0 ? 0 : temp_X;
                // Keeps the right edge inside the box, with a 3-pixel margin. In a box 700 wide,
                // 434 is at least 700-333=367, so temp_X becomes 364 and the right edge sits at
                // 697.
                temp_X = temp_X >= showPicInfo.Width - rect_W ? showPicInfo.Width - rect_W - 3 : temp_X;

                temp_Y = temp_Y < 0 ? 0 : temp_Y;
                temp_Y = temp_Y >= showPicInfo.Height - rect_H ? showPicInfo.Height - rect_H - 3 : temp_Y;

                Rectangle r = new Rectangle(temp_X, temp_Y, rect_W, rect_H);
                g.DrawRectangle(pen, r);
                #region 绘制网格
                // Horizontal lines run from temp_X to temp_X+rect_W at temp_Y plus i×gridSize, for
                // i from 1 to rowGridCount-1. The second loop draws the vertical lines in the same
                // way.
                int j = temp_X, jj = temp_X;
                int for_X, for_XX;
                for_X = for_XX = temp_Y;
                jj += rect_W;
                for (int i = 1; i < rowGridCount; i++)
                {
                    for_X += gridSize;
                    for_XX += gridSize;
                    g.DrawLine(pen, j, for_X, jj, for_XX);
                }
                j = jj = temp_X;
                for_X = for_XX = temp_Y;
                for_XX += rect_H;
                for (int i = 1; i < columnGridCount; i++)
                {
                    j += gridSize;
                    jj += gridSize;
                    g.DrawLine(pen, j, for_X, jj, for_XX);
                }
                #endregion
                // The previous crop is disposed before it is replaced, so each repaint does not
                // leave an unreleased bitmap behind.
                if (picBigMirror.Image != null)
                {
                    picBigMirror.Image.Dispose();
                    picBigMirror.Image = null;
                }

                g = null;
                // The cast requires the displayed image to be a Bitmap. With no image, nothing is
                // cropped and isMove stays set.
                Bitmap b = (Bitmap)showPicInfo.Image;
                if (b != null)
                {
                    // These ratios map control pixels to image pixels. A 1400-pixel-wide image in
                    // a 700-wide box gives a ratio of 2.0, so temp_X 364 and width 333 become a
                    // source X of 728 and a width of 666, which ends at 1394, inside the bitmap.
                    double proportion_W = Convert.ToDouble(b.Width) / showPicInfo.Width;
                    double proportion_H = Convert.ToDouble(b.Height) / showPicInfo.Height;
                    Bitmap temp_b = b.Clone(new Rectangle(Convert.ToInt32((proportion_W) * temp_X), Convert.ToInt32((proportion_H) * temp_Y), Convert.ToInt32(proportion_W * rect_W), Convert.ToInt32(proportion_H * rect_H)), showPicInfo.Image.PixelFormat);//从PicturBox中抠出矩形区域图片
                    picBigMirror.Image = temp_b;//显示出矩形区域图片
                    picBigMirror.SizeMode = PictureBoxSizeMode.Zoom;
                    picBigMirror.Visible = true;
                    // Cleared only after a successful crop, so the next focus or mouse event is
                    // needed to draw again.
                    isMove = false;
                }
            }
        }

        #endregion

        /// <summary>

        /// 调用，隐藏遮罩层的委托

        /// </summary>

        /// <param name="source"></param>

        /// <param name="e"></param>

        private void HideFormTimeout(object source, System.Timers.ElapsedEventArgs e)
        {
            // Runs on a thread-pool thread. It stops the timer and acts only while showMask is
            // still true. In that case it posts the mask hide, shows the notice, clears showMask,
            // and posts focus to the waybill box.
            System.Timers.Timer timer = null;
            if (source is System.Timers.Timer)
            {
                timer = source as System.Timers.Timer;
            }
            if (timer != null)
            {
                timer.Stop();
                if (showMask)
                {
                    //遮罩层隐藏
                    this.BeginInvoke(new Action(() =>
                        {
                            //遮罩层隐藏
                            HideProgressForms();
                        }));
                    CommonUI.ShowMessageBox("暂未下载到数据！");
                    showMask = false;
                    this.BeginInvoke(new Action(() => txtWaybillNo.Focus()));
                }
            }
        }

        public void HideProgressForms()
        {
            // Re-enables the input panel, then closes the wait form. Both the trip-bill thread and
            // the timeout call this method through BeginInvoke.
            if (panelControl100 != null)
            {
                this.panelControl100.Enabled = true;
            }
            SplashScreenManager.CloseForm(false);
        }

        /// <summary>

        /// 初始化控件

        /// </summary>

        private void InitTextBox()
        {
            // Clears the collection and to-pay amounts. The take date starts at the system date
            // and may range from three months before the system time up to the system time.
            // AddMonths clamps the day, so the 31st maps to the last day of a shorter month.
            txtToPaymentAmt.Text = txtCollectionAmt.Text = string.Empty;
            //出差录单能选择的时间区域,
            detTakeDate.Text = CoreTime.GetSystemDate;
            detTakeDate.Properties.MinValue = CoreTime.SystemTime.AddMonths(-3);
            detTakeDate.Properties.MaxValue = CoreTime.SystemTime;
        }

        /// <summary>

        /// 设置寄件人自动完成列

        /// </summary>

        /// <param name="autoCompleteTextBox"></param>

        /// <param name="firstColumn"></param>

        private void SetSendUserColumn(AutoCompleteTextBox autoCompleteTextBox, int firstColumn)
        {
            // The last ColumnEntry argument is 1 to 5 by default. A firstColumn value of k from 2
            // to 5 subtracts k from that column, turning its value into 0. For example, 3 gives 1,
            // 2, 0, 4, 5, so the phone column gets the smallest value. Any other value leaves 1 to
            // 5 unchanged.
            int caption = 0;//寄件人姓名
            int phone = 0;//寄件人手机
            int desPhone = 0;//寄件人电话
            int address = 0;//寄件人地址
            int customerName = 0;
            switch (firstColumn)
            {
                case 2:
                    phone = -firstColumn;
                    break;
                case 3:
                    desPhone = -firstColumn;
                    break;
                case 4:
                    address = -firstColumn;
                    break;
                case 5:
                    customerName = -firstColumn;
                    break;
                default:
                    break;
            }

            ColumnEntryCollection columns = new ColumnEntryCollection();
            columns.Add(new ColumnEntry("寄件人姓名", "CustomerName", 110, caption + 1));
            columns.Add(new ColumnEntry("寄件人手机", "CustomerMobile", 110, phone + 2));
            columns.Add(new ColumnEntry("寄件人电话", "CustomerPhone", 100, desPhone + 3));
            columns.Add(new ColumnEntry("寄件人地址", "CustomerAddress", 300, address + 4));
            columns.Add(new ColumnEntry("寄件客户名称", "CustomerUnitName", 300, customerName + 5));
            autoCompleteTextBox.ListMode = AutoCompleteTextBox.ListStyleMode.FilterColumns;
            autoCompleteTextBox.Columns = columns;
            autoCompleteTextBox.NoSelectClear = false;
        }

        /// <summary>

        /// 绑定OCR识别信息，只填充尚为空的输入框

        /// </summary>

        /// <param name="ocrInfo"></param>

        private void BindOcrInfo(ImageShowInfo ocrInfo)
        {
            // The waybill number is always overwritten. Every other field is filled only when it
            // is still blank, so text the user has already typed is kept.
            txtWaybillNo.Text = ocrInfo.WaybillNo;
            //寄件人未锁定时才填充寄件信息
            if (!chkLockSend.Checked)
            {
                // County, city, name and address go through SetRichTextBoxFontColor to strip the
                // font tags and colour the tagged text. Province, mobile and phone are copied as
                // they are.
                if (string.IsNullOrWhiteSpace(atxtSendCounty.Text))
                {
                    atxtSendCounty.Text = ocrInfo.SenderCountyId;
                    SetRichTextBoxFontColor(atxtSendCounty);
                }
                if (string.IsNullOrWhiteSpace(atxtSendCity.Text))
                {
                    atxtSendCity.Text = ocrInfo.SenderCityId;
                    SetRichTextBoxFontColor(atxtSendCity);
                }
                if (string.IsNullOrWhiteSpace(atxtSendProv.Text))
                    atxtSendProv.Text = ocrInfo.SenderProvinceId;
                if (string.IsNullOrWhiteSpace(atxtSendPhone.Text))
                    atxtSendPhone.Text = ocrInfo.SenderMobile;
                if (string.IsNullOrWhiteSpace(atxtSendTel.Text))
                    atxtSendTel.Text = ocrInfo.SenderPhone;
                if (string.IsNullOrWhiteSpace(atxtSendName.Text))
                {
                    atxtSendName.Text = ocrInfo.SenderName;
                    SetRichTextBoxFontColor(atxtSendName);
                }
                if (string.IsNullOrWhiteSpace(atxtSendAddress.Text))
                {
                    atxtSendAddress.Text = ocrInfo.SenderAddress;
                    SetRichTextBoxFontColor(atxtSendAddress);
                }
                // Runs only when the sender is not locked, after the sender fields have been
                // filled.
                SetSendDistrict();
            }
            //收件人
            if (string.IsNullOrWhiteSpace(atxtReceivePhone.Text))
                atxtReceivePhone.Text = ocrInfo.RecipientMobile;
            if (string.IsNullOrWhiteSpace(atxtReceiveTel.Text))
                atxtReceiveTel.Text = ocrInfo.RecipientPhone;
            if (string.IsNullOrWhiteSpace(atxtReceiveName.Text))
            {
                atxtReceiveName.Text = ocrInfo.RecipientName;
                SetRichTextBoxFontColor(atxtReceiveName);
            }
            if (string.IsNullOrWhiteSpace(atxtReceiveAddress.Text))
            {
                atxtReceiveAddress.Text = ocrInfo.RecipientAddress;
                SetRichTextBoxFontColor(atxtReceiveAddress);
            }
            if (string.IsNullOrWhiteSpace(atxtReceiveCounty.Text))
            {
                atxtReceiveCounty.Text = ocrInfo.RecipientCountyId;
                SetRichTextBoxFontColor(atxtReceiveCounty);
            }
            if (string.IsNullOrWhiteSpace(atxtReceiveCity.Text))
            {
                atxtReceiveCity.Text = ocrInfo.RecipientCityId;
                SetRichTextBoxFontColor(atxtReceiveCity);
            }
            // This check sits outside the lock check, so an empty sender telephone is filled from
            // OCR even when the sender is locked.
            if (string.IsNullOrWhiteSpace(atxtSendTel.Text))
                atxtSendTel.Text = ocrInfo.SenderPhone;

            if (!string.IsNullOrEmpty(txtWaybillNo.Text))
            {
                // The number is upper-cased and trimmed before its barcode type is worked out.
                BarCodeTypeBind(txtWaybillNo.Text.ToUpper().Trim());
            }
        }

        /// <summary>

        /// 根据运单号条码类型设置到付、代收选项

        /// </summary>

        /// <param name="waybillNo"></param>

        private void BarCodeTypeBind(string waybillNo)
        {
            // All three payment boxes are unchecked first. Only the Enabled states for the
            // detected type are set afterwards.
            chkCollection.Checked = chkToPay.Checked = chkCivilToPay.Checked = false;
            switch (BarcodeHelper.GetBarCodeType(waybillNo))
            {
                case BarCodeType.CivilToPay:
                    chkCivilToPay.Enabled = true;
                    break;
                case BarCodeType.Collection:
                    // Collection-type numbers enable both collection and to-pay. A number starting
                    // with "DD" is then narrowed to collection only, with collection checked and
                    // the to-pay amount disabled.
                    chkCollection.Enabled = chkToPay.Enabled = true;
                    //DD开头的单号只能代收
                    if (txtWaybillNo.Text.StartsWith("DD"))
                    {
                        chkToPay.Enabled = false;
                        txtToPaymentAmt.Enabled = false;
                        chkCivilToPay.Enabled = false;
                        chkCollection.Checked = true;
                    }
                    break;
                default:
                    // Every other barcode type disables the whole layoutControlGroup3.
                    layoutControlGroup3.Enabled = false;
                    break;
            }
        }

        /// <summary>

        /// 去掉font标记，并将标记内的文字标红

        /// </summary>

        /// <param name="richTextBox"></param>

        private void SetRichTextBoxFontColor(RichTextBox richTextBox)
        {
            // The text is split on the tags, and segments alternate between plain and tagged.
            // "ab<font>cd</font>ef" gives "ab", "cd" and "ef", with redIndex 1, so "cd" at offset
            // 2, length 2, turns red. Because empty segments are dropped, back-to-back tags shift
            // this alternation.
            string text = richTextBox.Text;
            string[] parts = text.Split(new string[] { "<font>", "</font>" }, StringSplitOptions.RemoveEmptyEntries);
            richTextBox.Text = richTextBox.Text.Replace("<font>", string.Empty).Replace("</font>", string.Empty);
            //以标记开头时偶数段标红，否则奇数段标红
            int redIndex = text.StartsWith("<font>") ? 0 : 1;
            int start = 0;
            for (int i = 0; i < parts.Length; i++)
            {
                if (i % 2 == redIndex)
                {
                    richTextBox.Select(start, parts[i].Length);
                    richTextBox.SelectionColor = Color.Red;
                }
                start += parts[i].Length;
            }
            // Clears the selection so the red colour is not carried into later typing.
            richTextBox.SelectionLength = 0;
        }

        /// <summary>

        /// 签退：停止分单与上传，退回未录完的分单

        /// </summary>

        protected void ThreadDispose()
        {
            // Acts only when the form is signed in. It clears the sign-in, request and upload
            // flags, then blocks the calling thread for one second before reading the unfinished
            // records.
            if (regisFlag)
            {
                regisFlag = false;
                isRequstSingle = false;
                uploadFlag = false;
                Thread.Sleep(1000);
                // Only records with status "0" are sent back to the server, with Status 1. All
                // unfinished and void local records are deleted either way, once the list is not
                // empty.
                IList<ImageDownloadInfo> list = imageDownloadDao.GetDataNoCompleteAndInValidSingle();
                if (list.Count > 0)
                {
                    DistributeSingleDetailCriterion criterion = new DistributeSingleDetailCriterion
                    {
                        ListId = list.Where(n => n.Status == "0").Select(n => n.DownLoadId).ToList(),
                        Status = 1
                    };
                    if (criterion.ListId.Count > 0)
                    {
                        imageInputService.ReturnDownLoadSingleData(criterion);
                    }
                    imageDownloadDao.DeleteNoCompleteAndInValidData();
                }
                // The user's split request is removed on the server even when there were no local
                // records.
                imageInputService.DeleteSingleRequestByUser();
            }
        }

        /// <summary>

        /// 作废运单

        /// </summary>

        /// <param name="waybillNo"></param>

        /// <returns>作废成功返回true</returns>

        private bool WaybillNoInvalid(string waybillNo)
        {
            BarCodeType barCodeType = BarcodeHelper.GetBarCodeType(waybillNo);
            // The barcode type check applies only while isValid is set. On rejection the notice is
            // posted to the UI thread, isValid is reset, and false is returned without waiting for
            // the notice.
            if (isValid && barCodeType != BarCodeType.Normal && barCodeType != BarCodeType.Collection && barCodeType != BarCodeType.CivilToPay)
            {
                this.BeginInvoke(new Action(() => CommonUI.ShowNoticeMessageBox(MessageData.Error_Bill, txtWaybillNo)));
                isValid = false;
                return false;
            }
            try
            {
                // The server is marked void (Status 5) before the local store. If the server call
                // throws, the local row is left as it is and false is returned.
                DistributeSingleDetailCriterion criterion = new DistributeSingleDetailCriterion
                {
                    ListId = imageDownloadDao.GetDownLoadIdByWayBillNo(waybillNo),
                    Status = 5
                };
                imageInputService.UpdateInvalidSingleData(criterion);
                lock (objLock)
                {
                    // The local update runs under objLock. True is returned only when at least one
                    // local row changed, and a logged entry records the voided number.
                    if (imageDownloadDao.UpdateBillInValid(new ImageDownloadInfo { WayBillNo = waybillNo }) > 0)
                    {
                        Logger.Write("作废" + waybillNo, "checkImageInput");
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return false;
            }
            return false;
        }

        /// <summary>

        /// 停止/继续分单

        /// </summary>

        private void btnStopRuestSingle_Click(object sender, EventArgs e)
        {
            // Toggles the request flag and sets the caption to the action the next click will
            // take.
            isRequstSingle = !isRequstSingle;
            btnStopRuestSingle.Text = isRequstSingle ? "停止分单" : "继续分单";
        }

        /// <summary>

        /// 设置界面是否可用

        /// </summary>

        /// <param name="formFlag"></param>

        private void SetFormEnableValue(bool formFlag)
        {
            // When called off the UI thread, Invoke runs the method again on that thread and waits
            // for it. The second call then takes the else branch.
            if (panelControl100.InvokeRequired)
            {
                panelControl100.Invoke(new SetFormEnable(SetFormEnableValue), new object[] { formFlag });
            }
            else
            {
                panelControl100.Enabled = formFlag;
            }
        }
    }
}

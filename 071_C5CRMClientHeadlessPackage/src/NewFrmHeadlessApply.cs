/*
 * Backs a form that collects sender, receiver, goods, bill-number and image details for a
 * headless-package application. The constructor creates the network helper and the image
 * dictionary, then attaches the key handlers. The Load event fills the goods-type lookup, the
 * station auto-complete and the province, city and town lookups for both parties, then starts
 * fetching an order number in the background. The timer callback and the order-number task both
 * run off the UI thread. The timer path hands its update to UIInvoke so that controls are only
 * changed on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraLayout;
using NORRAREL.Framework.Client.CoreManager;
using C5.Common.Client;
using C5.CRM.Service.Contract;
using System.Threading;

namespace C5.CRM.Client.HeadlessPackage
{
    /// <summary>
    /// 无头件入库申请
    /// </summary>
    [ViewAttribute("/HeadlessPackage/NewFrmHeadlessApply")]
    public partial class NewFrmHeadlessApply : FrmBase
    {
        /// <summary>
        /// Created in the constructor and read by Load to fetch the goods-type list, so it already
        /// exists by the time Load fires.
        /// </summary>
        HeadlessNetHelper headlessNetHelper;
        /// <summary>
        /// Keyed by string and allocated once in the constructor; readonly fixes only the
        /// reference, so entries can still be added and removed.
        /// </summary>
        private readonly Dictionary<string, CommonImageCollectionInfo> m_HeadlessPackageImage; //上传图片使用 

        //保存图片名字
        IList<CommonImageCollectionInfo> list = new List<CommonImageCollectionInfo>();

        #region 加载滚动图片
        //定时器和计数器
        System.Threading.Timer timer = null;
        /// <summary>
        /// Incremented once per timer tick in DoWork; being an int in an unchecked context, it
        /// would wrap to a negative value after int.MaxValue ticks.
        /// </summary>
        private int count = 0;

        /// <summary>
        /// Matches the TimerCallback signature, so it runs on a thread-pool thread and ignores
        /// state. Because of that it does not touch controls itself and passes UpdateButtonText to
        /// UIInvoke instead.
        /// </summary>
        private void DoWork(object state)
        {
            // The increment happens before the UI work is handed off, so after three ticks count
            // is 3 no matter when the queued update runs.
            count++;
            //在UI线程上开启轮询
            this.UIInvoke(new Action(UpdateButtonText));
        }
        #endregion

        private IContainer components;
        private LayoutControl layoutControl1;
        private TextEdit txtInProduct;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup lcgOutPackInfo;
        private LayoutControlGroup lcgInPackInfo;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlGroup layoutControlGroup8;
        private GalleryControl galleryControl1;
        private GalleryControlClient galleryControlClient1;
        private MemoEdit txtRemark;
        private TextEdit txtOrderNum;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Filled with station suggestions in Load through MdmAutoCompleteHelper rather than from a
        /// fixed list.
        /// </summary>
        private AutoCompleteTextBox txtCreateStation;
        private LayoutControlItem layoutControlItem7;
        private PanelControl panelControl2;
        private PanelControl panelControl1;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem25;
        private TextEdit txtBill17;
        private TextEdit txtBill18;
        private TextEdit txtBill16;
        private TextEdit txtBill14;
        private TextEdit txtBill15;
        private TextEdit txtBill13;
        private TextEdit txtBill11;
        private TextEdit txtBill12;
        private TextEdit txtBill10;
        private TextEdit txtBill8;
        private TextEdit txtBill9;
        private TextEdit txtBill7;
        private TextEdit txtBill5;
        private TextEdit txtBill6;
        private TextEdit txtBill4;
        private TextEdit txtBill2;
        private TextEdit txtBill3;
        private TextEdit txtBill1;
        private LookUpEdit ccbOutProv1;
        private TextEdit txtOutProduct;
        private TextEdit txtFourSegment2;
        private TextEdit txtFourSegment3;
        private TextEdit txtFourSegment1;
        private Label label3;
        private TextEdit txtThreeSegment2;
        private TextEdit txtThreeSegment3;
        private TextEdit txtThreeSegment1;
        private Label label2;
        private TextEdit txtTwoSegment2;
        private TextEdit txtTwoSegment3;
        private TextEdit txtTwoSegment1;
        private Label label1;
        private TextEdit txtOneSegment2;
        private TextEdit txtOneSegment3;
        private TextEdit txtOneSegment1;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem26;
        private LookUpEdit ccbInProv1;
        private LayoutControlItem layoutControlItem29;
        private TextEdit txtOutTel;
        private LayoutControlItem layoutControlItem32;
        private TextEdit txtInTel;
        private LayoutControlItem layoutControlItem33;
        private TextEdit txtOutCompany;
        private TextEdit txtOutAddress2;
        private LookUpEdit ccbOutCity2;
        private LookUpEdit ccbOutTown2;
        private LookUpEdit ccbOutCity1;
        private LookUpEdit ccbOutTown1;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem27;
        private LookUpEdit ccbOutProv2;
        private LayoutControlItem layoutControlItem28;
        private TextEdit txtInCompany;
        private LookUpEdit ccbInProv2;
        private TextEdit txtInAddress2;
        private TextEdit txtInAddress1;
        private LookUpEdit ccbInCity2;
        private LookUpEdit ccbInTown2;
        private LookUpEdit ccbInCity1;
        private LookUpEdit ccbInTown1;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem41;
        private LayoutControlItem layoutControlItem42;
        private LayoutControlItem layoutControlItem43;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem45;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem46;
        private PanelControl panelControl;
        private EmptySpaceItem emptySpaceItem9;
        private TextEdit txtSenderName;
        private LayoutControlItem layoutControlItem61;
        private TextEdit txtReciverTel;
        private TextEdit txtSenderTel;
        private TextEdit txtReciverName;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem62;
        private LayoutControlItem layoutControlItem63;
        private TextEdit txtCreateUserTel;
        private TextEdit txtNumber;
        /// <summary>
        /// Bound in Load to the goods types from headlessNetHelper.
        /// </summary>
        private LookUpEdit cbbGoodsType;
        private TextEdit txtWeight;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private RadioGroup radioGroup1;
        private LayoutControlItem layoutControlItem12;
        private TextEdit txtCat2Label;
        private TextEdit txtCat1Label;
        private EmptySpaceItem emptySpaceItem11;
        private EmptySpaceItem emptySpaceItem12;
        private EmptySpaceItem emptySpaceItem13;
        private LayoutControlItem lciUnCar;
        private LayoutControlItem layoutControlItem13;
        private EmptySpaceItem emptySpaceItem14;
        private EmptySpaceItem emptySpaceItem8;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem5;
        private Panel panel1;
        private LayoutControlItem layoutControlItem14;
        private EmptySpaceItem emptySpaceItem4;
        private SimpleButton btnReset;
        private SimpleButton simpleButton3;
        private SimpleButton btnSave;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem47;
        private LayoutControlItem layoutControlItem48;
        private EmptySpaceItem emptySpaceItem6;
        private EmptySpaceItem emptySpaceItem10;
        private TextEdit txtOutAddress1;
        private LayoutControlItem layoutControlItem38;
        private SimpleButton btnAddImage;
        private LayoutControlItem layoutControlItem51;
        private EmptySpaceItem emptySpaceItem2;
        private InputAllowProvider inputAllowProvider1;
        private CheckEdit chkSendMsg;
        private LayoutControlItem layoutControlItem15;
        private SimpleButton btnMatch;
        private MemoEdit txtBills;
        private MemoEdit txtOther;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem20;
        private LookUpEdit ccbSendCity;
        private LookUpEdit ccbSendProv;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem49;
        private TextEdit txtSendAddress;
        private LookUpEdit ccbSendTown;
        private LayoutControlItem layoutControlItem50;
        private LayoutControlItem layoutControlItem52;
        private TextEdit txtReciveAddress;
        private LookUpEdit ccbReciveTown;
        private LookUpEdit ccbReciveCity;
        private LookUpEdit ccbReciveProv;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem55;
        private Label label5;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlGroup layoutControlGroup3;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlGroup layoutControlGroup4;
        /// <summary>
        /// Belongs to the scrolling-image area that the timer region above drives.
        /// </summary>
        private ImageSlider imageSlider1;
        private Label label4;
        private LayoutControlItem layoutControlItem16;

        /// <summary>
        /// 构造函数
        /// </summary>
        public NewFrmHeadlessApply()
        {
            // InitializeComponent creates every control field, so it must come first.
            // RegisCustomerEvent dereferences the bill and segment editors and would throw a
            // NullReferenceException if they were still null.
            InitializeComponent();
            headlessNetHelper = new HeadlessNetHelper();
            // Allocated here rather than at the declaration, which the readonly modifier still
            // permits inside a constructor.
            m_HeadlessPackageImage = new Dictionary<string, CommonImageCollectionInfo>();
            // Attaching the handlers in the constructor gives each editor one subscription per
            // form instance. Calling RegisCustomerEvent a second time would add duplicate
            // subscriptions, and each handler would then fire twice per key press.
            RegisCustomerEvent();
        }

        /// <summary>
        /// 添加允许窗体可视
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Starting from the base parameters keeps every style the base class already set.
                // The OR on the next line only adds a bit to ExStyle and clears none.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 33554432;
                return cp;
            }
        }
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewFrmHeadlessApply_Load(object sender, EventArgs e)
        {
            // DesignMode is true while the form is hosted in the designer, so all the service and
            // data calls below are skipped there.
            if (!DesignMode)
            {
                #region 初始化物品类型
                // Stores TypeCode as the selected value and shows TypeName as the display text.
                ControlBindHelper.InitLookUpControl<GoodsTypeInfo>(cbbGoodsType, headlessNetHelper.GetGoodsType(),
                    "TypeCode", "TypeName", false);
                #endregion

                #region 初始化派件网点数据源
                // Fills the dispatch-station editor through the shared master-data helper.
                C5.Mdm.Client.Service.MdmAutoCompleteHelper.InitStationAutoComplete(txtCreateStation);
                #endregion

                //加载省 寄件方 
                C5.Mdm.Client.Service.MdmComBoxHelper.InitProvince(ccbSendProv,
                    new string[] { "AreaCode", "AreaName" }, true);
                //加载市 寄件方 
                C5.Mdm.Client.Service.MdmComBoxHelper.InitCity(ccbSendCity,
                   new string[] { "AreaCode", "AreaName" }, true);
                //加载区 寄件方
                C5.Mdm.Client.Service.MdmComBoxHelper.InitTown(ccbSendTown,
                   new string[] { "AreaCode", "AreaName" }, true);


                //加载省 收件方 
                C5.Mdm.Client.Service.MdmComBoxHelper.InitProvince(ccbReciveProv,
                    new string[] { "AreaCode", "AreaName" }, true);
                //加载市 收件方 
                C5.Mdm.Client.Service.MdmComBoxHelper.InitCity(ccbReciveCity,
                   new string[] { "AreaCode", "AreaName" }, true);
                //加载区 收件方
                C5.Mdm.Client.Service.MdmComBoxHelper.InitTown(ccbReciveTown,
                   new string[] { "AreaCode", "AreaName" }, true);

                // Runs last and only outside design mode. It returns at once because the work is
                // started as a task, so Load finishes before the order number arrives.
                InitOrderNumber();
            }
        }


        /// <summary>
        /// 订阅控件的事件
        /// </summary>
        public void RegisCustomerEvent()
        {
            ///KeyDown 内容改变事件
            /// 订阅事件
            txtBill1.KeyDown += new KeyEventHandler(txtBill_KeyDown);
            // txtBill1 through txtBill17 all share txtBill_KeyDown, so any box-specific behaviour
            // has to come from the handler's sender argument.
            txtBill2.KeyDown += new KeyEventHandler(txtBill_KeyDown);
            txtBill3.KeyDown += new KeyEventHandler(txtBill_KeyDown);
            txtBill4.KeyDown += new KeyEventHandler(txtBill_KeyDown);
            txtBill5.KeyDown += new KeyEventHandler(txtBill_KeyDown);
            txtBill6.KeyDown += new KeyEventHandler(txtBill_KeyDown);
            txtBill7.KeyDown += new KeyEventHandler(txtBill_KeyDown);
            txtBill8.KeyDown += new KeyEventHandler(txtBill_KeyDown);
            txtBill9.KeyDown += new KeyEventHandler(txtBill_KeyDown);
            txtBill10.KeyDown += new KeyEventHandler(txtBill_KeyDown);
            txtBill11.KeyDown += new KeyEventHandler(txtBill_KeyDown);
            txtBill12.KeyDown += new KeyEventHandler(txtBill_KeyDown);
            txtBill13.KeyDown += new KeyEventHandler(txtBill_KeyDown);
            txtBill14.KeyDown += new KeyEventHandler(txtBill_KeyDown);
            txtBill15.KeyDown += new KeyEventHandler(txtBill_KeyDown);
            txtBill16.KeyDown += new KeyEventHandler(txtBill_KeyDown);
            txtBill17.KeyDown += new KeyEventHandler(txtBill_KeyDown);

            // The segment editors share Segment_KeyDown in the same way: segments one to three for
            // One, Two and Three, and segments one and two for Four, eleven in all.
            txtOneSegment1.KeyDown += new KeyEventHandler(Segment_KeyDown);
            txtOneSegment2.KeyDown += new KeyEventHandler(Segment_KeyDown);
            txtOneSegment3.KeyDown += new KeyEventHandler(Segment_KeyDown);
            txtTwoSegment1.KeyDown += new KeyEventHandler(Segment_KeyDown);
            txtTwoSegment2.KeyDown += new KeyEventHandler(Segment_KeyDown);
            txtTwoSegment3.KeyDown += new KeyEventHandler(Segment_KeyDown);
            txtThreeSegment1.KeyDown += new KeyEventHandler(Segment_KeyDown);
            txtThreeSegment2.KeyDown += new KeyEventHandler(Segment_KeyDown);
            txtThreeSegment3.KeyDown += new KeyEventHandler(Segment_KeyDown);
            txtFourSegment1.KeyDown += new KeyEventHandler(Segment_KeyDown);
            txtFourSegment2.KeyDown += new KeyEventHandler(Segment_KeyDown);
        }


        /// <summary>
        /// 初始化订单序列号
        /// </summary>
        public void InitOrderNumber()
        {
            // StartNew queues LoadOrderNumber on the thread pool and the returned Task is not
            // kept, so no caller can await it and an exception inside it does not reach Load. Any
            // change it makes to controls must be marshalled to the UI thread, as DoWork does
            // through UIInvoke.
            Task.Factory.StartNew(new Action(LoadOrderNumber));
        }
    }
}

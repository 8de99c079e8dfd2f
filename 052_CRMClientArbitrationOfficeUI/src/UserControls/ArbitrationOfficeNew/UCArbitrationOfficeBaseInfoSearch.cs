/*
 * Shows one arbitration problem application in a DevExpress layout form. A caller supplies the
 * data through one of two entry points: SetValues takes a list of A_ProblemApply records plus a
 * goods list, and SetValuesNew takes a single ProblemApplyResponseInfo. Each entry point stores
 * its data in the private fields, calls initGoodsControls to collapse every per-goods layout row,
 * and then hands off to its own interface fill method. Exceptions in either path go to the
 * framework's HandleUIException and are not rethrown. The public fields queryType and formUrl let
 * the hosting form pass flags into the control.
 */
using System;
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Utility;
using C5.CRM.Client.Common;
using C5.Common;
using DevExpress.XtraEditors.Controls;
using CRM.Client.ArbitrationOffice.Business;

namespace CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew
{
    /// <summary>
    /// 社会化仲裁 UCArbitrationOfficeBaseInfo
    /// </summary>
    public partial class UcArbitrationOfficeBaseInfoSearch : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Public and 0 by default, so the hosting form can set it. Only the values 0 and 1 are
        /// given a meaning by the inline comment.
        /// </summary>
        public int queryType = 0;//判断查询是否要修改为历史表查询 0不修改 1修改为历史表
        /// <summary>
        /// Public and null until a caller assigns it. It is a plain string with no validation in
        /// the members shown.
        /// </summary>
        public string formUrl;//判断窗体来自那个窗口

        #region 判断是否走新接口

        /// <summary>
        /// 在接口传过来值的时候 赋值
        /// </summary>
        private CRM.Service.ArbitrationOffice.Contract.A_ProblemApply ProblemApplyInfo;

        /// <summary>
        /// The full record from the newer response type, set only by SetValuesNew. SetValues never
        /// clears it, so after calling both entry points it still holds the value from the last
        /// SetValuesNew call.
        /// </summary>
        private CRM.Service.ArbitrationOffice.Contract.ProblemApplyInfo ProblemApplyInfoNew;

        /// <summary>
        /// The whole response kept by SetValuesNew, including its goods list. Each call to
        /// SetValuesNew replaces it, and SetValues never touches it.
        /// </summary>
        private CRM.Service.ArbitrationOffice.Contract.ProblemApplyResponseInfo pCProblemApplyResponse;

        /// <summary>
        /// 订单list
        /// </summary>
        private IList<CRM.Service.ArbitrationOffice.Contract.AoGoodsInfo> iGoodsList;

        /// <summary>
        /// 图片list
        /// </summary>
        private IList<CRM.Service.ArbitrationOffice.Contract.ProblemApplyPicInfo> picList;

        //图片信息
        private Dictionary<string, ImageCollectionInfo> m_Image = new Dictionary<string, ImageCollectionInfo>();
        //图片信息
        private readonly Dictionary<string, ImageCollectionInfo> m_WaybillImage = new Dictionary<string, ImageCollectionInfo>();

        #endregion

        private List<ImageCollectionInfo> imageList = new List<ImageCollectionInfo>();

        /// <summary>
        /// These layout items wrap the editors in the LayoutControl grid. Setting an item's
        /// Visibility to Never hides the control it holds, and the layout reflows to close the gap.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        /// <summary>
        /// These two lookups are public, unlike the other editors, so code outside this control can
        /// read or set them directly.
        /// </summary>
        public DevExpress.XtraEditors.LookUpEdit lpFYComplaintType;
        public DevExpress.XtraEditors.LookUpEdit cbbSmallApplyType;
        private DevExpress.XtraEditors.TextEdit txtReceiverName;
        private DevExpress.XtraEditors.TextEdit txtSendPeople;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txtReceiverAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.TextEdit TxtLogisticsNo;
        private DevExpress.XtraEditors.TextEdit txtGoodsName;
        private DevExpress.XtraEditors.TextEdit txtWorth;
        private DevExpress.XtraEditors.TextEdit TxtLogisticsCompany;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevExpress.XtraEditors.TextEdit TxtApplyerUserName;
        private DevExpress.XtraEditors.LookUpEdit lpAccountType;
        private DevExpress.XtraEditors.TextEdit txtApplyerStation;
        private DevExpress.XtraEditors.TextEdit txtAlipayAccount;
        private DevExpress.XtraEditors.TextEdit txtApplyerPrice;
        private DevExpress.XtraEditors.TextEdit TxtApplyerName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.TextEdit txtResponsStation;
        private DevExpress.XtraEditors.MemoEdit TxtRemarks;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.TextEdit TxtBranceApproveTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit TxtReportTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.TextEdit TxtCreateTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.TextEdit TxtBaoJiaPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.TextEdit txtGoodsType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.SimpleButton btnDetail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.LabelControl labAccusationFlag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.ButtonEdit txtSendTelephoneNo;
        private DevExpress.XtraEditors.ButtonEdit txtReceiverPhone;
        private DevExpress.XtraEditors.TextEdit TxtCustomerCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit txtCustomerName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.TextEdit autoTxtGoodsName2;
        private DevExpress.XtraEditors.TextEdit autoTxtGoodsName1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.TextEdit LpGoodsSmallType5;
        private DevExpress.XtraEditors.TextEdit LpGoodsBigType5;
        private DevExpress.XtraEditors.TextEdit autoTxtGoodsName5;
        private DevExpress.XtraEditors.TextEdit LpGoodsSmallType4;
        private DevExpress.XtraEditors.TextEdit LpGoodsBigType4;
        private DevExpress.XtraEditors.TextEdit txtBrandName4;
        private DevExpress.XtraEditors.TextEdit LpGoodsSmallType3;
        private DevExpress.XtraEditors.TextEdit LpGoodsBigType3;
        private DevExpress.XtraEditors.TextEdit autoTxtGoodsName3;
        private DevExpress.XtraEditors.TextEdit autoTxtGoodsName4;
        private DevExpress.XtraEditors.TextEdit LpGoodsSmallType2;
        private DevExpress.XtraEditors.TextEdit LpGoodsBigType2;
        private DevExpress.XtraEditors.TextEdit txtBrandName2;
        private DevExpress.XtraEditors.TextEdit LpGoodsSmallType1;
        private DevExpress.XtraEditors.TextEdit LpGoodsBigType1;
        private DevExpress.XtraEditors.TextEdit txtBrandName1;
        private DevExpress.XtraEditors.TextEdit txtBrandName3;
        private DevExpress.XtraEditors.TextEdit txtBrandName5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraEditors.TextEdit txtInsuranceAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.ButtonEdit txtWaybillNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private System.Windows.Forms.TextBox textBox1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.Label lblRefund;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraEditors.ButtonEdit TxtApplyerNamePhone;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;

        /// <summary>
        /// Starts null and follows the usual WinForms designer pattern for holding components that
        /// need disposal.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UcArbitrationOfficeBaseInfoSearch()
        {
            // This must run before SetValues or SetValuesNew. initGoodsControls dereferences the
            // layoutControlItem fields, and no other member here assigns them.
            this.InitializeComponent();
        }

        /// <summary>
        /// 在接口传过来值的时候 赋值
        /// </summary>
        /// <param name="ApplyInfo"></param>
        /// <param name="goodsList"></param>
        public void SetValues(IList<A_ProblemApply> ApplyInfo, System.Collections.Generic.IList<CRM.Service.ArbitrationOffice.Contract.AoGoodsInfo> goodsList)
        {
            // Any exception in this block, including one thrown by initGoodsControls or
            // InterfaceSetValue, goes to HandleUIException instead of reaching the caller. The
            // caller therefore gets no return value or exception that signals a failure.
            try
            {
                // A null list leaves every field and the layout as they were. A non-null but empty
                // list makes ApplyInfo[0] throw, and the catch below handles that exception.
                if (ApplyInfo != null)
                {
                    // Only the first record is used. For example, with three records passed, the
                    // records at index 1 and 2 are ignored.
                    ProblemApplyInfo = ApplyInfo[0];

                    // The reference is stored as given and may be null. Later changes the caller
                    // makes to that list are visible through iGoodsList.
                    iGoodsList = goodsList;

                    // The goods rows are hidden before InterfaceSetValue runs, so the fill step
                    // always starts from the collapsed layout. This happens even if an earlier
                    // call had left some rows showing.
                    initGoodsControls();

                    // This runs only after ProblemApplyInfo and iGoodsList are both assigned, so
                    // it sees this call's record and goods list and not stale ones.
                    this.InterfaceSetValue();//接口赋值
                }
            }
            catch (Exception ex)
            {
                // The catch also covers the empty-list case above. In that case initGoodsControls
                // has not run yet, so the layout stays as it was.
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// The entry point for the newer response type. It mirrors SetValues but reads both the
        /// record and the goods from one response object.
        /// </summary>
        public void SetValuesNew(CRM.Service.ArbitrationOffice.Contract.ProblemApplyResponseInfo pcProblemApplyResponse)
        {
            try
            {
                // A fresh A_ProblemApply replaces any record left by SetValues. On this path it
                // receives only the Id, and the full data goes to ProblemApplyInfoNew.
                ProblemApplyInfo = new A_ProblemApply();

                this.pCProblemApplyResponse = pcProblemApplyResponse;

                // The Id is read through the response and its ProblemApplyInfo. If either one is
                // null, this line throws and the catch below takes over before the layout is
                // changed.
                ProblemApplyInfo.Id = this.pCProblemApplyResponse.ProblemApplyInfo.Id;

                if (this.pCProblemApplyResponse != null)
                {
                    ProblemApplyInfoNew = this.pCProblemApplyResponse.ProblemApplyInfo;

                    // The goods come from the response's goodsInfos, which replaces any list
                    // stored earlier by SetValues.
                    iGoodsList = this.pCProblemApplyResponse.goodsInfos;
                }

                // The order is the same as in SetValues: the per-goods rows are collapsed first,
                // then InterfaceSetValueNew fills the form from the fields just set.
                initGoodsControls();

                this.InterfaceSetValueNew();//接口赋值

            }
            catch (Exception ex)
            {
                // Failures are reported the same way as in SetValues, and no partial state is
                // rolled back. Fields assigned before the exception keep their new values.
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Sets 20 per-goods layout items to LayoutVisibility.Never, grouped by region. The groups
        /// are order numbers, goods categories, goods names, brand or applicable model, and insured
        /// amount. The method takes no input and only hides rows; nothing in it shows a row again.
        /// That makes repeated calls harmless, and any row that must appear has to be made visible
        /// after it returns.
        /// </summary>
        private void initGoodsControls()
        {
            #region 订单号处理

            // The four order-number rows.
            layoutControlItem38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem43.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem44.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem45.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            #endregion

            #region 商品分类处理
            // The goods-category region holds five items: these four plus layoutControlItem42
            // below.
            layoutControlItem39.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem46.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem47.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem48.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // layoutControlItem42 is kept apart from the four items above it but is hidden the
            // same way. Removing this line would leave that row visible after every reset.
            layoutControlItem42.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            #endregion

            #region 商品名称处理

            // The four goods-name rows. The items are listed out of numeric order, with 49 last,
            // but the order does not matter because every one is set to Never.
            layoutControlItem40.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem50.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem51.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem49.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            #endregion

            #region 品牌名或适用机型处理

            // The brand or applicable-model region also holds five items: these four plus
            // layoutControlItem41 below.
            layoutControlItem52.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem53.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem54.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem55.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // The fifth brand or model row, hidden so the reset covers the whole region.
            layoutControlItem41.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            #endregion

            #region 保价金额处理

            // The insured-amount region has only two rows, fewer than the other regions.
            layoutControlItem56.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem57.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            #endregion
        }
    }
}

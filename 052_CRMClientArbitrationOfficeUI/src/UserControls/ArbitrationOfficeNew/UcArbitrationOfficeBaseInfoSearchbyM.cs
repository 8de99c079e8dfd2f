/*
 * A WinForms user control that displays one arbitration problem-apply record in a DevExpress
 * layout of editors and buttons. Callers push data in through one of three entry points. Each
 * entry point stores the record, the worry list, the accusation flag and the goods list in fields,
 * then calls InterfaceSetValue or InterfaceSetValueNew to fill the editors from those fields. That
 * order matters, because the populate step reads the fields rather than taking arguments.
 * Exceptions in any entry point are passed to CommonUI.HandleUIException instead of reaching the
 * caller. initGoodsControls collapses the goods-row layout items so they are hidden until
 * something makes them visible again.
 */
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using CRM.Client.ArbitrationOffice.Business;

namespace CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew
{
    public partial class UcArbitrationOfficeBaseInfoSearchbyM : UserControl
    {
        #region 字段

        /// <summary>
        /// Public and not written by any method here, so it holds whatever the host form assigns,
        /// or 0 by default.
        /// </summary>
        public int queryType;
        public string formUrl;
        /// <summary>
        /// Every SetValues overload replaces this. SetValuesNew sets it to a new object that
        /// carries only the Id of the incoming record.
        /// </summary>
        public A_ProblemApply problemApply;
        /// <summary>
        /// 菜鸟订单使用NEW
        /// </summary>
        public ProblemApplyInfo problemApplyNew;
        /// <summary>
        /// Copied by reference from the Worrylist argument of the four-argument overload and of
        /// SetValuesNew. The single-argument overload does not touch it.
        /// </summary>
        public IList<ArbitrationWorrySearch> ArbWorrylist;
        /// <summary>
        /// The single-argument SetValues sets this to null. The other overloads write iGoodsList
        /// instead and leave this field as it was.
        /// </summary>
        public IList<AoGoodsInfo> goosList;
        /// <summary>
        /// Copied from the bool argument of the multi-argument entry points. The single-argument
        /// overload keeps the previous value, or false on a new control.
        /// </summary>
        public bool hasAccusation;
        /// <summary>
        /// Readonly only fixes the reference: entries can still be added and removed. It starts
        /// empty, and a key can appear only once, because Dictionary rejects duplicate keys on Add.
        /// </summary>
        public readonly Dictionary<string, ImageCollectionInfo> m_WaybillImage = new Dictionary<string, ImageCollectionInfo>();
        /// <summary>
        /// 物品List
        /// </summary>
        private IList<AoGoodsInfo> iGoodsList;
        /// <summary>
        /// Starts as an empty list rather than null, so code can enumerate or count it before
        /// anything is added.
        /// </summary>
        private List<ImageCollectionInfo> imageList = new List<ImageCollectionInfo>();
        /// <summary>
        /// Starts false. No method here changes it, so any change comes from outside through the
        /// public field.
        /// </summary>
        public bool isUpdate = false;
        /// <summary>
        /// Holds null until the owner assigns a handler that receives a ServiceChargeInfo.
        /// </summary>
        public Action<ServiceChargeInfo> DoClickEvent_Price;
        #endregion

        #region 控件

        /// <summary>
        /// Container field for designer-created components. It starts as null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        /// <summary>
        /// Public, so the hosting form can read or configure this lookup directly, unlike most
        /// editors here.
        /// </summary>
        public DevExpress.XtraEditors.LookUpEdit lpFYComplaintType;
        /// <summary>
        /// Public for the same reason as lpFYComplaintType: outside code can reach this lookup
        /// directly.
        /// </summary>
        public DevExpress.XtraEditors.LookUpEdit cbbSmallApplyType;
        private DevExpress.XtraEditors.TextEdit txtReceiverName;
        private DevExpress.XtraEditors.TextEdit txtSendPeople;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txtReceiverAddress;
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
        /// <summary>
        /// Public together with its layout item layoutControlItem30, so the host can change the tip
        /// text and also show or hide it.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl lblComplaintTips;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.TextEdit TxtUpdateReportTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        /// <summary>
        /// An AutoCompleteTextBox from the NORRAREL client framework, left public for the host
        /// form.
        /// </summary>
        public NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox TxtWeiGuiStation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.SimpleButton BtnAddPrice;
        public System.Windows.Forms.TextBox textBox1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.ButtonEdit txtSendTelephoneNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.ButtonEdit txtReceiverPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraEditors.ButtonEdit TxtApplyerNamePhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton btn_PicShow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.LabelControl LblWorryFreeLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.SimpleButton btnDetail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraEditors.SimpleButton btnGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.LabelControl labAccusationFlag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        /// <summary>
        /// Public ButtonEdit, so the host can read the waybill number or attach handlers to its
        /// buttons.
        /// </summary>
        public DevExpress.XtraEditors.ButtonEdit txtWaybillNo;
        private DevExpress.XtraEditors.SimpleButton bntUrge;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Public button, so the host can enable, hide or wire this charge button from outside.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnCharge;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraEditors.TextEdit txtCustomerCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraEditors.TextEdit txtCustomerName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        /// <summary>
        /// Goods-name editors numbered 1 to 5, one per goods slot. The brand and big/small type
        /// editors below use the same 1–5 numbering.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit autoTxtGoodsName5;
        private DevExpress.XtraEditors.TextEdit autoTxtGoodsName4;
        private DevExpress.XtraEditors.TextEdit autoTxtGoodsName3;
        private DevExpress.XtraEditors.TextEdit autoTxtGoodsName2;
        private DevExpress.XtraEditors.TextEdit autoTxtGoodsName1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraEditors.TextEdit txtBrandName5;
        private DevExpress.XtraEditors.TextEdit txtBrandName4;
        private DevExpress.XtraEditors.TextEdit txtBrandName3;
        private DevExpress.XtraEditors.TextEdit txtBrandName2;
        private DevExpress.XtraEditors.TextEdit txtBrandName1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.LookUpEdit LpGoodsSmallType1;
        private DevExpress.XtraEditors.LookUpEdit LpGoodsBigType1;
        private DevExpress.XtraEditors.LookUpEdit LpGoodsSmallType2;
        private DevExpress.XtraEditors.LookUpEdit LpGoodsBigType2;
        private DevExpress.XtraEditors.LookUpEdit LpGoodsSmallType3;
        private DevExpress.XtraEditors.LookUpEdit LpGoodsSmallType4;
        private DevExpress.XtraEditors.LookUpEdit LpGoodsSmallType5;
        private DevExpress.XtraEditors.LookUpEdit LpGoodsBigType5;
        private DevExpress.XtraEditors.LookUpEdit LpGoodsBigType4;
        private DevExpress.XtraEditors.LookUpEdit LpGoodsBigType3;
        private DevExpress.XtraEditors.SimpleButton btn_updateGoodsList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private System.Windows.Forms.Label lblRefund;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private System.Windows.Forms.TextBox txtisSettlement;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        #endregion

        /// <summary>
        /// InitializeComponent creates the declared editors and layout items. The SetValues methods
        /// write through fields that are only assigned once it has run.
        /// </summary>
        public UcArbitrationOfficeBaseInfoSearchbyM()
        {
            InitializeComponent();
        }

        #region 仲裁信息

        /// <summary>
        /// 给控件赋值的方法
        /// </summary>
        public void SetValues(IList<A_ProblemApply> ApplyInfo)
        {
            // Everything in the body runs inside this try. A null or empty ApplyInfo throws at the
            // indexer, and the catch reports the error, so the caller never sees the exception.
            try
            {
                // Only the first element is used. For a list of three applies, entries [1] and [2]
                // are ignored.
                problemApply = ApplyInfo[0];
                // Clears goosList before populating, so InterfaceSetValue cannot pick up a goods
                // list left by an earlier call through this field.
                goosList = null;
                // Runs last, so it sees the record just stored in problemApply.
                InterfaceSetValue();
            }
            catch (Exception ex)
            {
                // The exception is handed to the shared UI handler and the method returns
                // normally. The fields keep whatever had been assigned before the failing line.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 给控件赋值的方法
        /// </summary>
        public void SetValues(IList<A_ProblemApply> ApplyInfo, IList<ArbitrationWorrySearch> Worrylist, bool boolean, IList<AoGoodsInfo> goodsList)
        {
            // Same error handling as the single-argument overload. If ApplyInfo is empty, the
            // indexer throws before any field is assigned, so every field keeps its previous
            // value.
            try
            {
                // As in the other overload, only ApplyInfo[0] is kept.
                problemApply = ApplyInfo[0];
                // The goods list goes into the private iGoodsList, not the public goosList, so
                // goosList keeps its earlier value.
                iGoodsList = goodsList;
                ArbWorrylist = Worrylist;
                hasAccusation = boolean;
                // Called only after all four fields are assigned, because the populate step reads
                // them rather than the arguments.
                InterfaceSetValue();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 菜鹰对象赋值
        /// </summary>
        /// <param name="ApplyInfo"></param>
        /// <param name="Worrylist"></param>
        /// <param name="boolean"></param>
        /// <param name="goodsList"></param>
        public void SetValuesNew(ProblemApplyInfo ApplyInfo, IList<ArbitrationWorrySearch> Worrylist, bool boolean, IList<AoGoodsInfo> goodsList)
        {
            try
            {
                // Keeps the full new-format record, which is what InterfaceSetValueNew reads.
                problemApplyNew = ApplyInfo;
                // A fresh A_ProblemApply with only Id copied. Code that reads problemApply.Id
                // keeps working, while every other property has its default value.
                problemApply = new A_ProblemApply();
                problemApply.Id = ApplyInfo.Id;
                iGoodsList = goodsList;
                ArbWorrylist = Worrylist;
                hasAccusation = boolean;
                // Uses InterfaceSetValueNew instead of InterfaceSetValue, so the editors are
                // filled from problemApplyNew.
                InterfaceSetValueNew();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 初始化物品控件
        /// </summary>
        private void initGoodsControls()
        {
            // LayoutVisibility.Never removes an item from the layout entirely, and the remaining
            // items close up the space it used. The items below come in five blocks of four, one
            // block per goods slot.
            this.layoutControlItem52.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem57.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem58.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem59.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Second block of four, for the second goods slot.
            this.layoutControlItem53.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem60.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem61.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem62.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Third block of four.
            this.layoutControlItem54.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem63.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem64.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem65.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Fourth block of four.
            this.layoutControlItem55.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem66.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem67.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem68.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Fifth block of four. Together the five blocks hide 20 items, plus
            // layoutControlItem73 on its own.
            this.layoutControlItem56.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem69.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem70.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem71.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The one item outside the four-item blocks. Like the others, it stays hidden until
            // some code sets its Visibility to another value.
            this.layoutControlItem73.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        #endregion
    }
}

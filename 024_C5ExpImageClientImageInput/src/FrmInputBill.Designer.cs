namespace C5.ExpImage.Client.ImageInput
{
    public partial class FrmInputBill 
    {
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInputBill));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.jumpFocusProvider1 = new NORRAREL.Framework.Client.CoreManager.JumpFocusProvider(this.components);
            this.chkToPay = new DevExpress.XtraEditors.CheckEdit();
            this.layAll = new DevExpress.XtraLayout.LayoutControl();
            this.chkSendPaiSongMsg = new DevExpress.XtraEditors.CheckEdit();
            this.chkSendQianShouMsg = new DevExpress.XtraEditors.CheckEdit();
            this.btnRevolveImg = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchDesCode = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectDesOrg = new DevExpress.XtraEditors.SimpleButton();
            this.lblTaskShow = new DevExpress.XtraEditors.LabelControl();
            this.lblInvalidCount = new DevExpress.XtraEditors.LabelControl();
            this.btnStopRuestSingle = new DevExpress.XtraEditors.SimpleButton();
            this.btnChangeImg = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectSendCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.lblInputCount = new DevExpress.XtraEditors.LabelControl();
            this.lblnoInputTotal = new DevExpress.XtraEditors.LabelControl();
            this.btnClearReceiveUserInfo = new DevExpress.XtraEditors.SimpleButton();
            this.atxtSendProv = new DevExpress.XtraEditors.TextEdit();
            this.atxtSendStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.atxtSendCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnClearSendUserInfo = new DevExpress.XtraEditors.SimpleButton();
            this.lblUpCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblSuccessMsg = new System.Windows.Forms.Label();
            this.rgPayType = new DevExpress.XtraEditors.RadioGroup();
            this.rgExpressType = new DevExpress.XtraEditors.RadioGroup();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txtServiceAmt = new DevExpress.XtraEditors.TextEdit();
            this.txtVolume = new DevExpress.XtraEditors.TextEdit();
            this.txtWeight = new DevExpress.XtraEditors.TextEdit();
            this.chkLockSend = new DevExpress.XtraEditors.CheckEdit();
            this.chkCivilToPay = new DevExpress.XtraEditors.CheckEdit();
            this.txtCount = new DevExpress.XtraEditors.TextEdit();
            this.atxtDesOrg = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtContent = new DevExpress.XtraEditors.TextEdit();
            this.atxtReceiveCounty = new NORRAREL.Framework.Client.CoreManager.AutoCompleteRichTextBox();
            this.lblLoadCount = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalAmt = new DevExpress.XtraEditors.TextEdit();
            this.atxtReceiveAddress = new NORRAREL.Framework.Client.CoreManager.AutoCompleteRichTextBox();
            this.txtTransportAmt = new DevExpress.XtraEditors.TextEdit();
            this.atxtReceiveCustomerName = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtHeight = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.txtWidth = new DevExpress.XtraEditors.TextEdit();
            this.txtLong = new DevExpress.XtraEditors.TextEdit();
            this.atxtReceiveTel = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.chkCollection = new DevExpress.XtraEditors.CheckEdit();
            this.atxtSendAddress = new NORRAREL.Framework.Client.CoreManager.AutoCompleteRichTextBox();
            this.atxtReceiveName = new NORRAREL.Framework.Client.CoreManager.AutoCompleteRichTextBox();
            this.chkSendLanShouMsg = new DevExpress.XtraEditors.CheckEdit();
            this.atxtSendCounty = new NORRAREL.Framework.Client.CoreManager.AutoCompleteRichTextBox();
            this.txtCollectionAmt = new DevExpress.XtraEditors.TextEdit();
            this.atxtSendCustomerCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.atxtReceiveCity = new NORRAREL.Framework.Client.CoreManager.AutoCompleteRichTextBox();
            this.atxtSendCity = new NORRAREL.Framework.Client.CoreManager.AutoCompleteRichTextBox();
            this.txtToPaymentAmt = new DevExpress.XtraEditors.TextEdit();
            this.atxtSendTel = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.atxtReceivePhone = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.cbbExpressType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblNoCollectionCount = new DevExpress.XtraEditors.LabelControl();
            this.atxtSendName = new NORRAREL.Framework.Client.CoreManager.AutoCompleteRichTextBox();
            this.detTakeDate = new DevExpress.XtraEditors.DateEdit();
            this.atxtTakeUserName = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.atxtSendPhone = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.atxtTakeUserCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtSupportAmt = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layItemLockReceive = new DevExpress.XtraLayout.LayoutControlItem();
            this.layGrpAll = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem109 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.showPicInfo = new DevExpress.XtraEditors.PictureEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl100 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picBigMirror = new System.Windows.Forms.PictureBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel2 = new System.Windows.Forms.Panel();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.upLoadFail = new C5.ExpImage.Client.ImageInput.UserControl.UploadFail();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.inputAllowProvider1 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
            this.languageProvider1 = new NORRAREL.Framework.Client.CoreManager.LanguageProvider(this.components);
            this.getFocusChangeColorProvider1 = new NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkToPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layAll)).BeginInit();
            this.layAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendPaiSongMsg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendQianShouMsg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtSendProv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtSendStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtSendCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgPayType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgExpressType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLockSend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCivilToPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtDesOrg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransportAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtReceiveCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtReceiveTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCollection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendLanShouMsg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCollectionAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtSendCustomerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPaymentAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtSendTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtReceivePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbExpressType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detTakeDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detTakeDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtTakeUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtSendPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtTakeUserCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupportAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemLockReceive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layGrpAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem109)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showPicInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl100)).BeginInit();
            this.panelControl100.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBigMirror)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.CustomizationFormText = "取件日期";
            this.layoutControlItem11.Location = new System.Drawing.Point(243, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(244, 24);
            this.layoutControlItem11.Text = "取件日期";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // chkToPay
            // 
            this.jumpFocusProvider1.SetDownControl(this.chkToPay, null);
            this.inputAllowProvider1.SetInputDataType(this.chkToPay, NORRAREL.Framework.Client.CoreManager.InputType.None);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.chkToPay, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.languageProvider1.SetLanguage(this.chkToPay, "-534575100");
            this.jumpFocusProvider1.SetLeftControl(this.chkToPay, null);
            this.chkToPay.Location = new System.Drawing.Point(9, 342);
            this.inputAllowProvider1.SetMaxLength(this.chkToPay, 32767);
            this.chkToPay.Name = "chkToPay";
            this.jumpFocusProvider1.SetNextControl(this.chkToPay, null);
            this.jumpFocusProvider1.SetPreviousControl(this.chkToPay, null);
            this.chkToPay.Properties.Caption = "到付F1";
            this.jumpFocusProvider1.SetRightControl(this.chkToPay, null);
            this.chkToPay.Size = new System.Drawing.Size(118, 19);
            this.chkToPay.StyleController = this.layAll;
            this.chkToPay.TabIndex = 37;
            this.jumpFocusProvider1.SetUpControl(this.chkToPay, null);
            this.chkToPay.CheckStateChanged += new System.EventHandler(this.chkToPay_CheckStateChanged);
            this.chkToPay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkToPay_KeyDown);
            // 
            // layAll
            // 
            this.layAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.layAll.Controls.Add(this.chkSendPaiSongMsg);
            this.layAll.Controls.Add(this.chkSendQianShouMsg);
            this.layAll.Controls.Add(this.btnRevolveImg);
            this.layAll.Controls.Add(this.btnNext);
            this.layAll.Controls.Add(this.btnSearchDesCode);
            this.layAll.Controls.Add(this.btnSelectDesOrg);
            this.layAll.Controls.Add(this.lblTaskShow);
            this.layAll.Controls.Add(this.lblInvalidCount);
            this.layAll.Controls.Add(this.btnStopRuestSingle);
            this.layAll.Controls.Add(this.btnChangeImg);
            this.layAll.Controls.Add(this.btnSelectSendCustomer);
            this.layAll.Controls.Add(this.lblInputCount);
            this.layAll.Controls.Add(this.lblnoInputTotal);
            this.layAll.Controls.Add(this.btnClearReceiveUserInfo);
            this.layAll.Controls.Add(this.atxtSendProv);
            this.layAll.Controls.Add(this.atxtSendStationCode);
            this.layAll.Controls.Add(this.atxtSendCustomerName);
            this.layAll.Controls.Add(this.labelControl4);
            this.layAll.Controls.Add(this.btnClearSendUserInfo);
            this.layAll.Controls.Add(this.lblUpCount);
            this.layAll.Controls.Add(this.labelControl11);
            this.layAll.Controls.Add(this.labelControl10);
            this.layAll.Controls.Add(this.labelControl9);
            this.layAll.Controls.Add(this.labelControl8);
            this.layAll.Controls.Add(this.labelControl5);
            this.layAll.Controls.Add(this.labelControl3);
            this.layAll.Controls.Add(this.labelControl2);
            this.layAll.Controls.Add(this.labelControl1);
            this.layAll.Controls.Add(this.panelControl1);
            this.layAll.Controls.Add(this.chkToPay);
            this.layAll.Controls.Add(this.rgPayType);
            this.layAll.Controls.Add(this.rgExpressType);
            this.layAll.Controls.Add(this.txtRemark);
            this.layAll.Controls.Add(this.txtServiceAmt);
            this.layAll.Controls.Add(this.txtVolume);
            this.layAll.Controls.Add(this.txtWeight);
            this.layAll.Controls.Add(this.chkLockSend);
            this.layAll.Controls.Add(this.chkCivilToPay);
            this.layAll.Controls.Add(this.txtCount);
            this.layAll.Controls.Add(this.atxtDesOrg);
            this.layAll.Controls.Add(this.txtContent);
            this.layAll.Controls.Add(this.atxtReceiveCounty);
            this.layAll.Controls.Add(this.lblLoadCount);
            this.layAll.Controls.Add(this.txtTotalAmt);
            this.layAll.Controls.Add(this.atxtReceiveAddress);
            this.layAll.Controls.Add(this.txtTransportAmt);
            this.layAll.Controls.Add(this.atxtReceiveCustomerName);
            this.layAll.Controls.Add(this.txtHeight);
            this.layAll.Controls.Add(this.btnSave);
            this.layAll.Controls.Add(this.txtWaybillNo);
            this.layAll.Controls.Add(this.txtWidth);
            this.layAll.Controls.Add(this.txtLong);
            this.layAll.Controls.Add(this.atxtReceiveTel);
            this.layAll.Controls.Add(this.chkCollection);
            this.layAll.Controls.Add(this.atxtSendAddress);
            this.layAll.Controls.Add(this.atxtReceiveName);
            this.layAll.Controls.Add(this.chkSendLanShouMsg);
            this.layAll.Controls.Add(this.atxtSendCounty);
            this.layAll.Controls.Add(this.txtCollectionAmt);
            this.layAll.Controls.Add(this.atxtSendCustomerCode);
            this.layAll.Controls.Add(this.atxtReceiveCity);
            this.layAll.Controls.Add(this.atxtSendCity);
            this.layAll.Controls.Add(this.txtToPaymentAmt);
            this.layAll.Controls.Add(this.atxtSendTel);
            this.layAll.Controls.Add(this.atxtReceivePhone);
            this.layAll.Controls.Add(this.cbbExpressType);
            this.layAll.Controls.Add(this.lblNoCollectionCount);
            this.layAll.Controls.Add(this.atxtSendName);
            this.layAll.Controls.Add(this.detTakeDate);
            this.layAll.Controls.Add(this.atxtTakeUserName);
            this.layAll.Controls.Add(this.atxtSendPhone);
            this.layAll.Controls.Add(this.atxtTakeUserCode);
            this.layAll.Controls.Add(this.txtSupportAmt);
            this.layAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layAll.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layItemLockReceive});
            this.layAll.Location = new System.Drawing.Point(2, 2);
            this.layAll.Name = "layAll";
            this.layAll.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(865, 362, 379, 1050);
            this.layAll.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layAll.Root = this.layGrpAll;
            this.layAll.Size = new System.Drawing.Size(1132, 464);
            this.layAll.TabIndex = 0;
            this.layAll.TabStop = false;
            this.layAll.Text = "layoutControl1";
            // 
            // chkSendPaiSongMsg
            // 
            this.jumpFocusProvider1.SetDownControl(this.chkSendPaiSongMsg, null);
            this.inputAllowProvider1.SetInputDataType(this.chkSendPaiSongMsg, NORRAREL.Framework.Client.CoreManager.InputType.None);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.chkSendPaiSongMsg, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.languageProvider1.SetLanguage(this.chkSendPaiSongMsg, "134481924");
            this.jumpFocusProvider1.SetLeftControl(this.chkSendPaiSongMsg, null);
            this.chkSendPaiSongMsg.Location = new System.Drawing.Point(139, 125);
            this.inputAllowProvider1.SetMaxLength(this.chkSendPaiSongMsg, 32767);
            this.chkSendPaiSongMsg.Name = "chkSendPaiSongMsg";
            this.jumpFocusProvider1.SetNextControl(this.chkSendPaiSongMsg, null);
            this.jumpFocusProvider1.SetPreviousControl(this.chkSendPaiSongMsg, null);
            this.chkSendPaiSongMsg.Properties.Caption = "派送短信提醒";
            this.jumpFocusProvider1.SetRightControl(this.chkSendPaiSongMsg, null);
            this.chkSendPaiSongMsg.Size = new System.Drawing.Size(126, 19);
            this.chkSendPaiSongMsg.StyleController = this.layAll;
            this.chkSendPaiSongMsg.TabIndex = 76;
            this.jumpFocusProvider1.SetUpControl(this.chkSendPaiSongMsg, null);
            // 
            // chkSendQianShouMsg
            // 
            this.jumpFocusProvider1.SetDownControl(this.chkSendQianShouMsg, null);
            this.inputAllowProvider1.SetInputDataType(this.chkSendQianShouMsg, NORRAREL.Framework.Client.CoreManager.InputType.None);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.chkSendQianShouMsg, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.languageProvider1.SetLanguage(this.chkSendQianShouMsg, "134481924");
            this.jumpFocusProvider1.SetLeftControl(this.chkSendQianShouMsg, null);
            this.chkSendQianShouMsg.Location = new System.Drawing.Point(269, 125);
            this.inputAllowProvider1.SetMaxLength(this.chkSendQianShouMsg, 32767);
            this.chkSendQianShouMsg.Name = "chkSendQianShouMsg";
            this.jumpFocusProvider1.SetNextControl(this.chkSendQianShouMsg, null);
            this.jumpFocusProvider1.SetPreviousControl(this.chkSendQianShouMsg, null);
            this.chkSendQianShouMsg.Properties.Caption = "签收短信提醒";
            this.jumpFocusProvider1.SetRightControl(this.chkSendQianShouMsg, null);
            this.chkSendQianShouMsg.Size = new System.Drawing.Size(123, 19);
            this.chkSendQianShouMsg.StyleController = this.layAll;
            this.chkSendQianShouMsg.TabIndex = 75;
            this.jumpFocusProvider1.SetUpControl(this.chkSendQianShouMsg, null);
            // 
            // btnRevolveImg
            // 
            this.btnRevolveImg.Location = new System.Drawing.Point(678, 192);
            this.btnRevolveImg.Name = "btnRevolveImg";
            this.btnRevolveImg.Size = new System.Drawing.Size(92, 22);
            this.btnRevolveImg.StyleController = this.layAll;
            this.btnRevolveImg.TabIndex = 74;
            this.btnRevolveImg.Text = "旋转图片";
            this.btnRevolveImg.Click += new System.EventHandler(this.btnRevolveImg_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(780, 128);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(92, 22);
            this.btnNext.StyleController = this.layAll;
            this.btnNext.TabIndex = 68;
            this.btnNext.Text = "  作废  ";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnSearchDesCode
            // 
            this.btnSearchDesCode.Location = new System.Drawing.Point(537, 254);
            this.btnSearchDesCode.Name = "btnSearchDesCode";
            this.btnSearchDesCode.Size = new System.Drawing.Size(126, 22);
            this.btnSearchDesCode.StyleController = this.layAll;
            this.btnSearchDesCode.TabIndex = 65;
            this.btnSearchDesCode.Text = "F7 查目的网点";
            this.btnSearchDesCode.Click += new System.EventHandler(this.btnSearchDesCode_Click);
            this.btnSearchDesCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnSearchDesCode_KeyDown);
            // 
            // btnSelectDesOrg
            // 
            this.btnSelectDesOrg.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectDesOrg.Image")));
            this.btnSelectDesOrg.Location = new System.Drawing.Point(271, 280);
            this.btnSelectDesOrg.Name = "btnSelectDesOrg";
            this.btnSelectDesOrg.Size = new System.Drawing.Size(26, 22);
            this.btnSelectDesOrg.StyleController = this.layAll;
            this.btnSelectDesOrg.TabIndex = 64;
            this.btnSelectDesOrg.Click += new System.EventHandler(this.btnSelectDesOrg_Click);
            // 
            // lblTaskShow
            // 
            this.lblTaskShow.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblTaskShow.Location = new System.Drawing.Point(777, 189);
            this.lblTaskShow.Name = "lblTaskShow";
            this.lblTaskShow.Size = new System.Drawing.Size(98, 14);
            this.lblTaskShow.StyleController = this.layAll;
            this.lblTaskShow.TabIndex = 62;
            // 
            // lblInvalidCount
            // 
            this.lblInvalidCount.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblInvalidCount.Location = new System.Drawing.Point(734, 221);
            this.lblInvalidCount.Name = "lblInvalidCount";
            this.lblInvalidCount.Size = new System.Drawing.Size(43, 14);
            this.lblInvalidCount.StyleController = this.layAll;
            this.lblInvalidCount.TabIndex = 69;
            this.lblInvalidCount.Text = "作废0票";
            // 
            // btnStopRuestSingle
            // 
            this.btnStopRuestSingle.Location = new System.Drawing.Point(678, 160);
            this.btnStopRuestSingle.Name = "btnStopRuestSingle";
            this.btnStopRuestSingle.Size = new System.Drawing.Size(92, 22);
            this.btnStopRuestSingle.StyleController = this.layAll;
            this.btnStopRuestSingle.TabIndex = 67;
            this.btnStopRuestSingle.Text = "停止请求分单";
            this.btnStopRuestSingle.Click += new System.EventHandler(this.btnStopRuestSingle_Click);
            // 
            // btnChangeImg
            // 
            this.btnChangeImg.Enabled = false;
            this.btnChangeImg.Location = new System.Drawing.Point(780, 160);
            this.btnChangeImg.Name = "btnChangeImg";
            this.btnChangeImg.Size = new System.Drawing.Size(92, 22);
            this.btnChangeImg.StyleController = this.layAll;
            this.btnChangeImg.TabIndex = 73;
            this.btnChangeImg.Text = "切换图片";
            this.btnChangeImg.Click += new System.EventHandler(this.btnChangeImg_Click);
            // 
            // btnSelectSendCustomer
            // 
            this.btnSelectSendCustomer.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectSendCustomer.Image")));
            this.btnSelectSendCustomer.Location = new System.Drawing.Point(605, 75);
            this.btnSelectSendCustomer.Name = "btnSelectSendCustomer";
            this.btnSelectSendCustomer.Size = new System.Drawing.Size(58, 22);
            this.btnSelectSendCustomer.StyleController = this.layAll;
            this.btnSelectSendCustomer.TabIndex = 63;
            this.btnSelectSendCustomer.Click += new System.EventHandler(this.btnSelectSendCustomer_Click);
            // 
            // lblInputCount
            // 
            this.lblInputCount.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblInputCount.Location = new System.Drawing.Point(675, 239);
            this.lblInputCount.Name = "lblInputCount";
            this.lblInputCount.Size = new System.Drawing.Size(55, 14);
            this.lblInputCount.StyleController = this.layAll;
            this.lblInputCount.TabIndex = 58;
            this.lblInputCount.Text = "已录完0票";
            // 
            // lblnoInputTotal
            // 
            this.lblnoInputTotal.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblnoInputTotal.Location = new System.Drawing.Point(734, 239);
            this.lblnoInputTotal.Name = "lblnoInputTotal";
            this.lblnoInputTotal.Size = new System.Drawing.Size(67, 14);
            this.lblnoInputTotal.StyleController = this.layAll;
            this.lblnoInputTotal.TabIndex = 61;
            this.lblnoInputTotal.Text = "还剩0票未录";
            // 
            // btnClearReceiveUserInfo
            // 
            this.btnClearReceiveUserInfo.Location = new System.Drawing.Point(537, 280);
            this.btnClearReceiveUserInfo.Name = "btnClearReceiveUserInfo";
            this.btnClearReceiveUserInfo.Size = new System.Drawing.Size(126, 22);
            this.btnClearReceiveUserInfo.StyleController = this.layAll;
            this.btnClearReceiveUserInfo.TabIndex = 55;
            this.btnClearReceiveUserInfo.TabStop = false;
            this.btnClearReceiveUserInfo.Text = "清空（Ctrl+G）";
            this.btnClearReceiveUserInfo.Click += new System.EventHandler(this.btnClearReceiveUserInfo_Click);
            // 
            // atxtSendProv
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtSendProv, null);
            this.atxtSendProv.Enabled = false;
            this.inputAllowProvider1.SetInputDataType(this.atxtSendProv, NORRAREL.Framework.Client.CoreManager.InputType.None);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtSendProv, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.languageProvider1.SetLanguage(this.atxtSendProv, "-534575100");
            this.jumpFocusProvider1.SetLeftControl(this.atxtSendProv, null);
            this.atxtSendProv.Location = new System.Drawing.Point(546, 27);
            this.inputAllowProvider1.SetMaxLength(this.atxtSendProv, 32767);
            this.atxtSendProv.Name = "atxtSendProv";
            this.jumpFocusProvider1.SetNextControl(this.atxtSendProv, null);
            this.jumpFocusProvider1.SetPreviousControl(this.atxtSendProv, null);
            this.jumpFocusProvider1.SetRightControl(this.atxtSendProv, null);
            this.atxtSendProv.Size = new System.Drawing.Size(117, 20);
            this.atxtSendProv.StyleController = this.layAll;
            this.atxtSendProv.TabIndex = 18;
            this.jumpFocusProvider1.SetUpControl(this.atxtSendProv, null);
            // 
            // atxtSendStationCode
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtSendStationCode, null);
            this.inputAllowProvider1.SetInputDataType(this.atxtSendStationCode, NORRAREL.Framework.Client.CoreManager.InputType.None);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtSendStationCode, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.atxtSendStationCode.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtSendStationCode, "-534575100");
            this.jumpFocusProvider1.SetLeftControl(this.atxtSendStationCode, this.atxtSendTel);
            this.atxtSendStationCode.Location = new System.Drawing.Point(546, 51);
            this.inputAllowProvider1.SetMaxLength(this.atxtSendStationCode, 32767);
            this.atxtSendStationCode.Name = "atxtSendStationCode";
            this.jumpFocusProvider1.SetNextControl(this.atxtSendStationCode, this.atxtSendName);
            this.atxtSendStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtSendStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtSendStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtSendStationCode, null);
            this.atxtSendStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtSendStationCode, this.atxtSendName);
            this.atxtSendStationCode.SelectAll = false;
            this.atxtSendStationCode.SelectItem = null;
            this.atxtSendStationCode.SelectValue = null;
            this.atxtSendStationCode.Size = new System.Drawing.Size(117, 20);
            this.atxtSendStationCode.StyleController = this.layAll;
            this.atxtSendStationCode.TabIndex = 21;
            this.atxtSendStationCode.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtSendStationCode, null);
            this.atxtSendStationCode.ItemSelected += new System.Action<object>(this.atxtSendPhone_ItemSelected);
            this.atxtSendStationCode.TextChanged += new System.EventHandler(this.atxtSendStationCode_TextChanged);
            // 
            // atxtSendCustomerName
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtSendCustomerName, null);
            this.atxtSendCustomerName.Enabled = false;
            this.inputAllowProvider1.SetInputDataType(this.atxtSendCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.None);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtSendCustomerName, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.languageProvider1.SetLanguage(this.atxtSendCustomerName, "-534575100");
            this.jumpFocusProvider1.SetLeftControl(this.atxtSendCustomerName, null);
            this.atxtSendCustomerName.Location = new System.Drawing.Point(317, 75);
            this.inputAllowProvider1.SetMaxLength(this.atxtSendCustomerName, 32767);
            this.atxtSendCustomerName.Name = "atxtSendCustomerName";
            this.jumpFocusProvider1.SetNextControl(this.atxtSendCustomerName, null);
            this.jumpFocusProvider1.SetPreviousControl(this.atxtSendCustomerName, null);
            this.jumpFocusProvider1.SetRightControl(this.atxtSendCustomerName, null);
            this.atxtSendCustomerName.Size = new System.Drawing.Size(284, 20);
            this.atxtSendCustomerName.StyleController = this.layAll;
            this.atxtSendCustomerName.TabIndex = 53;
            this.jumpFocusProvider1.SetUpControl(this.atxtSendCustomerName, null);
            // 
            // labelControl4
            // 
            this.labelControl4.Enabled = false;
            this.labelControl4.Location = new System.Drawing.Point(805, 395);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(15, 14);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}

namespace CRM.Client.ArbitrationOffice.CAUI
{
    partial class UcCAArbitrationOfficeAdd
    {
        /// <summary>
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcCAArbitrationOfficeAdd));
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lbAbnormalStation = new DevExpress.XtraEditors.LabelControl();
            this.BtnGiveUp = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.BtnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.galleryControl1 = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.txtResponsStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupZhuyi = new DevExpress.XtraEditors.GroupControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtReceiverAddress = new DevExpress.XtraEditors.ButtonEdit();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.txtInternalsAmount = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnUpdateGoods = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.LpGoodsSmallType5 = new DevExpress.XtraEditors.LookUpEdit();
            this.LpGoodsBigType5 = new DevExpress.XtraEditors.LookUpEdit();
            this.LpGoodsSmallType4 = new DevExpress.XtraEditors.LookUpEdit();
            this.LpGoodsBigType4 = new DevExpress.XtraEditors.LookUpEdit();
            this.LpGoodsSmallType3 = new DevExpress.XtraEditors.LookUpEdit();
            this.LpGoodsBigType3 = new DevExpress.XtraEditors.LookUpEdit();
            this.LpGoodsSmallType2 = new DevExpress.XtraEditors.LookUpEdit();
            this.LpGoodsBigType2 = new DevExpress.XtraEditors.LookUpEdit();
            this.LpGoodsSmallType1 = new DevExpress.XtraEditors.LookUpEdit();
            this.LpGoodsBigType1 = new DevExpress.XtraEditors.LookUpEdit();
            this.autoTxtGoodsName1 = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.autoTxtGoodsName2 = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.autoTxtGoodsName3 = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.autoTxtGoodsName4 = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.autoTxtGoodsName5 = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtBrandName1 = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtBrandName5 = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtBrandName4 = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtBrandName2 = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtBrandName3 = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblComplaint = new DevExpress.XtraEditors.LabelControl();
            this.lbVipFlag = new DevExpress.XtraEditors.LabelControl();
            this.txtChip = new DevExpress.XtraEditors.TextEdit();
            this.txtDelayDay = new DevExpress.XtraEditors.TextEdit();
            this.dtReciveTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LblWorry = new DevExpress.XtraEditors.LabelControl();
            this.txtStationName = new DevExpress.XtraEditors.TextEdit();
            this.autoSationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.BtnAddAccount = new DevExpress.XtraEditors.SimpleButton();
            this.TxtApplyerNamePhone = new DevExpress.XtraEditors.TextEdit();
            this.txtApplyerPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtAlipayAccount = new DevExpress.XtraEditors.TextEdit();
            this.TxtApplyerName = new DevExpress.XtraEditors.TextEdit();
            this.lpAccountType = new DevExpress.XtraEditors.LookUpEdit();
            this.TxtLogisticsNo = new DevExpress.XtraEditors.TextEdit();
            this.CheckBuFa = new System.Windows.Forms.CheckBox();
            this.TxtLogisticsCompany = new DevExpress.XtraEditors.TextEdit();
            this.TxtGoodsSize = new DevExpress.XtraEditors.TextEdit();
            this.txtGoodsName = new DevExpress.XtraEditors.TextEdit();
            this.GoodsTypeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.BtnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.LbDeptName = new DevExpress.XtraEditors.LabelControl();
            this.txtReceiverName = new DevExpress.XtraEditors.TextEdit();
            this.txtSendPeople = new DevExpress.XtraEditors.TextEdit();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.lpFYComplaintType = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbSmallApplyType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtSendTelephoneNo = new DevExpress.XtraEditors.ButtonEdit();
            this.txtReceiverPhone = new DevExpress.XtraEditors.ButtonEdit();
            this.txtWorth = new DevExpress.XtraEditors.ButtonEdit();
            this.autoCompleteTextBox1 = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.autoCompleteTextBox2 = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.账号 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcReportStation = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcStationName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciReciveTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDelayDay = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem21 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem75 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem76 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).BeginInit();
            this.galleryControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupZhuyi)).BeginInit();
            this.groupZhuyi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInternalsAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDelayDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReciveTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReciveTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoSationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtApplyerNamePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyerPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlipayAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtApplyerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lpAccountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLogisticsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLogisticsCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGoodsSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GoodsTypeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPeople.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lpFYComplaintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallApplyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendTelephoneNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteTextBox1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteTextBox2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.账号)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcReportStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcStationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReciveTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDelayDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.labelControl4);
            this.layoutControl3.Controls.Add(this.lbAbnormalStation);
            this.layoutControl3.Controls.Add(this.BtnGiveUp);
            this.layoutControl3.Controls.Add(this.labelControl7);
            this.layoutControl3.Controls.Add(this.btnReset);
            this.layoutControl3.Controls.Add(this.btnSubmit);
            this.layoutControl3.Controls.Add(this.BtnUpdate);
            this.layoutControl3.Controls.Add(this.txtRemarks);
            this.layoutControl3.Controls.Add(this.galleryControl1);
            this.layoutControl3.Controls.Add(this.txtResponsStation);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(2, 21);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1134, 267, 469, 348);
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(1194, 244);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(111, 178);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(794, 22);
            this.labelControl4.StyleController = this.layoutControl3;
            this.labelControl4.TabIndex = 430;
            // 
            // lbAbnormalStation
            // 
            this.lbAbnormalStation.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbAbnormalStation.Location = new System.Drawing.Point(338, 5);
            this.lbAbnormalStation.Name = "lbAbnormalStation";
            this.lbAbnormalStation.Size = new System.Drawing.Size(270, 14);
            this.lbAbnormalStation.StyleController = this.layoutControl3;
            this.lbAbnormalStation.TabIndex = 429;
            // 
            // BtnGiveUp
            // 
            this.BtnGiveUp.Image = ((System.Drawing.Image)(resources.GetObject("BtnGiveUp.Image")));
            this.BtnGiveUp.Location = new System.Drawing.Point(551, 204);
            this.BtnGiveUp.Name = "BtnGiveUp";
            this.BtnGiveUp.Size = new System.Drawing.Size(130, 42);
            this.BtnGiveUp.StyleController = this.layoutControl3;
            this.BtnGiveUp.TabIndex = 427;
            this.BtnGiveUp.Text = "未遗失-放弃";
            this.BtnGiveUp.Click += new System.EventHandler(this.BtnGiveUp_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(612, 5);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(28, 14);
            this.labelControl7.StyleController = this.layoutControl3;
            this.labelControl7.TabIndex = 426;
            this.labelControl7.Visible = false;
            // 
            // btnReset
            // 
            this.btnReset.Image = ((System.Drawing.Image)(resources.GetObject("btnReset.Image")));
            this.btnReset.Location = new System.Drawing.Point(337, 204);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(104, 42);
            this.btnReset.StyleController = this.layoutControl3;
            this.btnReset.TabIndex = 425;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Image = ((System.Drawing.Image)(resources.GetObject("btnSubmit.Image")));
            this.btnSubmit.Location = new System.Drawing.Point(111, 204);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(108, 42);
            this.btnSubmit.StyleController = this.layoutControl3;
            this.btnSubmit.TabIndex = 424;
            this.btnSubmit.Text = "提交";
            this.btnSubmit.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("BtnUpdate.Image")));
            this.BtnUpdate.Location = new System.Drawing.Point(223, 204);
            this.BtnUpdate.Name = "BtnUpdate";
            this.BtnUpdate.Size = new System.Drawing.Size(110, 42);
            this.BtnUpdate.StyleController = this.layoutControl3;
            this.BtnUpdate.TabIndex = 423;
            this.BtnUpdate.Text = "修改";
            this.BtnUpdate.Click += new System.EventHandler(this.BtnUpdate_Click);
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(85, 35);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(820, 61);
            this.txtRemarks.StyleController = this.layoutControl3;
            this.txtRemarks.TabIndex = 4;
            this.txtRemarks.TextChanged += new System.EventHandler(this.txtRemarks_TextChanged);
            // 
            // galleryControl1
            // 
            this.galleryControl1.AllowDrop = true;
            this.galleryControl1.Controls.Add(this.galleryControlClient1);
            this.galleryControl1.DesignGalleryGroupIndex = 0;
            this.galleryControl1.DesignGalleryItemIndex = 0;
            // 
            // 
            // 
            this.galleryControl1.Gallery.ColumnCount = 1;
            this.galleryControl1.Gallery.FirstItemVertAlignment = DevExpress.XtraBars.Ribbon.Gallery.GalleryItemAlignment.Middle;
            this.galleryControl1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.galleryControl1.Gallery.ImageSize = new System.Drawing.Size(50, 50);
            this.galleryControl1.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.MiddleCenter;
            this.galleryControl1.Gallery.ShowGroupCaption = false;
            this.galleryControl1.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Hide;
            this.galleryControl1.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControlGallery1_ItemClick);
            this.galleryControl1.Location = new System.Drawing.Point(85, 100);
            this.galleryControl1.MaximumSize = new System.Drawing.Size(0, 85);
            this.galleryControl1.Name = "galleryControl1";
            this.galleryControl1.Size = new System.Drawing.Size(820, 74);
            this.galleryControl1.StyleController = this.layoutControl3;
            this.galleryControl1.TabIndex = 416;
            this.galleryControl1.Text = "galleryControl1";
            this.galleryControl1.Click += new System.EventHandler(this.galleryControl1_Click);
            this.galleryControl1.DragDrop += new System.Windows.Forms.DragEventHandler(this.galleryControl1_DragDrop);
            this.galleryControl1.DragEnter += new System.Windows.Forms.DragEventHandler(this.galleryControl1_DragEnter);
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.galleryControl1;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Size = new System.Drawing.Size(816, 70);
            // 
            // txtResponsStation
            // 
            this.txtResponsStation.ItemCount = 0;
            this.txtResponsStation.Location = new System.Drawing.Point(85, 5);
            this.txtResponsStation.Name = "txtResponsStation";
            this.txtResponsStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtResponsStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtResponsStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtResponsStation.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtResponsStation.Properties.Appearance.Options.UseForeColor = true;
            this.txtResponsStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtResponsStation.SelectAll = false;
            this.txtResponsStation.SelectItem = null;
            this.txtResponsStation.SelectValue = null;
            this.txtResponsStation.Size = new System.Drawing.Size(249, 20);
            this.txtResponsStation.StyleController = this.layoutControl3;
            this.txtResponsStation.TabIndex = 422;
            this.txtResponsStation.TriggersEnabled = true;
            this.txtResponsStation.ItemSelected += new System.Action<object>(this.txtResponsStation_ItemSelected);
            this.txtResponsStation.TextChanged += new System.EventHandler(this.txtResponsStation_TextChanged);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26,
            this.emptySpaceItem3,
            this.layoutControlItem28,
            this.layoutControlItem37,
            this.emptySpaceItem9,
            this.emptySpaceItem16,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.emptySpaceItem7,
            this.layoutControlItem24,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.emptySpaceItem11,
            this.layoutControlItem31,
            this.layoutControlItem22,
            this.layoutControlItem3,
            this.emptySpaceItem14});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1177, 251);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem26.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem26.Control = this.txtRemarks;
            this.layoutControlItem26.CustomizationFormText = "申报原因      ";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(904, 65);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(904, 65);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(904, 65);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.Text = "申报原因";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(77, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(639, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(532, 30);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem28.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem28.Control = this.galleryControl1;
            this.layoutControlItem28.CustomizationFormText = "运单图片      ";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(904, 78);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(904, 78);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(904, 78);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "运单/包裹图片";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem37.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem37.Control = this.txtResponsStation;
            this.layoutControlItem37.CustomizationFormText = "疑似责任网点";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(155, 30);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(333, 30);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "疑似责任网点";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(77, 14);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(904, 30);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(267, 65);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.Location = new System.Drawing.Point(904, 95);
            this.emptySpaceItem16.MaxSize = new System.Drawing.Size(104, 132);
            this.emptySpaceItem16.MinSize = new System.Drawing.Size(104, 132);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(267, 150);
            this.emptySpaceItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.BtnUpdate;
            this.layoutControlItem41.Location = new System.Drawing.Point(218, 199);
            this.layoutControlItem41.MaxSize = new System.Drawing.Size(114, 46);
            this.layoutControlItem41.MinSize = new System.Drawing.Size(114, 46);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(114, 46);
            this.layoutControlItem41.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.btnSubmit;
            this.layoutControlItem42.Location = new System.Drawing.Point(106, 199);
            this.layoutControlItem42.MaxSize = new System.Drawing.Size(112, 46);
            this.layoutControlItem42.MinSize = new System.Drawing.Size(112, 46);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(112, 46);
            this.layoutControlItem42.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.btnReset;
            this.layoutControlItem43.Location = new System.Drawing.Point(332, 199);
            this.layoutControlItem43.MaxSize = new System.Drawing.Size(108, 46);
            this.layoutControlItem43.MinSize = new System.Drawing.Size(108, 46);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(108, 46);
            this.layoutControlItem43.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 199);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(106, 46);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(106, 46);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(106, 46);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.BtnGiveUp;
            this.layoutControlItem24.Location = new System.Drawing.Point(546, 199);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(134, 46);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(134, 46);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(134, 46);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(786, 199);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(118, 46);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(118, 46);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(118, 46);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(440, 199);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(106, 46);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(106, 46);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(106, 46);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(680, 199);
            this.emptySpaceItem11.MaxSize = new System.Drawing.Size(106, 46);
            this.emptySpaceItem11.MinSize = new System.Drawing.Size(106, 46);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(106, 46);
            this.emptySpaceItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.lbAbnormalStation;
            this.layoutControlItem31.Location = new System.Drawing.Point(333, 0);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(274, 30);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.labelControl7;
            this.layoutControlItem22.Location = new System.Drawing.Point(607, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(32, 30);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.labelControl4;
            this.layoutControlItem3.Location = new System.Drawing.Point(106, 173);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(798, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(798, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(798, 26);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}

namespace CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew
{
    partial class UcArbitrationOfficeBaseInfoSearchbyM
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcArbitrationOfficeBaseInfoSearchbyM));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtisSettlement = new System.Windows.Forms.TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lblRefund = new System.Windows.Forms.Label();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.btn_updateGoodsList = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.txtBrandName5 = new DevExpress.XtraEditors.TextEdit();
            this.txtBrandName4 = new DevExpress.XtraEditors.TextEdit();
            this.txtBrandName3 = new DevExpress.XtraEditors.TextEdit();
            this.txtBrandName2 = new DevExpress.XtraEditors.TextEdit();
            this.txtBrandName1 = new DevExpress.XtraEditors.TextEdit();
            this.autoTxtGoodsName5 = new DevExpress.XtraEditors.TextEdit();
            this.autoTxtGoodsName4 = new DevExpress.XtraEditors.TextEdit();
            this.autoTxtGoodsName3 = new DevExpress.XtraEditors.TextEdit();
            this.autoTxtGoodsName2 = new DevExpress.XtraEditors.TextEdit();
            this.autoTxtGoodsName1 = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.btnCharge = new DevExpress.XtraEditors.SimpleButton();
            this.bntUrge = new DevExpress.XtraEditors.SimpleButton();
            this.labAccusationFlag = new DevExpress.XtraEditors.LabelControl();
            this.btnGroup = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnDetail = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.LblWorryFreeLabel = new DevExpress.XtraEditors.LabelControl();
            this.btn_PicShow = new DevExpress.XtraEditors.SimpleButton();
            this.TxtApplyerNamePhone = new DevExpress.XtraEditors.ButtonEdit();
            this.txtReceiverPhone = new DevExpress.XtraEditors.ButtonEdit();
            this.txtSendTelephoneNo = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.BtnAddPrice = new DevExpress.XtraEditors.SimpleButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtUpdateReportTime = new DevExpress.XtraEditors.TextEdit();
            this.lblComplaintTips = new DevExpress.XtraEditors.LabelControl();
            this.txtGoodsType = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtBaoJiaPrice = new DevExpress.XtraEditors.TextEdit();
            this.TxtCreateTime = new DevExpress.XtraEditors.TextEdit();
            this.TxtReportTime = new DevExpress.XtraEditors.TextEdit();
            this.TxtBranceApproveTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lpFYComplaintType = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbSmallApplyType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtReceiverName = new DevExpress.XtraEditors.TextEdit();
            this.txtSendPeople = new DevExpress.XtraEditors.TextEdit();
            this.txtReceiverAddress = new DevExpress.XtraEditors.TextEdit();
            this.TxtLogisticsNo = new DevExpress.XtraEditors.TextEdit();
            this.txtGoodsName = new DevExpress.XtraEditors.TextEdit();
            this.txtWorth = new DevExpress.XtraEditors.TextEdit();
            this.TxtLogisticsCompany = new DevExpress.XtraEditors.TextEdit();
            this.TxtApplyerUserName = new DevExpress.XtraEditors.TextEdit();
            this.lpAccountType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtApplyerStation = new DevExpress.XtraEditors.TextEdit();
            this.txtAlipayAccount = new DevExpress.XtraEditors.TextEdit();
            this.txtApplyerPrice = new DevExpress.XtraEditors.TextEdit();
            this.TxtApplyerName = new DevExpress.XtraEditors.TextEdit();
            this.txtResponsStation = new DevExpress.XtraEditors.TextEdit();
            this.TxtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.TxtWeiGuiStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtWaybillNo = new DevExpress.XtraEditors.ButtonEdit();
            this.txtCustomerCode = new DevExpress.XtraEditors.TextEdit();
            this.LpGoodsSmallType1 = new DevExpress.XtraEditors.LookUpEdit();
            this.LpGoodsBigType1 = new DevExpress.XtraEditors.LookUpEdit();
            this.LpGoodsSmallType2 = new DevExpress.XtraEditors.LookUpEdit();
            this.LpGoodsBigType2 = new DevExpress.XtraEditors.LookUpEdit();
            this.LpGoodsSmallType3 = new DevExpress.XtraEditors.LookUpEdit();
            this.LpGoodsSmallType4 = new DevExpress.XtraEditors.LookUpEdit();
            this.LpGoodsSmallType5 = new DevExpress.XtraEditors.LookUpEdit();
            this.LpGoodsBigType5 = new DevExpress.XtraEditors.LookUpEdit();
            this.LpGoodsBigType4 = new DevExpress.XtraEditors.LookUpEdit();
            this.LpGoodsBigType3 = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem75 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem76 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem77 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem78 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem79 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtApplyerNamePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendTelephoneNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUpdateReportTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBaoJiaPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCreateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReportTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBranceApproveTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lpFYComplaintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallApplyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPeople.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLogisticsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLogisticsCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtApplyerUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lpAccountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyerStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlipayAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyerPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtApplyerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtWeiGuiStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButton4);
            this.layoutControl1.Controls.Add(this.labelControl10);
            this.layoutControl1.Controls.Add(this.txtisSettlement);
            this.layoutControl1.Controls.Add(this.labelControl9);
            this.layoutControl1.Controls.Add(this.lblRefund);
            this.layoutControl1.Controls.Add(this.textEdit2);
            this.layoutControl1.Controls.Add(this.btn_updateGoodsList);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.txtBrandName5);
            this.layoutControl1.Controls.Add(this.txtBrandName4);
            this.layoutControl1.Controls.Add(this.txtBrandName3);
            this.layoutControl1.Controls.Add(this.txtBrandName2);
            this.layoutControl1.Controls.Add(this.txtBrandName1);
            this.layoutControl1.Controls.Add(this.autoTxtGoodsName5);
            this.layoutControl1.Controls.Add(this.autoTxtGoodsName4);
            this.layoutControl1.Controls.Add(this.autoTxtGoodsName3);
            this.layoutControl1.Controls.Add(this.autoTxtGoodsName2);
            this.layoutControl1.Controls.Add(this.autoTxtGoodsName1);
            this.layoutControl1.Controls.Add(this.txtCustomerName);
            this.layoutControl1.Controls.Add(this.btnCharge);
            this.layoutControl1.Controls.Add(this.bntUrge);
            this.layoutControl1.Controls.Add(this.labAccusationFlag);
            this.layoutControl1.Controls.Add(this.btnGroup);
            this.layoutControl1.Controls.Add(this.labelControl8);
            this.layoutControl1.Controls.Add(this.btnDetail);
            this.layoutControl1.Controls.Add(this.labelControl7);
            this.layoutControl1.Controls.Add(this.simpleButton3);
            this.layoutControl1.Controls.Add(this.LblWorryFreeLabel);
            this.layoutControl1.Controls.Add(this.btn_PicShow);
            this.layoutControl1.Controls.Add(this.TxtApplyerNamePhone);
            this.layoutControl1.Controls.Add(this.txtReceiverPhone);
            this.layoutControl1.Controls.Add(this.txtSendTelephoneNo);
            this.layoutControl1.Controls.Add(this.labelControl6);
            this.layoutControl1.Controls.Add(this.labelControl5);
            this.layoutControl1.Controls.Add(this.BtnAddPrice);
            this.layoutControl1.Controls.Add(this.textBox1);
            this.layoutControl1.Controls.Add(this.simpleButton2);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.labelControl3);
            this.layoutControl1.Controls.Add(this.TxtUpdateReportTime);
            this.layoutControl1.Controls.Add(this.lblComplaintTips);
            this.layoutControl1.Controls.Add(this.txtGoodsType);
            this.layoutControl1.Controls.Add(this.labelControl4);
            this.layoutControl1.Controls.Add(this.TxtBaoJiaPrice);
            this.layoutControl1.Controls.Add(this.TxtCreateTime);
            this.layoutControl1.Controls.Add(this.TxtReportTime);
            this.layoutControl1.Controls.Add(this.TxtBranceApproveTime);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.lpFYComplaintType);
            this.layoutControl1.Controls.Add(this.cbbSmallApplyType);
            this.layoutControl1.Controls.Add(this.txtReceiverName);
            this.layoutControl1.Controls.Add(this.txtSendPeople);
            this.layoutControl1.Controls.Add(this.txtReceiverAddress);
            this.layoutControl1.Controls.Add(this.TxtLogisticsNo);
            this.layoutControl1.Controls.Add(this.txtGoodsName);
            this.layoutControl1.Controls.Add(this.txtWorth);
            this.layoutControl1.Controls.Add(this.TxtLogisticsCompany);
            this.layoutControl1.Controls.Add(this.TxtApplyerUserName);
            this.layoutControl1.Controls.Add(this.lpAccountType);
            this.layoutControl1.Controls.Add(this.txtApplyerStation);
            this.layoutControl1.Controls.Add(this.txtAlipayAccount);
            this.layoutControl1.Controls.Add(this.txtApplyerPrice);
            this.layoutControl1.Controls.Add(this.TxtApplyerName);
            this.layoutControl1.Controls.Add(this.txtResponsStation);
            this.layoutControl1.Controls.Add(this.TxtRemarks);
            this.layoutControl1.Controls.Add(this.TxtWeiGuiStation);
            this.layoutControl1.Controls.Add(this.txtWaybillNo);
            this.layoutControl1.Controls.Add(this.txtCustomerCode);
            this.layoutControl1.Controls.Add(this.LpGoodsSmallType1);
            this.layoutControl1.Controls.Add(this.LpGoodsBigType1);
            this.layoutControl1.Controls.Add(this.LpGoodsSmallType2);
            this.layoutControl1.Controls.Add(this.LpGoodsBigType2);
            this.layoutControl1.Controls.Add(this.LpGoodsSmallType3);
            this.layoutControl1.Controls.Add(this.LpGoodsSmallType4);
            this.layoutControl1.Controls.Add(this.LpGoodsSmallType5);
            this.layoutControl1.Controls.Add(this.LpGoodsBigType5);
            this.layoutControl1.Controls.Add(this.LpGoodsBigType4);
            this.layoutControl1.Controls.Add(this.LpGoodsBigType3);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1110, 541, 784, 462);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1335, 373);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(364, 260);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(729, 20);
            this.labelControl10.StyleController = this.layoutControl1;
            this.labelControl10.TabIndex = 484;
            // 
            // txtisSettlement
            // 
            this.txtisSettlement.Location = new System.Drawing.Point(104, 260);
            this.txtisSettlement.Name = "txtisSettlement";
            this.txtisSettlement.Size = new System.Drawing.Size(256, 20);
            this.txtisSettlement.TabIndex = 483;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(1340, 183);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(435, 29);
            this.labelControl9.StyleController = this.layoutControl1;
            this.labelControl9.TabIndex = 482;
            this.labelControl9.Text = "已补发";
            // 
            // lblRefund
            // 
            this.lblRefund.Location = new System.Drawing.Point(971, 5);
            this.lblRefund.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRefund.Name = "lblRefund";
            this.lblRefund.Size = new System.Drawing.Size(83, 26);
            this.lblRefund.TabIndex = 481;
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(860, 5);
            this.textEdit2.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(107, 20);
            this.textEdit2.StyleController = this.layoutControl1;
            this.textEdit2.TabIndex = 480;
            // 
            // btn_updateGoodsList
            // 
            this.btn_updateGoodsList.Image = ((System.Drawing.Image)(resources.GetObject("btn_updateGoodsList.Image")));
            this.btn_updateGoodsList.Location = new System.Drawing.Point(700, 284);
            this.btn_updateGoodsList.Name = "btn_updateGoodsList";
            this.btn_updateGoodsList.Size = new System.Drawing.Size(164, 22);
            this.btn_updateGoodsList.StyleController = this.layoutControl1;
            this.btn_updateGoodsList.TabIndex = 479;
            this.btn_updateGoodsList.Text = "修改商品信息";
            this.btn_updateGoodsList.Click += new System.EventHandler(this.btn_updateGoodsList_Click);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(1225, 109);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(78, 20);
            this.textEdit1.StyleController = this.layoutControl1;
            this.textEdit1.TabIndex = 478;
            // 
            // txtBrandName5
            // 
            this.txtBrandName5.Location = new System.Drawing.Point(185, 382);
            this.txtBrandName5.Name = "txtBrandName5";
            this.txtBrandName5.Size = new System.Drawing.Size(74, 20);
            this.txtBrandName5.StyleController = this.layoutControl1;
            this.txtBrandName5.TabIndex = 475;
            // 
            // txtBrandName4
            // 
            this.txtBrandName4.Location = new System.Drawing.Point(185, 358);
            this.txtBrandName4.Name = "txtBrandName4";
            this.txtBrandName4.Size = new System.Drawing.Size(74, 20);
            this.txtBrandName4.StyleController = this.layoutControl1;
            this.txtBrandName4.TabIndex = 472;
            // 
            // txtBrandName3
            // 
            this.txtBrandName3.Location = new System.Drawing.Point(185, 332);
            this.txtBrandName3.Name = "txtBrandName3";
            this.txtBrandName3.Size = new System.Drawing.Size(74, 20);
            this.txtBrandName3.StyleController = this.layoutControl1;
            this.txtBrandName3.TabIndex = 469;
            // 
            // txtBrandName2
            // 
            this.txtBrandName2.Location = new System.Drawing.Point(185, 308);
            this.txtBrandName2.Name = "txtBrandName2";
            this.txtBrandName2.Size = new System.Drawing.Size(74, 20);
            this.txtBrandName2.StyleController = this.layoutControl1;
            this.txtBrandName2.TabIndex = 466;
            // 
            // txtBrandName1
            // 
            this.txtBrandName1.Location = new System.Drawing.Point(185, 284);
            this.txtBrandName1.Name = "txtBrandName1";
            this.txtBrandName1.Size = new System.Drawing.Size(74, 20);
            this.txtBrandName1.StyleController = this.layoutControl1;
            this.txtBrandName1.TabIndex = 463;
            // 
            // autoTxtGoodsName5
            // 
            this.autoTxtGoodsName5.Location = new System.Drawing.Point(62, 382);
            this.autoTxtGoodsName5.Name = "autoTxtGoodsName5";
            this.autoTxtGoodsName5.Size = new System.Drawing.Size(90, 20);
            this.autoTxtGoodsName5.StyleController = this.layoutControl1;
            this.autoTxtGoodsName5.TabIndex = 462;
            // 
            // autoTxtGoodsName4
            // 
            this.autoTxtGoodsName4.Location = new System.Drawing.Point(62, 358);
            this.autoTxtGoodsName4.Name = "autoTxtGoodsName4";
            this.autoTxtGoodsName4.Size = new System.Drawing.Size(90, 20);
            this.autoTxtGoodsName4.StyleController = this.layoutControl1;
            this.autoTxtGoodsName4.TabIndex = 461;
            // 
            // autoTxtGoodsName3
            // 
            this.autoTxtGoodsName3.Location = new System.Drawing.Point(62, 332);
            this.autoTxtGoodsName3.Name = "autoTxtGoodsName3";
            this.autoTxtGoodsName3.Size = new System.Drawing.Size(90, 20);
            this.autoTxtGoodsName3.StyleController = this.layoutControl1;
            this.autoTxtGoodsName3.TabIndex = 460;
            // 
            // autoTxtGoodsName2
            // 
            this.autoTxtGoodsName2.Location = new System.Drawing.Point(62, 308);
            this.autoTxtGoodsName2.Name = "autoTxtGoodsName2";
            this.autoTxtGoodsName2.Size = new System.Drawing.Size(90, 20);
            this.autoTxtGoodsName2.StyleController = this.layoutControl1;
            this.autoTxtGoodsName2.TabIndex = 459;
            // 
            // autoTxtGoodsName1
            // 
            this.autoTxtGoodsName1.Location = new System.Drawing.Point(62, 284);
            this.autoTxtGoodsName1.Name = "autoTxtGoodsName1";
            this.autoTxtGoodsName1.Size = new System.Drawing.Size(90, 20);
            this.autoTxtGoodsName1.StyleController = this.layoutControl1;
            this.autoTxtGoodsName1.TabIndex = 458;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(372, 111);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(123, 20);
            this.txtCustomerName.StyleController = this.layoutControl1;
            this.txtCustomerName.TabIndex = 457;
            // 
            // btnCharge
            // 
            this.btnCharge.Image = ((System.Drawing.Image)(resources.GetObject("btnCharge.Image")));
            this.btnCharge.Location = new System.Drawing.Point(699, 216);
            this.btnCharge.Name = "btnCharge";
            this.btnCharge.Size = new System.Drawing.Size(118, 38);
            this.btnCharge.StyleController = this.layoutControl1;
            this.btnCharge.TabIndex = 456;
            this.btnCharge.Text = "客户维护经费";
            this.btnCharge.Click += new System.EventHandler(this.btnCharge_Click);
            // 
            // bntUrge
            // 
            this.bntUrge.Image = ((System.Drawing.Image)(resources.GetObject("bntUrge.Image")));
            this.bntUrge.Location = new System.Drawing.Point(821, 216);
            this.bntUrge.Name = "bntUrge";
            this.bntUrge.Size = new System.Drawing.Size(76, 38);
            this.bntUrge.StyleController = this.layoutControl1;
            this.bntUrge.TabIndex = 454;
            this.bntUrge.Text = "督  办";
            this.bntUrge.Click += new System.EventHandler(this.bntUrge_Click);
            // 
            // labAccusationFlag
            // 
            this.labAccusationFlag.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labAccusationFlag.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labAccusationFlag.Location = new System.Drawing.Point(1068, 216);
            this.labAccusationFlag.Name = "labAccusationFlag";
            this.labAccusationFlag.Size = new System.Drawing.Size(83, 40);
            this.labAccusationFlag.StyleController = this.layoutControl1;
            this.labAccusationFlag.TabIndex = 453;
            // 
            // btnGroup
            // 
            this.btnGroup.Image = ((System.Drawing.Image)(resources.GetObject("btnGroup.Image")));
            this.btnGroup.Location = new System.Drawing.Point(601, 216);
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.Size = new System.Drawing.Size(94, 38);
            this.btnGroup.StyleController = this.layoutControl1;
            this.btnGroup.TabIndex = 452;
            this.btnGroup.Text = "一键群聊";
            this.btnGroup.Click += new System.EventHandler(this.btnGroup_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Location = new System.Drawing.Point(1567, 5);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(102, 26);
            this.labelControl8.StyleController = this.layoutControl1;
            this.labelControl8.TabIndex = 451;
            // 
            // btnDetail
            // 
            this.btnDetail.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.btnDetail.Appearance.Options.UseForeColor = true;
            this.btnDetail.Location = new System.Drawing.Point(210, 85);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(59, 22);
            this.btnDetail.StyleController = this.layoutControl1;
            this.btnDetail.TabIndex = 450;
            this.btnDetail.Text = "查看商品信息";
            this.btnDetail.ToolTip = "查看商品信息";
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Location = new System.Drawing.Point(1155, 216);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(167, 40);
            this.labelControl7.StyleController = this.layoutControl1;
            this.labelControl7.TabIndex = 449;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleButton3.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Appearance.Options.UseForeColor = true;
            this.simpleButton3.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton3.Image")));
            this.simpleButton3.Location = new System.Drawing.Point(1089, 183);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(82, 29);
            this.simpleButton3.StyleController = this.layoutControl1;
            this.simpleButton3.TabIndex = 448;
            this.simpleButton3.Text = "保证金";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // LblWorryFreeLabel
            // 
            this.LblWorryFreeLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.LblWorryFreeLabel.Appearance.ForeColor = System.Drawing.Color.Red;
            this.LblWorryFreeLabel.Location = new System.Drawing.Point(901, 216);
            this.LblWorryFreeLabel.Name = "LblWorryFreeLabel";
            this.LblWorryFreeLabel.Size = new System.Drawing.Size(163, 40);
            this.LblWorryFreeLabel.StyleController = this.layoutControl1;
            this.LblWorryFreeLabel.TabIndex = 447;
            // 
            // btn_PicShow
            // 
            this.btn_PicShow.Image = ((System.Drawing.Image)(resources.GetObject("btn_PicShow.Image")));
            this.btn_PicShow.Location = new System.Drawing.Point(499, 216);
            this.btn_PicShow.Name = "btn_PicShow";
            this.btn_PicShow.Size = new System.Drawing.Size(98, 38);
            this.btn_PicShow.StyleController = this.layoutControl1;
            this.btn_PicShow.TabIndex = 446;
            this.btn_PicShow.Text = "查看图片";
            this.btn_PicShow.Click += new System.EventHandler(this.btn_PicShow_Click);
            // 
            // TxtApplyerNamePhone
            // 
            this.TxtApplyerNamePhone.Location = new System.Drawing.Point(1117, 133);
            this.TxtApplyerNamePhone.Name = "TxtApplyerNamePhone";
            this.TxtApplyerNamePhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("TxtApplyerNamePhone.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("TxtApplyerNamePhone.Properties.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.TxtApplyerNamePhone.Size = new System.Drawing.Size(187, 22);
            this.TxtApplyerNamePhone.StyleController = this.layoutControl1;
            this.TxtApplyerNamePhone.TabIndex = 445;
            this.TxtApplyerNamePhone.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TxtApplyerNamePhone_ButtonClick);
            // 
            // txtReceiverPhone
            // 
            this.txtReceiverPhone.Location = new System.Drawing.Point(860, 35);
            this.txtReceiverPhone.Name = "txtReceiverPhone";
            this.txtReceiverPhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtReceiverPhone.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtReceiverPhone.Properties.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.txtReceiverPhone.Size = new System.Drawing.Size(154, 22);
            this.txtReceiverPhone.StyleController = this.layoutControl1;
            this.txtReceiverPhone.TabIndex = 444;
            this.txtReceiverPhone.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtReceiverPhone_ButtonClick);
            // 
            // txtSendTelephoneNo
            // 
            this.txtSendTelephoneNo.Location = new System.Drawing.Point(372, 35);
            this.txtSendTelephoneNo.Name = "txtSendTelephoneNo";
            this.txtSendTelephoneNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtSendTelephoneNo.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtSendTelephoneNo.Properties.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.txtSendTelephoneNo.Size = new System.Drawing.Size(123, 22);
            this.txtSendTelephoneNo.StyleController = this.layoutControl1;
            this.txtSendTelephoneNo.TabIndex = 443;
            this.txtSendTelephoneNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSendTelephoneNo_ButtonClick);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(1260, 183);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(76, 29);
            this.labelControl6.StyleController = this.layoutControl1;
            this.labelControl6.TabIndex = 441;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Location = new System.Drawing.Point(1175, 183);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(81, 29);
            this.labelControl5.StyleController = this.layoutControl1;
            this.labelControl5.TabIndex = 440;
            // 
            // BtnAddPrice
            // 
            this.BtnAddPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.BtnAddPrice.Appearance.ForeColor = System.Drawing.Color.Brown;
            this.BtnAddPrice.Appearance.Options.UseFont = true;
            this.BtnAddPrice.Appearance.Options.UseForeColor = true;
            this.BtnAddPrice.Image = ((System.Drawing.Image)(resources.GetObject("BtnAddPrice.Image")));
            this.BtnAddPrice.Location = new System.Drawing.Point(1019, 183);
            this.BtnAddPrice.Name = "BtnAddPrice";
            this.BtnAddPrice.Size = new System.Drawing.Size(66, 29);
            this.BtnAddPrice.StyleController = this.layoutControl1;
            this.BtnAddPrice.TabIndex = 439;
            this.BtnAddPrice.Text = "添加";
            this.BtnAddPrice.Click += new System.EventHandler(this.BtnAddPrice_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(908, 183);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(73, 29);
            this.textBox1.TabIndex = 438;
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleButton2.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Appearance.Options.UseForeColor = true;
            this.simpleButton2.Location = new System.Drawing.Point(813, 183);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(47, 29);
            this.simpleButton2.StyleController = this.layoutControl1;
            this.simpleButton2.TabIndex = 437;
            this.simpleButton2.Text = "责任";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.Brown;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.Location = new System.Drawing.Point(761, 183);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(48, 29);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 436;
            this.simpleButton1.Text = "上报";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(1225, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(128, 26);
            this.labelControl3.StyleController = this.layoutControl1;
            this.labelControl3.TabIndex = 435;
            // 
            // TxtUpdateReportTime
            // 
            this.TxtUpdateReportTime.Location = new System.Drawing.Point(1117, 159);
            this.TxtUpdateReportTime.Name = "TxtUpdateReportTime";
            this.TxtUpdateReportTime.Size = new System.Drawing.Size(187, 20);
            this.TxtUpdateReportTime.StyleController = this.layoutControl1;
            this.TxtUpdateReportTime.TabIndex = 434;
            // 
            // lblComplaintTips
            // 
            this.lblComplaintTips.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblComplaintTips.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblComplaintTips.Location = new System.Drawing.Point(1399, 5);
            this.lblComplaintTips.MaximumSize = new System.Drawing.Size(150, 20);
            this.lblComplaintTips.Name = "lblComplaintTips";
            this.lblComplaintTips.Size = new System.Drawing.Size(150, 20);
            this.lblComplaintTips.StyleController = this.layoutControl1;
            this.lblComplaintTips.TabIndex = 433;
            this.lblComplaintTips.Text = "该件已投诉客服系统";
            this.lblComplaintTips.Visible = false;
            // 
            // txtGoodsType
            // 
            this.txtGoodsType.Location = new System.Drawing.Point(104, 61);
            this.txtGoodsType.Name = "txtGoodsType";
            this.txtGoodsType.Size = new System.Drawing.Size(165, 20);
            this.txtGoodsType.StyleController = this.layoutControl1;
            this.txtGoodsType.TabIndex = 431;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(1357, 5);
            this.labelControl4.MaximumSize = new System.Drawing.Size(30, 0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(30, 26);
            this.labelControl4.StyleController = this.layoutControl1;
            this.labelControl4.TabIndex = 430;
            this.labelControl4.Text = "保价";
            // 
            // TxtBaoJiaPrice
            // 
            this.TxtBaoJiaPrice.EditValue = "";
            this.TxtBaoJiaPrice.Location = new System.Drawing.Point(372, 85);
            this.TxtBaoJiaPrice.Name = "TxtBaoJiaPrice";
            this.TxtBaoJiaPrice.Size = new System.Drawing.Size(123, 20);
            this.TxtBaoJiaPrice.StyleController = this.layoutControl1;
            this.TxtBaoJiaPrice.TabIndex = 429;
            // 
            // TxtCreateTime
            // 
            this.TxtCreateTime.Location = new System.Drawing.Point(598, 157);
            this.TxtCreateTime.Name = "TxtCreateTime";
            this.TxtCreateTime.Size = new System.Drawing.Size(159, 20);
            this.TxtCreateTime.StyleController = this.layoutControl1;
            this.TxtCreateTime.TabIndex = 427;
            // 
            // TxtReportTime
            // 
            this.TxtReportTime.Location = new System.Drawing.Point(860, 157);
            this.TxtReportTime.Name = "TxtReportTime";
            this.TxtReportTime.Size = new System.Drawing.Size(154, 20);
            this.TxtReportTime.StyleController = this.layoutControl1;
            this.TxtReportTime.TabIndex = 426;
            // 
            // TxtBranceApproveTime
            // 
            this.TxtBranceApproveTime.Location = new System.Drawing.Point(1117, 35);
            this.TxtBranceApproveTime.Name = "TxtBranceApproveTime";
            this.TxtBranceApproveTime.Size = new System.Drawing.Size(187, 20);
            this.TxtBranceApproveTime.StyleController = this.layoutControl1;
            this.TxtBranceApproveTime.TabIndex = 425;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(1058, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(62, 26);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "费用组";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(1124, 5);
            this.labelControl2.MaximumSize = new System.Drawing.Size(110, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(97, 26);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "上报次数:";
            // 
            // lpFYComplaintType
            // 
            this.lpFYComplaintType.Location = new System.Drawing.Point(372, 5);
            this.lpFYComplaintType.Name = "lpFYComplaintType";
            this.lpFYComplaintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lpFYComplaintType.Properties.DropDownRows = 20;
            this.lpFYComplaintType.Size = new System.Drawing.Size(123, 20);
            this.lpFYComplaintType.StyleController = this.layoutControl1;
            this.lpFYComplaintType.TabIndex = 6;
            this.lpFYComplaintType.TextChanged += new System.EventHandler(this.lpFYComplaintType_TextChanged);
            // 
            // cbbSmallApplyType
            // 
            this.cbbSmallApplyType.Location = new System.Drawing.Point(598, 5);
            this.cbbSmallApplyType.Name = "cbbSmallApplyType";
            this.cbbSmallApplyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSmallApplyType.Properties.DropDownRows = 20;
            this.cbbSmallApplyType.Size = new System.Drawing.Size(159, 20);
            this.cbbSmallApplyType.StyleController = this.layoutControl1;
            this.cbbSmallApplyType.TabIndex = 5;
            this.cbbSmallApplyType.EditValueChanged += new System.EventHandler(this.cbbSmallApplyType_EditValueChanged);
            // 
            // txtReceiverName
            // 
            this.txtReceiverName.Location = new System.Drawing.Point(598, 35);
            this.txtReceiverName.Name = "txtReceiverName";
            this.txtReceiverName.Size = new System.Drawing.Size(159, 20);
            this.txtReceiverName.StyleController = this.layoutControl1;
            this.txtReceiverName.TabIndex = 11;
            // 
            // txtSendPeople
            // 
            this.txtSendPeople.Location = new System.Drawing.Point(104, 35);
            this.txtSendPeople.Name = "txtSendPeople";
            this.txtSendPeople.Size = new System.Drawing.Size(165, 20);
            this.txtSendPeople.StyleController = this.layoutControl1;
            this.txtSendPeople.TabIndex = 9;
            // 
            // txtReceiverAddress
            // 
            this.txtReceiverAddress.Location = new System.Drawing.Point(598, 61);
            this.txtReceiverAddress.Name = "txtReceiverAddress";
            this.txtReceiverAddress.Size = new System.Drawing.Size(416, 20);
            this.txtReceiverAddress.StyleController = this.layoutControl1;
            this.txtReceiverAddress.TabIndex = 13;
            // 
            // TxtLogisticsNo
            // 
            this.TxtLogisticsNo.Location = new System.Drawing.Point(860, 109);
            this.TxtLogisticsNo.Name = "TxtLogisticsNo";
            this.TxtLogisticsNo.Size = new System.Drawing.Size(154, 20);
            this.TxtLogisticsNo.StyleController = this.layoutControl1;
            this.TxtLogisticsNo.TabIndex = 22;
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Location = new System.Drawing.Point(372, 61);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(123, 20);
            this.txtGoodsName.StyleController = this.layoutControl1;
            this.txtGoodsName.TabIndex = 15;
            // 
            // txtWorth
            // 
            this.txtWorth.Location = new System.Drawing.Point(104, 85);
            this.txtWorth.Name = "txtWorth";
            this.txtWorth.Size = new System.Drawing.Size(102, 20);
            this.txtWorth.StyleController = this.layoutControl1;
            this.txtWorth.TabIndex = 16;
            // 
            // TxtLogisticsCompany
            // 
            this.TxtLogisticsCompany.Location = new System.Drawing.Point(598, 109);
            this.TxtLogisticsCompany.Name = "TxtLogisticsCompany";
            this.TxtLogisticsCompany.Size = new System.Drawing.Size(159, 20);
            this.TxtLogisticsCompany.StyleController = this.layoutControl1;
            this.TxtLogisticsCompany.TabIndex = 21;
            // 
            // TxtApplyerUserName
            // 
            this.TxtApplyerUserName.Location = new System.Drawing.Point(1059, 109);
            this.TxtApplyerUserName.Name = "TxtApplyerUserName";
            this.TxtApplyerUserName.Size = new System.Drawing.Size(109, 20);
            this.TxtApplyerUserName.StyleController = this.layoutControl1;
            this.TxtApplyerUserName.TabIndex = 12;
            // 
            // lpAccountType
            // 
            this.lpAccountType.Location = new System.Drawing.Point(1117, 85);
            this.lpAccountType.Name = "lpAccountType";
            this.lpAccountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lpAccountType.Size = new System.Drawing.Size(187, 20);
            this.lpAccountType.StyleController = this.layoutControl1;
            this.lpAccountType.TabIndex = 4;
            // 
            // txtApplyerStation
            // 
            this.txtApplyerStation.Location = new System.Drawing.Point(598, 133);
            this.txtApplyerStation.Name = "txtApplyerStation";
            this.txtApplyerStation.Size = new System.Drawing.Size(159, 20);
            this.txtApplyerStation.StyleController = this.layoutControl1;
            this.txtApplyerStation.TabIndex = 9;
            // 
            // txtAlipayAccount
            // 
            this.txtAlipayAccount.Location = new System.Drawing.Point(1117, 61);
            this.txtAlipayAccount.Name = "txtAlipayAccount";
            this.txtAlipayAccount.Size = new System.Drawing.Size(187, 20);
            this.txtAlipayAccount.StyleController = this.layoutControl1;
            this.txtAlipayAccount.TabIndex = 6;
            // 
            // txtApplyerPrice
            // 
            this.txtApplyerPrice.Location = new System.Drawing.Point(598, 85);
            this.txtApplyerPrice.MaximumSize = new System.Drawing.Size(163, 0);
            this.txtApplyerPrice.Name = "txtApplyerPrice";
            this.txtApplyerPrice.Size = new System.Drawing.Size(159, 20);
            this.txtApplyerPrice.StyleController = this.layoutControl1;
            this.txtApplyerPrice.TabIndex = 7;
            // 
            // TxtApplyerName
            // 
            this.TxtApplyerName.Location = new System.Drawing.Point(860, 85);
            this.TxtApplyerName.MaximumSize = new System.Drawing.Size(196, 0);
            this.TxtApplyerName.Name = "TxtApplyerName";
            this.TxtApplyerName.Size = new System.Drawing.Size(154, 20);
            this.TxtApplyerName.StyleController = this.layoutControl1;
            this.TxtApplyerName.TabIndex = 5;
            // 
            // txtResponsStation
            // 
            this.txtResponsStation.Location = new System.Drawing.Point(860, 133);
            this.txtResponsStation.Name = "txtResponsStation";
            this.txtResponsStation.Size = new System.Drawing.Size(154, 20);
            this.txtResponsStation.StyleController = this.layoutControl1;
            this.txtResponsStation.TabIndex = 424;
            // 
            // TxtRemarks
            // 
            this.TxtRemarks.Location = new System.Drawing.Point(104, 135);
            this.TxtRemarks.Name = "TxtRemarks";
            this.TxtRemarks.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtRemarks.Properties.Appearance.Options.UseForeColor = true;
            this.TxtRemarks.Size = new System.Drawing.Size(391, 114);
            this.TxtRemarks.StyleController = this.layoutControl1;
            this.TxtRemarks.TabIndex = 4;
            // 
            // TxtWeiGuiStation
            // 
            this.TxtWeiGuiStation.ItemCount = 0;
            this.TxtWeiGuiStation.Location = new System.Drawing.Point(598, 183);
            this.TxtWeiGuiStation.Name = "TxtWeiGuiStation";
            this.TxtWeiGuiStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.TxtWeiGuiStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.TxtWeiGuiStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.TxtWeiGuiStation.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtWeiGuiStation.Properties.Appearance.Options.UseForeColor = true;
            this.TxtWeiGuiStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.TxtWeiGuiStation.SelectAll = false;
            this.TxtWeiGuiStation.SelectItem = null;
            this.TxtWeiGuiStation.SelectValue = null;
            this.TxtWeiGuiStation.Size = new System.Drawing.Size(159, 20);
            this.TxtWeiGuiStation.StyleController = this.layoutControl1;
            this.TxtWeiGuiStation.TabIndex = 422;
            this.TxtWeiGuiStation.TriggersEnabled = true;
            this.TxtWeiGuiStation.ItemSelected += new System.Action<object>(this.TxtWeiGuiStation_ItemSelected);
            this.TxtWeiGuiStation.EditValueChanged += new System.EventHandler(this.TxtWeiGuiStation_EditValueChanged);
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.EditValue = "";
            this.txtWaybillNo.Location = new System.Drawing.Point(104, 5);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtWaybillNo.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.txtWaybillNo.Size = new System.Drawing.Size(165, 22);
            this.txtWaybillNo.StyleController = this.layoutControl1;
            this.txtWaybillNo.TabIndex = 4;
            this.txtWaybillNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtWaybillNo_ButtonClick);
            // 
            // txtCustomerCode
            // 
            this.txtCustomerCode.Location = new System.Drawing.Point(104, 111);
            this.txtCustomerCode.Name = "txtCustomerCode";
            this.txtCustomerCode.Size = new System.Drawing.Size(165, 20);
            this.txtCustomerCode.StyleController = this.layoutControl1;
            this.txtCustomerCode.TabIndex = 9;
            // 
            // LpGoodsSmallType1
            // 
            this.LpGoodsSmallType1.Location = new System.Drawing.Point(501, 284);
            this.LpGoodsSmallType1.Name = "LpGoodsSmallType1";
            this.LpGoodsSmallType1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LpGoodsSmallType1.Properties.NullText = "";
            this.LpGoodsSmallType1.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.LpGoodsSmallType1.Size = new System.Drawing.Size(195, 20);
            this.LpGoodsSmallType1.StyleController = this.layoutControl1;
            this.LpGoodsSmallType1.TabIndex = 465;
            // 
            // LpGoodsBigType1
            // 
            this.LpGoodsBigType1.Location = new System.Drawing.Point(316, 284);
            this.LpGoodsBigType1.Name = "LpGoodsBigType1";
            this.LpGoodsBigType1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LpGoodsBigType1.Properties.NullText = "";
            this.LpGoodsBigType1.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.LpGoodsBigType1.Size = new System.Drawing.Size(128, 20);
            this.LpGoodsBigType1.StyleController = this.layoutControl1;
            this.LpGoodsBigType1.TabIndex = 464;
            // 
            // LpGoodsSmallType2
            // 
            this.LpGoodsSmallType2.Location = new System.Drawing.Point(501, 310);
            this.LpGoodsSmallType2.Name = "LpGoodsSmallType2";
            this.LpGoodsSmallType2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LpGoodsSmallType2.Properties.NullText = "";
            this.LpGoodsSmallType2.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.LpGoodsSmallType2.Size = new System.Drawing.Size(195, 20);
            this.LpGoodsSmallType2.StyleController = this.layoutControl1;
            this.LpGoodsSmallType2.TabIndex = 468;
            // 
            // LpGoodsBigType2
            // 
            this.LpGoodsBigType2.Location = new System.Drawing.Point(316, 310);
            this.LpGoodsBigType2.Name = "LpGoodsBigType2";
            this.LpGoodsBigType2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LpGoodsBigType2.Properties.NullText = "";
            this.LpGoodsBigType2.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.LpGoodsBigType2.Size = new System.Drawing.Size(128, 20);
            this.LpGoodsBigType2.StyleController = this.layoutControl1;
            this.LpGoodsBigType2.TabIndex = 467;
            // 
            // LpGoodsSmallType3
            // 
            this.LpGoodsSmallType3.Location = new System.Drawing.Point(501, 334);
            this.LpGoodsSmallType3.Name = "LpGoodsSmallType3";
            this.LpGoodsSmallType3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LpGoodsSmallType3.Properties.NullText = "";
            this.LpGoodsSmallType3.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.LpGoodsSmallType3.Size = new System.Drawing.Size(195, 20);
            this.LpGoodsSmallType3.StyleController = this.layoutControl1;
            this.LpGoodsSmallType3.TabIndex = 471;
            // 
            // LpGoodsSmallType4
            // 
            this.LpGoodsSmallType4.Location = new System.Drawing.Point(501, 358);
            this.LpGoodsSmallType4.Name = "LpGoodsSmallType4";
            this.LpGoodsSmallType4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LpGoodsSmallType4.Properties.NullText = "";
            this.LpGoodsSmallType4.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.LpGoodsSmallType4.Size = new System.Drawing.Size(195, 20);
            this.LpGoodsSmallType4.StyleController = this.layoutControl1;
            this.LpGoodsSmallType4.TabIndex = 474;
            // 
            // LpGoodsSmallType5
            // 
            this.LpGoodsSmallType5.Location = new System.Drawing.Point(501, 382);
            this.LpGoodsSmallType5.Name = "LpGoodsSmallType5";
            this.LpGoodsSmallType5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LpGoodsSmallType5.Properties.NullText = "";
            this.LpGoodsSmallType5.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.LpGoodsSmallType5.Size = new System.Drawing.Size(195, 20);
            this.LpGoodsSmallType5.StyleController = this.layoutControl1;
            this.LpGoodsSmallType5.TabIndex = 477;
            // 
            // LpGoodsBigType5
            // 
            this.LpGoodsBigType5.Location = new System.Drawing.Point(316, 382);
            this.LpGoodsBigType5.Name = "LpGoodsBigType5";
            this.LpGoodsBigType5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LpGoodsBigType5.Properties.NullText = "";
            this.LpGoodsBigType5.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.LpGoodsBigType5.Size = new System.Drawing.Size(128, 20);
            this.LpGoodsBigType5.StyleController = this.layoutControl1;
            this.LpGoodsBigType5.TabIndex = 476;
            // 
            // LpGoodsBigType4
            // 
            this.LpGoodsBigType4.Location = new System.Drawing.Point(316, 358);
            this.LpGoodsBigType4.Name = "LpGoodsBigType4";
            this.LpGoodsBigType4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LpGoodsBigType4.Properties.NullText = "";
            this.LpGoodsBigType4.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.LpGoodsBigType4.Size = new System.Drawing.Size(128, 20);
            this.LpGoodsBigType4.StyleController = this.layoutControl1;
            this.LpGoodsBigType4.TabIndex = 473;
            // 
            // LpGoodsBigType3
            // 
            this.LpGoodsBigType3.Location = new System.Drawing.Point(316, 334);
            this.LpGoodsBigType3.Name = "LpGoodsBigType3";
            this.LpGoodsBigType3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LpGoodsBigType3.Properties.NullText = "";
            this.LpGoodsBigType3.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.LpGoodsBigType3.Size = new System.Drawing.Size(128, 20);
            this.LpGoodsBigType3.StyleController = this.layoutControl1;
            this.LpGoodsBigType3.TabIndex = 470;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem14,
            this.layoutControlItem20,
            this.layoutControlItem6,
            this.layoutControlItem22,
            this.layoutControlItem8,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem28,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem32,
            this.layoutControlItem27,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem24,
            this.layoutControlItem21,
            this.layoutControlItem17,
            this.layoutControlItem31,
            this.layoutControlItem30,
            this.layoutControlItem16,
            this.layoutControlItem37,
            this.layoutControlItem36,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem25,
            this.layoutControlItem15,
            this.layoutControlItem33,
            this.layoutControlItem23,
            this.layoutControlItem4,
            this.layoutControlItem26,
            this.layoutControlItem35,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutControlItem7,
            this.layoutControlItem42,
            this.layoutControlItem9,
            this.layoutControlItem34,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlItem5,
            this.layoutControlItem29,
            this.layoutControlItem49,
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.layoutControlItem57,
            this.layoutControlItem59,
            this.layoutControlItem54,
            this.layoutControlItem63,
            this.layoutControlItem65,
            this.layoutControlItem56,
            this.layoutControlItem70,
            this.layoutControlItem71,
            this.layoutControlItem58,
            this.layoutControlItem64,
            this.emptySpaceItem1,
            this.layoutControlItem69,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItem72,
            this.emptySpaceItem4,
            this.layoutControlItem53,
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.layoutControlItem62,
            this.layoutControlItem55,
            this.layoutControlItem66,
            this.layoutControlItem67,
            this.layoutControlItem68,
            this.layoutControlItem73,
            this.emptySpaceItem5,
            this.layoutControlItem74,
            this.layoutControlItem75,
            this.layoutControlItem76,
            this.layoutControlItem50,
            this.layoutControlItem77,
            this.layoutControlItem78,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.layoutControlItem79});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1780, 431);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem1.Control = this.txtWaybillNo;
            this.layoutControlItem1.CustomizationFormText = "运单号";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(268, 26);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(268, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(268, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "运单号";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.labelControl1;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem14.Location = new System.Drawing.Point(1053, 0);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(66, 30);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(66, 30);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(66, 30);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "layoutControlItem5";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.labelControl2;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem20.Location = new System.Drawing.Point(1119, 0);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(101, 30);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(101, 30);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(101, 30);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "layoutControlItem7";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem6.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem6.Control = this.txtSendPeople;
            this.layoutControlItem6.CustomizationFormText = "寄件人";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(268, 26);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(268, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(268, 26);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "寄件人";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem22.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem22.Control = this.TxtRemarks;
            this.layoutControlItem22.CustomizationFormText = "查询描述      ";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(494, 118);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(494, 118);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(494, 125);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "申报原因";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem8.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem8.Control = this.txtReceiverName;
            this.layoutControlItem8.CustomizationFormText = "收件人";
            this.layoutControlItem8.Location = new System.Drawing.Point(494, 30);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(262, 24);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(262, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(262, 26);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "收件人";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem3.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem3.Control = this.lpFYComplaintType;
            this.layoutControlItem3.CustomizationFormText = "上报大类";
            this.layoutControlItem3.Location = new System.Drawing.Point(268, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(226, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(226, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(226, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "上报大类";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem2.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem2.Control = this.cbbSmallApplyType;
            this.layoutControlItem2.CustomizationFormText = "上报小类";
            this.layoutControlItem2.Location = new System.Drawing.Point(494, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(262, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(262, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(262, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "上报小类";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem28.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem28.Control = this.txtGoodsType;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(268, 24);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(268, 24);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(268, 24);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "货物类型";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem10.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem10.Control = this.txtReceiverAddress;
            this.layoutControlItem10.CustomizationFormText = "收件地址";
            this.layoutControlItem10.Location = new System.Drawing.Point(494, 56);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(519, 24);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(519, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(519, 24);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "收件地址";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem11.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem11.Control = this.TxtBaoJiaPrice;
            this.layoutControlItem11.Location = new System.Drawing.Point(268, 80);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(226, 26);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(226, 26);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(226, 26);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "保价金额";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem12.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem12.Control = this.txtGoodsName;
            this.layoutControlItem12.CustomizationFormText = "货物名称";
            this.layoutControlItem12.Location = new System.Drawing.Point(268, 56);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(226, 24);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(226, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(226, 24);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "货物名称";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem13.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem13.Control = this.txtWorth;
            this.layoutControlItem13.CustomizationFormText = "交易金额";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(205, 26);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(205, 26);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(205, 26);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "交易金额";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem32.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem32.Control = this.txtApplyerStation;
            this.layoutControlItem32.CustomizationFormText = "申报网点      ";
            this.layoutControlItem32.Location = new System.Drawing.Point(494, 128);
            this.layoutControlItem32.MaxSize = new System.Drawing.Size(262, 24);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(262, 24);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(262, 24);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.Text = "申报网点      ";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem27.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem27.Control = this.txtApplyerPrice;
            this.layoutControlItem27.CustomizationFormText = "索赔金额";
            this.layoutControlItem27.Location = new System.Drawing.Point(494, 80);
            this.layoutControlItem27.MaxSize = new System.Drawing.Size(262, 24);
            this.layoutControlItem27.MinSize = new System.Drawing.Size(262, 24);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(262, 24);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem27.Text = "索赔金额";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.TxtLogisticsCompany;
            this.layoutControlItem18.CustomizationFormText = "补发公司";
            this.layoutControlItem18.Location = new System.Drawing.Point(494, 104);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(262, 24);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(262, 24);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(262, 24);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "补发公司";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.TxtLogisticsNo;
            this.layoutControlItem19.CustomizationFormText = "补发单号";
            this.layoutControlItem19.Location = new System.Drawing.Point(756, 104);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(257, 24);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(257, 24);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(257, 24);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "补发单号";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem24.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem24.Control = this.lpAccountType;
            this.layoutControlItem24.CustomizationFormText = "账户类型";
            this.layoutControlItem24.Location = new System.Drawing.Point(1013, 80);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(290, 24);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(290, 24);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(761, 24);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "账户类型";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem21.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem21.Control = this.txtResponsStation;
            this.layoutControlItem21.CustomizationFormText = "责任网点";
            this.layoutControlItem21.Location = new System.Drawing.Point(756, 128);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(257, 24);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(257, 24);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(257, 24);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "责任网点";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.TxtCreateTime;
            this.layoutControlItem17.Location = new System.Drawing.Point(494, 152);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(262, 24);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(262, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(262, 26);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "申报日期";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.labelControl4;
            this.layoutControlItem31.Location = new System.Drawing.Point(1352, 0);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(42, 30);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(42, 30);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(42, 30);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.lblComplaintTips;
            this.layoutControlItem30.Location = new System.Drawing.Point(1394, 0);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(168, 30);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(168, 30);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(168, 30);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.labelControl3;
            this.layoutControlItem16.Location = new System.Drawing.Point(1220, 0);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(132, 30);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(132, 30);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(132, 30);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem37.AppearanceItemCaption.ForeColor = System.Drawing.Color.Green;
            this.layoutControlItem37.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem37.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem37.Control = this.TxtWeiGuiStation;
            this.layoutControlItem37.CustomizationFormText = "违规方";
            this.layoutControlItem37.Location = new System.Drawing.Point(494, 178);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(262, 33);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(262, 33);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(262, 33);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "违规方";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.simpleButton2;
            this.layoutControlItem36.Location = new System.Drawing.Point(808, 178);
            this.layoutControlItem36.MaxSize = new System.Drawing.Size(51, 33);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(51, 33);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(51, 33);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem38.AppearanceItemCaption.ForeColor = System.Drawing.Color.Green;
            this.layoutControlItem38.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem38.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem38.Control = this.textBox1;
            this.layoutControlItem38.CustomizationFormText = "手续费";
            this.layoutControlItem38.Location = new System.Drawing.Point(859, 178);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(121, 33);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(121, 33);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(121, 33);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "手续费";
            this.layoutControlItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(39, 14);
            this.layoutControlItem38.TextToControlDistance = 5;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.BtnAddPrice;
            this.layoutControlItem39.Location = new System.Drawing.Point(1014, 178);
            this.layoutControlItem39.MaxSize = new System.Drawing.Size(70, 33);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(70, 33);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(70, 33);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem25.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem25.Control = this.TxtApplyerName;
            this.layoutControlItem25.CustomizationFormText = "账户姓名";
            this.layoutControlItem25.Location = new System.Drawing.Point(756, 80);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(257, 24);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(257, 24);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(257, 24);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "账户姓名";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.TxtReportTime;
            this.layoutControlItem15.Location = new System.Drawing.Point(756, 152);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(257, 24);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(257, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(257, 26);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "转正式仲裁日期";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.TxtUpdateReportTime;
            this.layoutControlItem33.Location = new System.Drawing.Point(1013, 154);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(290, 24);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(290, 24);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(761, 24);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.Text = "最新修改上报日期";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem23.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem23.Control = this.TxtApplyerUserName;
            this.layoutControlItem23.CustomizationFormText = "申报人";
            this.layoutControlItem23.Location = new System.Drawing.Point(1013, 104);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(154, 24);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(154, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(154, 24);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.Text = "申报人";
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem23.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.TxtBranceApproveTime;
            this.layoutControlItem4.Location = new System.Drawing.Point(1013, 30);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(290, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(290, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(761, 26);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "客户实际收到日期";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem26.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem26.Control = this.txtAlipayAccount;
            this.layoutControlItem26.CustomizationFormText = "账户";
            this.layoutControlItem26.Location = new System.Drawing.Point(1013, 56);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(290, 24);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(290, 24);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(761, 24);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.Text = "账户";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.simpleButton1;
            this.layoutControlItem35.Location = new System.Drawing.Point(756, 178);
            this.layoutControlItem35.MaxSize = new System.Drawing.Size(52, 33);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(52, 33);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(52, 33);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.labelControl5;
            this.layoutControlItem40.Location = new System.Drawing.Point(1170, 178);
            this.layoutControlItem40.MaxSize = new System.Drawing.Size(85, 33);
            this.layoutControlItem40.MinSize = new System.Drawing.Size(85, 33);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(85, 33);
            this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.labelControl6;
            this.layoutControlItem41.Location = new System.Drawing.Point(1255, 178);
            this.layoutControlItem41.MaxSize = new System.Drawing.Size(80, 33);
            this.layoutControlItem41.MinSize = new System.Drawing.Size(80, 33);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(80, 33);
            this.layoutControlItem41.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtSendTelephoneNo;
            this.layoutControlItem7.Location = new System.Drawing.Point(268, 30);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(226, 26);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(226, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(226, 26);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "寄件电话";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.txtReceiverPhone;
            this.layoutControlItem42.Location = new System.Drawing.Point(756, 30);
            this.layoutControlItem42.MaxSize = new System.Drawing.Size(257, 26);
            this.layoutControlItem42.MinSize = new System.Drawing.Size(257, 26);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(257, 26);
            this.layoutControlItem42.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem42.Text = "收件电话";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.TxtApplyerNamePhone;
            this.layoutControlItem9.Location = new System.Drawing.Point(1013, 128);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(290, 26);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(290, 26);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(761, 26);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "联系电话";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.btn_PicShow;
            this.layoutControlItem34.Location = new System.Drawing.Point(494, 211);
            this.layoutControlItem34.MaxSize = new System.Drawing.Size(102, 42);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(102, 42);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(102, 44);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.simpleButton3;
            this.layoutControlItem43.Location = new System.Drawing.Point(1084, 178);
            this.layoutControlItem43.MaxSize = new System.Drawing.Size(86, 33);
            this.layoutControlItem43.MinSize = new System.Drawing.Size(86, 33);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(86, 33);
            this.layoutControlItem43.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.labelControl7;
            this.layoutControlItem44.Location = new System.Drawing.Point(1150, 211);
            this.layoutControlItem44.MaxSize = new System.Drawing.Size(171, 44);
            this.layoutControlItem44.MinSize = new System.Drawing.Size(171, 44);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(624, 44);
            this.layoutControlItem44.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.btnDetail;
            this.layoutControlItem45.Location = new System.Drawing.Point(205, 80);
            this.layoutControlItem45.MaxSize = new System.Drawing.Size(63, 26);
            this.layoutControlItem45.MinSize = new System.Drawing.Size(63, 26);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(63, 26);
            this.layoutControlItem45.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.labelControl8;
            this.layoutControlItem46.Location = new System.Drawing.Point(1562, 0);
            this.layoutControlItem46.MinSize = new System.Drawing.Size(6, 27);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(106, 30);
            this.layoutControlItem46.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.btnGroup;
            this.layoutControlItem47.Location = new System.Drawing.Point(596, 211);
            this.layoutControlItem47.MaxSize = new System.Drawing.Size(98, 42);
            this.layoutControlItem47.MinSize = new System.Drawing.Size(98, 42);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(98, 44);
            this.layoutControlItem47.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.labAccusationFlag;
            this.layoutControlItem48.Location = new System.Drawing.Point(1063, 211);
            this.layoutControlItem48.MaxSize = new System.Drawing.Size(87, 44);
            this.layoutControlItem48.MinSize = new System.Drawing.Size(87, 44);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(87, 44);
            this.layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.bntUrge;
            this.layoutControlItem5.Location = new System.Drawing.Point(816, 211);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(80, 42);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(80, 42);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(80, 44);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.LblWorryFreeLabel;
            this.layoutControlItem29.Location = new System.Drawing.Point(896, 211);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(167, 44);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(167, 44);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(167, 44);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.txtCustomerCode;
            this.layoutControlItem49.CustomizationFormText = "客户K码";
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem49.MaxSize = new System.Drawing.Size(268, 24);
            this.layoutControlItem49.MinSize = new System.Drawing.Size(268, 24);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(268, 24);
            this.layoutControlItem49.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem49.Text = "客户K码";
            this.layoutControlItem49.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.txtCustomerName;
            this.layoutControlItem51.Location = new System.Drawing.Point(268, 106);
            this.layoutControlItem51.MaxSize = new System.Drawing.Size(226, 24);
            this.layoutControlItem51.MinSize = new System.Drawing.Size(226, 24);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(226, 24);
            this.layoutControlItem51.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem51.Text = "客户名称";
            this.layoutControlItem51.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem52.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem52.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem52.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem52.Control = this.autoTxtGoodsName1;
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 279);
            this.layoutControlItem52.MaxSize = new System.Drawing.Size(151, 24);
            this.layoutControlItem52.MinSize = new System.Drawing.Size(151, 24);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(151, 24);
            this.layoutControlItem52.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem52.Text = "物品名称";
            this.layoutControlItem52.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(52, 14);
            this.layoutControlItem52.TextToControlDistance = 5;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.txtBrandName1;
            this.layoutControlItem57.Location = new System.Drawing.Point(151, 279);
            this.layoutControlItem57.MaxSize = new System.Drawing.Size(107, 24);
            this.layoutControlItem57.MinSize = new System.Drawing.Size(107, 24);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(107, 24);
            this.layoutControlItem57.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem57.Text = "品牌";
            this.layoutControlItem57.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem57.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem57.TextToControlDistance = 5;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.LpGoodsSmallType1;
            this.layoutControlItem59.Location = new System.Drawing.Point(443, 279);
            this.layoutControlItem59.MaxSize = new System.Drawing.Size(252, 26);
            this.layoutControlItem59.MinSize = new System.Drawing.Size(252, 26);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(252, 26);
            this.layoutControlItem59.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem59.Text = "物品小类";
            this.layoutControlItem59.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem59.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem59.TextToControlDistance = 5;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem54.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem54.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem54.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem54.Control = this.autoTxtGoodsName3;
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 327);
            this.layoutControlItem54.MaxSize = new System.Drawing.Size(151, 26);
            this.layoutControlItem54.MinSize = new System.Drawing.Size(151, 26);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(151, 26);
            this.layoutControlItem54.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem54.Text = "物品名称";
            this.layoutControlItem54.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(52, 14);
            this.layoutControlItem54.TextToControlDistance = 5;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.txtBrandName3;
            this.layoutControlItem63.Location = new System.Drawing.Point(151, 327);
            this.layoutControlItem63.MaxSize = new System.Drawing.Size(107, 26);
            this.layoutControlItem63.MinSize = new System.Drawing.Size(107, 26);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(107, 26);
            this.layoutControlItem63.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem63.Text = "品牌";
            this.layoutControlItem63.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem63.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem63.TextToControlDistance = 5;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.LpGoodsSmallType3;
            this.layoutControlItem65.Location = new System.Drawing.Point(443, 329);
            this.layoutControlItem65.MaxSize = new System.Drawing.Size(252, 24);
            this.layoutControlItem65.MinSize = new System.Drawing.Size(252, 24);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(252, 24);
            this.layoutControlItem65.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem65.Text = "物品小类";
            this.layoutControlItem65.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem65.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem65.TextToControlDistance = 5;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem56.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem56.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem56.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem56.Control = this.autoTxtGoodsName5;
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 377);
            this.layoutControlItem56.MaxSize = new System.Drawing.Size(151, 24);
            this.layoutControlItem56.MinSize = new System.Drawing.Size(151, 24);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(151, 24);
            this.layoutControlItem56.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem56.Text = "物品名称";
            this.layoutControlItem56.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem56.TextSize = new System.Drawing.Size(52, 14);
            this.layoutControlItem56.TextToControlDistance = 5;
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.LpGoodsBigType5;
            this.layoutControlItem70.Location = new System.Drawing.Point(258, 377);
            this.layoutControlItem70.MaxSize = new System.Drawing.Size(185, 24);
            this.layoutControlItem70.MinSize = new System.Drawing.Size(185, 24);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(185, 24);
            this.layoutControlItem70.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem70.Text = "物品大类";
            this.layoutControlItem70.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem70.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem70.TextToControlDistance = 5;
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.LpGoodsSmallType5;
            this.layoutControlItem71.Location = new System.Drawing.Point(443, 377);
            this.layoutControlItem71.MaxSize = new System.Drawing.Size(252, 24);
            this.layoutControlItem71.MinSize = new System.Drawing.Size(252, 24);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(252, 24);
            this.layoutControlItem71.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem71.Text = "物品小类";
            this.layoutControlItem71.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem71.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem71.TextToControlDistance = 5;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.LpGoodsBigType1;
            this.layoutControlItem58.Location = new System.Drawing.Point(258, 279);
            this.layoutControlItem58.MaxSize = new System.Drawing.Size(185, 26);
            this.layoutControlItem58.MinSize = new System.Drawing.Size(185, 26);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(185, 26);
            this.layoutControlItem58.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem58.Text = "物品大类";
            this.layoutControlItem58.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem58.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem58.TextToControlDistance = 5;
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.LpGoodsBigType3;
            this.layoutControlItem64.Location = new System.Drawing.Point(258, 329);
            this.layoutControlItem64.MaxSize = new System.Drawing.Size(185, 24);
            this.layoutControlItem64.MinSize = new System.Drawing.Size(185, 24);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(185, 24);
            this.layoutControlItem64.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem64.Text = "物品大类";
            this.layoutControlItem64.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem64.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem64.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(695, 353);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(1079, 48);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(1079, 48);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1079, 48);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.txtBrandName5;
            this.layoutControlItem69.Location = new System.Drawing.Point(151, 377);
            this.layoutControlItem69.MaxSize = new System.Drawing.Size(107, 24);
            this.layoutControlItem69.MinSize = new System.Drawing.Size(107, 24);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(107, 24);
            this.layoutControlItem69.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem69.Text = "品牌";
            this.layoutControlItem69.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem69.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem69.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(863, 279);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(911, 26);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(911, 26);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(911, 26);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(695, 305);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(1079, 48);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(1079, 48);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(1079, 48);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.textEdit1;
            this.layoutControlItem72.Location = new System.Drawing.Point(1167, 104);
            this.layoutControlItem72.MaxSize = new System.Drawing.Size(135, 24);
            this.layoutControlItem72.MinSize = new System.Drawing.Size(135, 24);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(135, 24);
            this.layoutControlItem72.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem72.Text = "内件数量";
            this.layoutControlItem72.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem72.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem72.TextToControlDistance = 5;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(1302, 104);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(19, 24);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(19, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(472, 24);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem53.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem53.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem53.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem53.Control = this.autoTxtGoodsName2;
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 303);
            this.layoutControlItem53.MaxSize = new System.Drawing.Size(151, 24);
            this.layoutControlItem53.MinSize = new System.Drawing.Size(151, 24);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(151, 24);
            this.layoutControlItem53.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem53.Text = "物品名称";
            this.layoutControlItem53.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem53.TextSize = new System.Drawing.Size(52, 14);
            this.layoutControlItem53.TextToControlDistance = 5;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.txtBrandName2;
            this.layoutControlItem60.Location = new System.Drawing.Point(151, 303);
            this.layoutControlItem60.MaxSize = new System.Drawing.Size(107, 24);
            this.layoutControlItem60.MinSize = new System.Drawing.Size(107, 24);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(107, 24);
            this.layoutControlItem60.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem60.Text = "品牌";
            this.layoutControlItem60.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem60.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem60.TextToControlDistance = 5;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.LpGoodsBigType2;
            this.layoutControlItem61.Location = new System.Drawing.Point(258, 305);
            this.layoutControlItem61.MaxSize = new System.Drawing.Size(185, 24);
            this.layoutControlItem61.MinSize = new System.Drawing.Size(185, 24);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(185, 24);
            this.layoutControlItem61.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem61.Text = "物品大类";
            this.layoutControlItem61.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem61.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem61.TextToControlDistance = 5;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.LpGoodsSmallType2;
            this.layoutControlItem62.Location = new System.Drawing.Point(443, 305);
            this.layoutControlItem62.MaxSize = new System.Drawing.Size(252, 24);
            this.layoutControlItem62.MinSize = new System.Drawing.Size(252, 24);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(252, 24);
            this.layoutControlItem62.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem62.Text = "物品小类";
            this.layoutControlItem62.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem62.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem62.TextToControlDistance = 5;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem55.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem55.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem55.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem55.Control = this.autoTxtGoodsName4;
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 353);
            this.layoutControlItem55.MaxSize = new System.Drawing.Size(151, 24);
            this.layoutControlItem55.MinSize = new System.Drawing.Size(151, 24);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(151, 24);
            this.layoutControlItem55.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem55.Text = "物品名称";
            this.layoutControlItem55.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem55.TextSize = new System.Drawing.Size(52, 14);
            this.layoutControlItem55.TextToControlDistance = 5;
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.txtBrandName4;
            this.layoutControlItem66.Location = new System.Drawing.Point(151, 353);
            this.layoutControlItem66.MaxSize = new System.Drawing.Size(107, 24);
            this.layoutControlItem66.MinSize = new System.Drawing.Size(107, 24);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(107, 24);
            this.layoutControlItem66.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem66.Text = "品牌";
            this.layoutControlItem66.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem66.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem66.TextToControlDistance = 5;
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.LpGoodsBigType4;
            this.layoutControlItem67.Location = new System.Drawing.Point(258, 353);
            this.layoutControlItem67.MaxSize = new System.Drawing.Size(185, 24);
            this.layoutControlItem67.MinSize = new System.Drawing.Size(185, 24);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(185, 24);
            this.layoutControlItem67.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem67.Text = "物品大类";
            this.layoutControlItem67.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem67.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem67.TextToControlDistance = 5;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.LpGoodsSmallType4;
            this.layoutControlItem68.Location = new System.Drawing.Point(443, 353);
            this.layoutControlItem68.MaxSize = new System.Drawing.Size(252, 24);
            this.layoutControlItem68.MinSize = new System.Drawing.Size(252, 24);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(252, 24);
            this.layoutControlItem68.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem68.Text = "物品小类";
            this.layoutControlItem68.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem68.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem68.TextToControlDistance = 5;
            // 
            // layoutControlItem73
            // 
            this.layoutControlItem73.Control = this.btn_updateGoodsList;
            this.layoutControlItem73.Location = new System.Drawing.Point(695, 279);
            this.layoutControlItem73.MaxSize = new System.Drawing.Size(168, 26);
            this.layoutControlItem73.MinSize = new System.Drawing.Size(168, 26);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(168, 26);
            this.layoutControlItem73.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem73.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem73.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(1668, 0);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(106, 26);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(106, 30);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Control = this.textEdit2;
            this.layoutControlItem74.Location = new System.Drawing.Point(756, 0);
            this.layoutControlItem74.MaxSize = new System.Drawing.Size(210, 30);
            this.layoutControlItem74.MinSize = new System.Drawing.Size(210, 30);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(210, 30);
            this.layoutControlItem74.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem74.Text = "短少数量/重量";
            this.layoutControlItem74.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.lblRefund;
            this.layoutControlItem75.Location = new System.Drawing.Point(966, 0);
            this.layoutControlItem75.MaxSize = new System.Drawing.Size(87, 30);
            this.layoutControlItem75.MinSize = new System.Drawing.Size(87, 30);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(87, 30);
            this.layoutControlItem75.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem75.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem75.TextVisible = false;
            // 
            // layoutControlItem76
            // 
            this.layoutControlItem76.Control = this.labelControl9;
            this.layoutControlItem76.Location = new System.Drawing.Point(1335, 178);
            this.layoutControlItem76.MaxSize = new System.Drawing.Size(439, 33);
            this.layoutControlItem76.MinSize = new System.Drawing.Size(439, 33);
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlItem76.Size = new System.Drawing.Size(439, 33);
            this.layoutControlItem76.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem76.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem76.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.btnCharge;
            this.layoutControlItem50.Location = new System.Drawing.Point(694, 211);
            this.layoutControlItem50.MaxSize = new System.Drawing.Size(122, 42);
            this.layoutControlItem50.MinSize = new System.Drawing.Size(122, 42);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(122, 44);
            this.layoutControlItem50.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem50.TextVisible = false;
            // 
            // layoutControlItem77
            // 
            this.layoutControlItem77.Control = this.txtisSettlement;
            this.layoutControlItem77.Location = new System.Drawing.Point(0, 255);
            this.layoutControlItem77.MaxSize = new System.Drawing.Size(359, 24);
            this.layoutControlItem77.MinSize = new System.Drawing.Size(359, 24);
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.Size = new System.Drawing.Size(359, 24);
            this.layoutControlItem77.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem77.Text = "预计是否结算商家";
            this.layoutControlItem77.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem78
            // 
            this.layoutControlItem78.Control = this.labelControl10;
            this.layoutControlItem78.Location = new System.Drawing.Point(359, 255);
            this.layoutControlItem78.MaxSize = new System.Drawing.Size(733, 24);
            this.layoutControlItem78.MinSize = new System.Drawing.Size(733, 24);
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new System.Drawing.Size(733, 24);
            this.layoutControlItem78.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem78.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem78.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 401);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(1774, 24);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(1092, 255);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(682, 24);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(682, 24);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(682, 24);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(774, 79);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(181, 20);
            this.checkBox1.TabIndex = 25;
            this.checkBox1.Text = "已补发";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(985, 183);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(30, 29);
            this.simpleButton4.StyleController = this.layoutControl1;
            this.simpleButton4.TabIndex = 485;
            this.simpleButton4.Text = "1/2";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // layoutControlItem79
            // 
            this.layoutControlItem79.Control = this.simpleButton4;
            this.layoutControlItem79.Location = new System.Drawing.Point(980, 178);
            this.layoutControlItem79.MaxSize = new System.Drawing.Size(34, 33);
            this.layoutControlItem79.MinSize = new System.Drawing.Size(34, 33);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Size = new System.Drawing.Size(34, 33);
            this.layoutControlItem79.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem79.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem79.TextVisible = false;
            // 
            // UcArbitrationOfficeBaseInfoSearchbyM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UcArbitrationOfficeBaseInfoSearchbyM";
            this.Size = new System.Drawing.Size(1335, 373);
            this.Load += new System.EventHandler(this.UcArbitrationOfficeBaseInfoSearchbyM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtApplyerNamePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendTelephoneNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUpdateReportTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBaoJiaPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCreateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReportTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBranceApproveTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lpFYComplaintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallApplyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPeople.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLogisticsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLogisticsCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtApplyerUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lpAccountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyerStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlipayAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyerPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtApplyerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtWeiGuiStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

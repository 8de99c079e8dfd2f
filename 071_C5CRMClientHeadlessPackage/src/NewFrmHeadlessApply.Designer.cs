using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.HeadlessPackage
{
    public partial class NewFrmHeadlessApply : FrmBase
    {
        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtReciveAddress = new DevExpress.XtraEditors.TextEdit();
            this.ccbReciveTown = new DevExpress.XtraEditors.LookUpEdit();
            this.ccbReciveCity = new DevExpress.XtraEditors.LookUpEdit();
            this.ccbReciveProv = new DevExpress.XtraEditors.LookUpEdit();
            this.txtSendAddress = new DevExpress.XtraEditors.TextEdit();
            this.ccbSendTown = new DevExpress.XtraEditors.LookUpEdit();
            this.ccbSendCity = new DevExpress.XtraEditors.LookUpEdit();
            this.ccbSendProv = new DevExpress.XtraEditors.LookUpEdit();
            this.btnMatch = new DevExpress.XtraEditors.SimpleButton();
            this.txtBills = new DevExpress.XtraEditors.MemoEdit();
            this.txtOther = new DevExpress.XtraEditors.MemoEdit();
            this.chkSendMsg = new DevExpress.XtraEditors.CheckEdit();
            this.btnAddImage = new DevExpress.XtraEditors.SimpleButton();
            this.txtOutAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.imageSlider1 = new DevExpress.XtraEditors.Controls.ImageSlider();
            this.txtCat2Label = new DevExpress.XtraEditors.TextEdit();
            this.txtCat1Label = new DevExpress.XtraEditors.TextEdit();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.txtCreateUserTel = new DevExpress.XtraEditors.TextEdit();
            this.txtNumber = new DevExpress.XtraEditors.TextEdit();
            this.cbbGoodsType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtWeight = new DevExpress.XtraEditors.TextEdit();
            this.txtReciverTel = new DevExpress.XtraEditors.TextEdit();
            this.txtSenderTel = new DevExpress.XtraEditors.TextEdit();
            this.txtReciverName = new DevExpress.XtraEditors.TextEdit();
            this.txtSenderName = new DevExpress.XtraEditors.TextEdit();
            this.txtInCompany = new DevExpress.XtraEditors.TextEdit();
            this.ccbInProv2 = new DevExpress.XtraEditors.LookUpEdit();
            this.txtInAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.txtInAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.ccbInCity2 = new DevExpress.XtraEditors.LookUpEdit();
            this.ccbInTown2 = new DevExpress.XtraEditors.LookUpEdit();
            this.ccbInCity1 = new DevExpress.XtraEditors.LookUpEdit();
            this.ccbInTown1 = new DevExpress.XtraEditors.LookUpEdit();
            this.ccbOutProv2 = new DevExpress.XtraEditors.LookUpEdit();
            this.txtOutCompany = new DevExpress.XtraEditors.TextEdit();
            this.txtOutAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.ccbOutCity2 = new DevExpress.XtraEditors.LookUpEdit();
            this.ccbOutTown2 = new DevExpress.XtraEditors.LookUpEdit();
            this.ccbOutCity1 = new DevExpress.XtraEditors.LookUpEdit();
            this.ccbOutTown1 = new DevExpress.XtraEditors.LookUpEdit();
            this.txtInTel = new DevExpress.XtraEditors.TextEdit();
            this.txtOutTel = new DevExpress.XtraEditors.TextEdit();
            this.ccbInProv1 = new DevExpress.XtraEditors.LookUpEdit();
            this.ccbOutProv1 = new DevExpress.XtraEditors.LookUpEdit();
            this.txtOutProduct = new DevExpress.XtraEditors.TextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtFourSegment2 = new DevExpress.XtraEditors.TextEdit();
            this.txtFourSegment3 = new DevExpress.XtraEditors.TextEdit();
            this.txtFourSegment1 = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtThreeSegment2 = new DevExpress.XtraEditors.TextEdit();
            this.txtThreeSegment3 = new DevExpress.XtraEditors.TextEdit();
            this.txtThreeSegment1 = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTwoSegment2 = new DevExpress.XtraEditors.TextEdit();
            this.txtTwoSegment3 = new DevExpress.XtraEditors.TextEdit();
            this.txtTwoSegment1 = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtOneSegment2 = new DevExpress.XtraEditors.TextEdit();
            this.txtOneSegment3 = new DevExpress.XtraEditors.TextEdit();
            this.txtOneSegment1 = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtBill17 = new DevExpress.XtraEditors.TextEdit();
            this.txtBill18 = new DevExpress.XtraEditors.TextEdit();
            this.txtBill16 = new DevExpress.XtraEditors.TextEdit();
            this.txtBill14 = new DevExpress.XtraEditors.TextEdit();
            this.txtBill15 = new DevExpress.XtraEditors.TextEdit();
            this.txtBill13 = new DevExpress.XtraEditors.TextEdit();
            this.txtBill11 = new DevExpress.XtraEditors.TextEdit();
            this.txtBill12 = new DevExpress.XtraEditors.TextEdit();
            this.txtBill10 = new DevExpress.XtraEditors.TextEdit();
            this.txtBill8 = new DevExpress.XtraEditors.TextEdit();
            this.txtBill9 = new DevExpress.XtraEditors.TextEdit();
            this.txtBill7 = new DevExpress.XtraEditors.TextEdit();
            this.txtBill5 = new DevExpress.XtraEditors.TextEdit();
            this.txtBill6 = new DevExpress.XtraEditors.TextEdit();
            this.txtBill4 = new DevExpress.XtraEditors.TextEdit();
            this.txtBill2 = new DevExpress.XtraEditors.TextEdit();
            this.txtBill3 = new DevExpress.XtraEditors.TextEdit();
            this.txtBill1 = new DevExpress.XtraEditors.TextEdit();
            this.txtCreateStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.galleryControl1 = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txtOrderNum = new DevExpress.XtraEditors.TextEdit();
            this.txtInProduct = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciUnCar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgInPackInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgOutPackInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.inputAllowProvider1 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReciveAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbReciveTown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbReciveCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbReciveProv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbSendTown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbSendCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbSendProv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBills.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOther.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendMsg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutAddress1.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageSlider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCat2Label.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCat1Label.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUserTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGoodsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReciverTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenderTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReciverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenderName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbInProv2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbInCity2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbInTown2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbInCity1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbInTown1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbOutProv2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbOutCity2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbOutTown2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbOutCity1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbOutTown1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbInProv1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbOutProv1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFourSegment2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFourSegment3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFourSegment1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThreeSegment2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThreeSegment3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThreeSegment1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTwoSegment2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTwoSegment3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTwoSegment1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOneSegment2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOneSegment3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOneSegment1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).BeginInit();
            this.galleryControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUnCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgInPackInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgOutPackInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.label4);
            this.layoutControl1.Controls.Add(this.label5);
            this.layoutControl1.Controls.Add(this.txtReciveAddress);
            this.layoutControl1.Controls.Add(this.ccbReciveTown);
            this.layoutControl1.Controls.Add(this.ccbReciveCity);
            this.layoutControl1.Controls.Add(this.ccbReciveProv);
            this.layoutControl1.Controls.Add(this.txtSendAddress);
            this.layoutControl1.Controls.Add(this.ccbSendTown);
            this.layoutControl1.Controls.Add(this.ccbSendCity);
            this.layoutControl1.Controls.Add(this.ccbSendProv);
            this.layoutControl1.Controls.Add(this.btnMatch);
            this.layoutControl1.Controls.Add(this.txtBills);
            this.layoutControl1.Controls.Add(this.txtOther);
            this.layoutControl1.Controls.Add(this.chkSendMsg);
            this.layoutControl1.Controls.Add(this.btnAddImage);
            this.layoutControl1.Controls.Add(this.txtOutAddress1);
            this.layoutControl1.Controls.Add(this.btnReset);
            this.layoutControl1.Controls.Add(this.simpleButton3);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.panel1);
            this.layoutControl1.Controls.Add(this.txtCat2Label);
            this.layoutControl1.Controls.Add(this.txtCat1Label);
            this.layoutControl1.Controls.Add(this.radioGroup1);
            this.layoutControl1.Controls.Add(this.txtCreateUserTel);
            this.layoutControl1.Controls.Add(this.txtNumber);
            this.layoutControl1.Controls.Add(this.cbbGoodsType);
            this.layoutControl1.Controls.Add(this.txtWeight);
            this.layoutControl1.Controls.Add(this.txtReciverTel);
            this.layoutControl1.Controls.Add(this.txtSenderTel);
            this.layoutControl1.Controls.Add(this.txtReciverName);
            this.layoutControl1.Controls.Add(this.txtSenderName);
            this.layoutControl1.Controls.Add(this.txtInCompany);
            this.layoutControl1.Controls.Add(this.ccbInProv2);
            this.layoutControl1.Controls.Add(this.txtInAddress2);
            this.layoutControl1.Controls.Add(this.txtInAddress1);
            this.layoutControl1.Controls.Add(this.ccbInCity2);
            this.layoutControl1.Controls.Add(this.ccbInTown2);
            this.layoutControl1.Controls.Add(this.ccbInCity1);
            this.layoutControl1.Controls.Add(this.ccbInTown1);
            this.layoutControl1.Controls.Add(this.ccbOutProv2);
            this.layoutControl1.Controls.Add(this.txtOutCompany);
            this.layoutControl1.Controls.Add(this.txtOutAddress2);
            this.layoutControl1.Controls.Add(this.ccbOutCity2);
            this.layoutControl1.Controls.Add(this.ccbOutTown2);
            this.layoutControl1.Controls.Add(this.ccbOutCity1);
            this.layoutControl1.Controls.Add(this.ccbOutTown1);
            this.layoutControl1.Controls.Add(this.txtInTel);
            this.layoutControl1.Controls.Add(this.txtOutTel);
            this.layoutControl1.Controls.Add(this.ccbInProv1);
            this.layoutControl1.Controls.Add(this.ccbOutProv1);
            this.layoutControl1.Controls.Add(this.txtOutProduct);
            this.layoutControl1.Controls.Add(this.panelControl2);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.txtCreateStation);
            this.layoutControl1.Controls.Add(this.galleryControl1);
            this.layoutControl1.Controls.Add(this.txtRemark);
            this.layoutControl1.Controls.Add(this.txtOrderNum);
            this.layoutControl1.Controls.Add(this.txtInProduct);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(563, 560, 250, 381);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1156, 675);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(664, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 20);
            this.label4.TabIndex = 439;
            this.label4.Text = "*";
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(98, 158);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(560, 30);
            this.label5.TabIndex = 438;
            this.label5.Text = "对于省、市、区/县，请使用地址选择器直接填入！";
            // 
            // txtReciveAddress
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtReciveAddress, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.txtReciveAddress.Location = new System.Drawing.Point(511, 469);
            this.inputAllowProvider1.SetMaxLength(this.txtReciveAddress, 32767);
            this.txtReciveAddress.Name = "txtReciveAddress";
            this.txtReciveAddress.Size = new System.Drawing.Size(203, 20);
            this.txtReciveAddress.StyleController = this.layoutControl1;
            this.txtReciveAddress.TabIndex = 437;
            // 
            // ccbReciveTown
            // 
            this.inputAllowProvider1.SetInputDataType(this.ccbReciveTown, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.ccbReciveTown.Location = new System.Drawing.Point(367, 469);
            this.ccbReciveTown.MaximumSize = new System.Drawing.Size(140, 20);
            this.inputAllowProvider1.SetMaxLength(this.ccbReciveTown, 32767);
            this.ccbReciveTown.MinimumSize = new System.Drawing.Size(140, 20);
            this.ccbReciveTown.Name = "ccbReciveTown";
            this.ccbReciveTown.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbReciveTown.Size = new System.Drawing.Size(140, 20);
            this.ccbReciveTown.StyleController = this.layoutControl1;
            this.ccbReciveTown.TabIndex = 436;
            // 
            // ccbReciveCity
            // 
            this.inputAllowProvider1.SetInputDataType(this.ccbReciveCity, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.ccbReciveCity.Location = new System.Drawing.Point(223, 469);
            this.ccbReciveCity.MaximumSize = new System.Drawing.Size(140, 20);
            this.inputAllowProvider1.SetMaxLength(this.ccbReciveCity, 32767);
            this.ccbReciveCity.MinimumSize = new System.Drawing.Size(140, 20);
            this.ccbReciveCity.Name = "ccbReciveCity";
            this.ccbReciveCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbReciveCity.Size = new System.Drawing.Size(140, 20);
            this.ccbReciveCity.StyleController = this.layoutControl1;
            this.ccbReciveCity.TabIndex = 435;
            this.ccbReciveCity.EditValueChanged += new System.EventHandler(this.ccbReciveCity_EditValueChanged);
            // 
            // ccbReciveProv
            // 
            this.inputAllowProvider1.SetInputDataType(this.ccbReciveProv, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.ccbReciveProv.Location = new System.Drawing.Point(79, 469);
            this.ccbReciveProv.MaximumSize = new System.Drawing.Size(140, 20);
            this.inputAllowProvider1.SetMaxLength(this.ccbReciveProv, 32767);
            this.ccbReciveProv.MinimumSize = new System.Drawing.Size(140, 20);
            this.ccbReciveProv.Name = "ccbReciveProv";
            this.ccbReciveProv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbReciveProv.Size = new System.Drawing.Size(140, 20);
            this.ccbReciveProv.StyleController = this.layoutControl1;
            this.ccbReciveProv.TabIndex = 434;
            this.ccbReciveProv.EditValueChanged += new System.EventHandler(this.ccbReciveProv_EditValueChanged);
            // 
            // txtSendAddress
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtSendAddress, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.txtSendAddress.Location = new System.Drawing.Point(511, 421);
            this.inputAllowProvider1.SetMaxLength(this.txtSendAddress, 32767);
            this.txtSendAddress.Name = "txtSendAddress";
            this.txtSendAddress.Size = new System.Drawing.Size(203, 20);
            this.txtSendAddress.StyleController = this.layoutControl1;
            this.txtSendAddress.TabIndex = 433;
            // 
            // ccbSendTown
            // 
            this.inputAllowProvider1.SetInputDataType(this.ccbSendTown, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.ccbSendTown.Location = new System.Drawing.Point(367, 421);
            this.ccbSendTown.MaximumSize = new System.Drawing.Size(140, 20);
            this.inputAllowProvider1.SetMaxLength(this.ccbSendTown, 32767);
            this.ccbSendTown.MinimumSize = new System.Drawing.Size(140, 20);
            this.ccbSendTown.Name = "ccbSendTown";
            this.ccbSendTown.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbSendTown.Size = new System.Drawing.Size(140, 20);
            this.ccbSendTown.StyleController = this.layoutControl1;
            this.ccbSendTown.TabIndex = 432;
            // 
            // ccbSendCity
            // 
            this.inputAllowProvider1.SetInputDataType(this.ccbSendCity, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.ccbSendCity.Location = new System.Drawing.Point(223, 421);
            this.ccbSendCity.MaximumSize = new System.Drawing.Size(140, 20);
            this.inputAllowProvider1.SetMaxLength(this.ccbSendCity, 32767);
            this.ccbSendCity.MinimumSize = new System.Drawing.Size(140, 20);
            this.ccbSendCity.Name = "ccbSendCity";
            this.ccbSendCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbSendCity.Size = new System.Drawing.Size(140, 20);
            this.ccbSendCity.StyleController = this.layoutControl1;
            this.ccbSendCity.TabIndex = 431;
            this.ccbSendCity.EditValueChanged += new System.EventHandler(this.ccbSendCity_EditValueChanged);
            // 
            // ccbSendProv
            // 
            this.inputAllowProvider1.SetInputDataType(this.ccbSendProv, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.ccbSendProv.Location = new System.Drawing.Point(79, 421);
            this.ccbSendProv.MaximumSize = new System.Drawing.Size(140, 20);
            this.inputAllowProvider1.SetMaxLength(this.ccbSendProv, 32767);
            this.ccbSendProv.MinimumSize = new System.Drawing.Size(140, 20);
            this.ccbSendProv.Name = "ccbSendProv";
            this.ccbSendProv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbSendProv.Size = new System.Drawing.Size(140, 20);
            this.ccbSendProv.StyleController = this.layoutControl1;
            this.ccbSendProv.TabIndex = 430;
            this.ccbSendProv.EditValueChanged += new System.EventHandler(this.ccbSendProv_EditValueChanged);
            // 
            // btnMatch
            // 
            this.btnMatch.Location = new System.Drawing.Point(742, 503);
            this.btnMatch.MaximumSize = new System.Drawing.Size(0, 40);
            this.btnMatch.MinimumSize = new System.Drawing.Size(0, 40);
            this.btnMatch.Name = "btnMatch";
            this.btnMatch.Size = new System.Drawing.Size(295, 40);
            this.btnMatch.StyleController = this.layoutControl1;
            this.btnMatch.TabIndex = 429;
            this.btnMatch.Text = "匹配";
            this.btnMatch.Click += new System.EventHandler(this.btnMatch_Click);
            // 
            // txtBills
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtBills, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.txtBills.Location = new System.Drawing.Point(795, 547);
            this.txtBills.MaximumSize = new System.Drawing.Size(0, 50);
            this.inputAllowProvider1.SetMaxLength(this.txtBills, 32767);
            this.txtBills.MinimumSize = new System.Drawing.Size(0, 50);
            this.txtBills.Name = "txtBills";
            this.txtBills.Properties.ReadOnly = true;
            this.txtBills.Size = new System.Drawing.Size(242, 50);
            this.txtBills.StyleController = this.layoutControl1;
            this.txtBills.TabIndex = 427;
            // 
            // txtOther
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtOther, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.txtOther.Location = new System.Drawing.Point(795, 601);
            this.txtOther.MaximumSize = new System.Drawing.Size(0, 50);
            this.inputAllowProvider1.SetMaxLength(this.txtOther, 32767);
            this.txtOther.MinimumSize = new System.Drawing.Size(0, 50);
            this.txtOther.Name = "txtOther";
            this.txtOther.Properties.ReadOnly = true;
            this.txtOther.Size = new System.Drawing.Size(242, 50);
            this.txtOther.StyleController = this.layoutControl1;
            this.txtOther.TabIndex = 426;
            // 
            // chkSendMsg
            // 
            this.chkSendMsg.EditValue = true;
            this.inputAllowProvider1.SetInputDataType(this.chkSendMsg, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.chkSendMsg.Location = new System.Drawing.Point(310, 626);
            this.chkSendMsg.MaximumSize = new System.Drawing.Size(95, 0);
            this.inputAllowProvider1.SetMaxLength(this.chkSendMsg, 32767);
            this.chkSendMsg.MinimumSize = new System.Drawing.Size(95, 0);
            this.chkSendMsg.Name = "chkSendMsg";
            this.chkSendMsg.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSendMsg.Properties.Appearance.Options.UseFont = true;
            this.chkSendMsg.Properties.Caption = "发送我的短信";
            this.chkSendMsg.Size = new System.Drawing.Size(95, 19);
            this.chkSendMsg.StyleController = this.layoutControl1;
            this.chkSendMsg.TabIndex = 425;
            // 
            // btnAddImage
            // 
            this.btnAddImage.Location = new System.Drawing.Point(14, 158);
            this.btnAddImage.MaximumSize = new System.Drawing.Size(80, 30);
            this.btnAddImage.MinimumSize = new System.Drawing.Size(80, 30);
            this.btnAddImage.Name = "btnAddImage";
            this.btnAddImage.Size = new System.Drawing.Size(80, 30);
            this.btnAddImage.StyleController = this.layoutControl1;
            this.btnAddImage.TabIndex = 424;
            this.btnAddImage.Text = "添加图片";
            this.btnAddImage.Click += new System.EventHandler(this.btnAddImage_Click);
            // 
            // txtOutAddress1
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtOutAddress1, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.txtOutAddress1.Location = new System.Drawing.Point(499, 563);
            this.inputAllowProvider1.SetMaxLength(this.txtOutAddress1, 100);
            this.txtOutAddress1.Name = "txtOutAddress1";
            this.txtOutAddress1.Size = new System.Drawing.Size(203, 20);
            this.txtOutAddress1.StyleController = this.layoutControl1;
            this.txtOutAddress1.TabIndex = 124;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(531, 626);
            this.btnReset.MaximumSize = new System.Drawing.Size(80, 25);
            this.btnReset.MinimumSize = new System.Drawing.Size(80, 25);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(80, 25);
            this.btnReset.StyleController = this.layoutControl1;
            this.btnReset.TabIndex = 117;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(634, 626);
            this.simpleButton3.MaximumSize = new System.Drawing.Size(80, 25);
            this.simpleButton3.MinimumSize = new System.Drawing.Size(80, 25);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(80, 25);
            this.simpleButton3.StyleController = this.layoutControl1;
            this.simpleButton3.TabIndex = 116;
            this.simpleButton3.Text = "取消";
            this.simpleButton3.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(428, 626);
            this.btnSave.MaximumSize = new System.Drawing.Size(80, 25);
            this.btnSave.MinimumSize = new System.Drawing.Size(80, 25);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.StyleController = this.layoutControl1;
            this.btnSave.TabIndex = 115;
            this.btnSave.Text = "创建";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.imageSlider1);
            this.panel1.Location = new System.Drawing.Point(742, 33);
            this.panel1.MaximumSize = new System.Drawing.Size(300, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(295, 466);
            this.panel1.TabIndex = 108;
            // 
            // imageSlider1
            // 
            this.imageSlider1.CurrentImageIndex = -1;
            this.imageSlider1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageSlider1.LayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.Stretch;
            this.imageSlider1.Location = new System.Drawing.Point(0, 0);
            this.imageSlider1.Name = "imageSlider1";
            this.imageSlider1.Size = new System.Drawing.Size(295, 466);
            this.imageSlider1.TabIndex = 0;
            this.imageSlider1.Text = "imageSlider1";
            this.imageSlider1.UseDisabledStatePainter = true;
            // 
            // txtCat2Label
            // 
            this.txtCat2Label.Enabled = false;
            this.inputAllowProvider1.SetInputDataType(this.txtCat2Label, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.txtCat2Label.Location = new System.Drawing.Point(408, 134);
            this.txtCat2Label.MaximumSize = new System.Drawing.Size(250, 20);
            this.inputAllowProvider1.SetMaxLength(this.txtCat2Label, 20);
            this.txtCat2Label.MinimumSize = new System.Drawing.Size(250, 20);
            this.txtCat2Label.Name = "txtCat2Label";
            this.txtCat2Label.Properties.NullValuePrompt = "请输入";
            this.txtCat2Label.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtCat2Label.Size = new System.Drawing.Size(250, 20);
            this.txtCat2Label.StyleController = this.layoutControl1;
            this.txtCat2Label.TabIndex = 99;
            // 
            // txtCat1Label
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtCat1Label, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.txtCat1Label.Location = new System.Drawing.Point(79, 134);
            this.txtCat1Label.MaximumSize = new System.Drawing.Size(250, 20);
            this.inputAllowProvider1.SetMaxLength(this.txtCat1Label, 20);
            this.txtCat1Label.MinimumSize = new System.Drawing.Size(250, 20);
            this.txtCat1Label.Name = "txtCat1Label";
            this.txtCat1Label.Properties.NullValuePrompt = "请输入";
            this.txtCat1Label.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtCat1Label.Size = new System.Drawing.Size(250, 20);
            this.txtCat1Label.StyleController = this.layoutControl1;
            this.txtCat1Label.TabIndex = 98;
            this.txtCat1Label.EditValueChanged += new System.EventHandler(this.txtCat1Label_EditValueChanged);
            // 
            // radioGroup1
            // 
            this.inputAllowProvider1.SetInputDataType(this.radioGroup1, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.radioGroup1.Location = new System.Drawing.Point(79, 105);
            this.radioGroup1.MaximumSize = new System.Drawing.Size(250, 25);
            this.inputAllowProvider1.SetMaxLength(this.radioGroup1, 32767);
            this.radioGroup1.MinimumSize = new System.Drawing.Size(250, 25);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "客户包装"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "使用包材")});
            this.radioGroup1.Size = new System.Drawing.Size(250, 25);
            this.radioGroup1.StyleController = this.layoutControl1;
            this.radioGroup1.TabIndex = 96;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // txtCreateUserTel
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtCreateUserTel, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.txtCreateUserTel.Location = new System.Drawing.Point(410, 81);
            this.txtCreateUserTel.MaximumSize = new System.Drawing.Size(274, 20);
            this.inputAllowProvider1.SetMaxLength(this.txtCreateUserTel, 20);
            this.txtCreateUserTel.MinimumSize = new System.Drawing.Size(274, 20);
            this.txtCreateUserTel.Name = "txtCreateUserTel";
            this.txtCreateUserTel.Size = new System.Drawing.Size(274, 20);
            this.txtCreateUserTel.StyleController = this.layoutControl1;
            this.txtCreateUserTel.TabIndex = 95;
            // 
            // txtNumber
            // 
            this.txtNumber.EditValue = "1";
            this.inputAllowProvider1.SetInputDataType(this.txtNumber, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.txtNumber.Location = new System.Drawing.Point(79, 81);
            this.txtNumber.MaximumSize = new System.Drawing.Size(250, 20);
            this.inputAllowProvider1.SetMaxLength(this.txtNumber, 2);
            this.txtNumber.MinimumSize = new System.Drawing.Size(250, 20);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(250, 20);
            this.txtNumber.StyleController = this.layoutControl1;
            this.txtNumber.TabIndex = 94;
            // 
            // cbbGoodsType
            // 
            this.inputAllowProvider1.SetInputDataType(this.cbbGoodsType, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.cbbGoodsType.Location = new System.Drawing.Point(79, 57);
            this.cbbGoodsType.MaximumSize = new System.Drawing.Size(250, 20);
            this.inputAllowProvider1.SetMaxLength(this.cbbGoodsType, 32767);
            this.cbbGoodsType.MinimumSize = new System.Drawing.Size(250, 20);
            this.cbbGoodsType.Name = "cbbGoodsType";
            this.cbbGoodsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbGoodsType.Size = new System.Drawing.Size(250, 20);
            this.cbbGoodsType.StyleController = this.layoutControl1;
            this.cbbGoodsType.TabIndex = 93;
            // 
            // txtWeight
            // 
            this.txtWeight.EditValue = "1";
            this.inputAllowProvider1.SetInputDataType(this.txtWeight, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.txtWeight.Location = new System.Drawing.Point(410, 57);
            this.txtWeight.MaximumSize = new System.Drawing.Size(250, 20);
            this.inputAllowProvider1.SetMaxLength(this.txtWeight, 2);
            this.txtWeight.MinimumSize = new System.Drawing.Size(250, 20);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(250, 20);
            this.txtWeight.StyleController = this.layoutControl1;
            this.txtWeight.TabIndex = 92;
            // 
            // txtReciverTel
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtReciverTel, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.txtReciverTel.Location = new System.Drawing.Point(432, 445);
            this.inputAllowProvider1.SetMaxLength(this.txtReciverTel, 20);
            this.txtReciverTel.Name = "txtReciverTel";
            this.txtReciverTel.Size = new System.Drawing.Size(282, 20);
            this.txtReciverTel.StyleController = this.layoutControl1;
            this.txtReciverTel.TabIndex = 88;
            // 
            // txtSenderTel
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtSenderTel, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.txtSenderTel.Location = new System.Drawing.Point(432, 397);
            this.inputAllowProvider1.SetMaxLength(this.txtSenderTel, 15);
            this.txtSenderTel.Name = "txtSenderTel";
            this.txtSenderTel.Size = new System.Drawing.Size(282, 20);
            this.txtSenderTel.StyleController = this.layoutControl1;
            this.txtSenderTel.TabIndex = 87;
            // 
            // txtReciverName
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtReciverName, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.txtReciverName.Location = new System.Drawing.Point(79, 445);
            this.inputAllowProvider1.SetMaxLength(this.txtReciverName, 20);
            this.txtReciverName.Name = "txtReciverName";
            this.txtReciverName.Size = new System.Drawing.Size(284, 20);
            this.txtReciverName.StyleController = this.layoutControl1;
            this.txtReciverName.TabIndex = 86;
            // 
            // txtSenderName
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtSenderName, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.txtSenderName.Location = new System.Drawing.Point(79, 397);
            this.inputAllowProvider1.SetMaxLength(this.txtSenderName, 20);
            this.txtSenderName.Name = "txtSenderName";
            this.txtSenderName.Size = new System.Drawing.Size(284, 20);
            this.txtSenderName.StyleController = this.layoutControl1;
            this.txtSenderName.TabIndex = 85;
            // 
            // txtInCompany
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtInCompany, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.txtInCompany.Location = new System.Drawing.Point(67, 615);
            this.inputAllowProvider1.SetMaxLength(this.txtInCompany, 100);
            this.txtInCompany.Name = "txtInCompany";
            this.txtInCompany.Size = new System.Drawing.Size(635, 20);
            this.txtInCompany.StyleController = this.layoutControl1;
            this.txtInCompany.TabIndex = 68;
            // 
            // ccbInProv2
            // 
            this.inputAllowProvider1.SetInputDataType(this.ccbInProv2, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.ccbInProv2.Location = new System.Drawing.Point(67, 639);
            this.ccbInProv2.MaximumSize = new System.Drawing.Size(140, 20);
            this.inputAllowProvider1.SetMaxLength(this.ccbInProv2, 100);
            this.ccbInProv2.MinimumSize = new System.Drawing.Size(140, 20);
            this.ccbInProv2.Name = "ccbInProv2";
            this.ccbInProv2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbInProv2.Size = new System.Drawing.Size(140, 20);
            this.ccbInProv2.StyleController = this.layoutControl1;
            this.ccbInProv2.TabIndex = 67;
            this.ccbInProv2.EditValueChanged += new System.EventHandler(this.ccbInProv2_EditValueChanged);
            // 
            // txtInAddress2
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtInAddress2, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.txtInAddress2.Location = new System.Drawing.Point(499, 639);
            this.inputAllowProvider1.SetMaxLength(this.txtInAddress2, 100);
            this.txtInAddress2.Name = "txtInAddress2";
            this.txtInAddress2.Size = new System.Drawing.Size(203, 20);
            this.txtInAddress2.StyleController = this.layoutControl1;
            this.txtInAddress2.TabIndex = 66;
            // 
            // txtInAddress1
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtInAddress1, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.txtInAddress1.Location = new System.Drawing.Point(499, 591);
            this.inputAllowProvider1.SetMaxLength(this.txtInAddress1, 100);
            this.txtInAddress1.Name = "txtInAddress1";
            this.txtInAddress1.Size = new System.Drawing.Size(203, 20);
            this.txtInAddress1.StyleController = this.layoutControl1;
            this.txtInAddress1.TabIndex = 65;
            // 
            // ccbInCity2
            // 
            this.inputAllowProvider1.SetInputDataType(this.ccbInCity2, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.ccbInCity2.Location = new System.Drawing.Point(211, 639);
            this.ccbInCity2.MaximumSize = new System.Drawing.Size(140, 20);
            this.inputAllowProvider1.SetMaxLength(this.ccbInCity2, 100);
            this.ccbInCity2.MinimumSize = new System.Drawing.Size(140, 20);
            this.ccbInCity2.Name = "ccbInCity2";
            this.ccbInCity2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbInCity2.Size = new System.Drawing.Size(140, 20);
            this.ccbInCity2.StyleController = this.layoutControl1;
            this.ccbInCity2.TabIndex = 64;
            this.ccbInCity2.EditValueChanged += new System.EventHandler(this.ccbInCity2_EditValueChanged);
            // 
            // ccbInTown2
            // 
            this.inputAllowProvider1.SetInputDataType(this.ccbInTown2, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.ccbInTown2.Location = new System.Drawing.Point(355, 639);
            this.ccbInTown2.MaximumSize = new System.Drawing.Size(140, 20);
            this.inputAllowProvider1.SetMaxLength(this.ccbInTown2, 100);
            this.ccbInTown2.MinimumSize = new System.Drawing.Size(140, 20);
            this.ccbInTown2.Name = "ccbInTown2";
            this.ccbInTown2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbInTown2.Size = new System.Drawing.Size(140, 20);
            this.ccbInTown2.StyleController = this.layoutControl1;
            this.ccbInTown2.TabIndex = 63;
            // 
            // ccbInCity1
            // 
            this.inputAllowProvider1.SetInputDataType(this.ccbInCity1, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.ccbInCity1.Location = new System.Drawing.Point(211, 591);
            this.ccbInCity1.MaximumSize = new System.Drawing.Size(140, 20);
            this.inputAllowProvider1.SetMaxLength(this.ccbInCity1, 100);
            this.ccbInCity1.MinimumSize = new System.Drawing.Size(140, 20);
            this.ccbInCity1.Name = "ccbInCity1";
            this.ccbInCity1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbInCity1.Size = new System.Drawing.Size(140, 20);
            this.ccbInCity1.StyleController = this.layoutControl1;
            this.ccbInCity1.TabIndex = 62;
            this.ccbInCity1.EditValueChanged += new System.EventHandler(this.ccbInCity1_EditValueChanged);
            // 
            // ccbInTown1
            // 
            this.inputAllowProvider1.SetInputDataType(this.ccbInTown1, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.ccbInTown1.Location = new System.Drawing.Point(355, 591);
            this.ccbInTown1.MaximumSize = new System.Drawing.Size(140, 20);
            this.inputAllowProvider1.SetMaxLength(this.ccbInTown1, 100);
            this.ccbInTown1.MinimumSize = new System.Drawing.Size(140, 20);
            this.ccbInTown1.Name = "ccbInTown1";
            this.ccbInTown1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbInTown1.Size = new System.Drawing.Size(140, 20);
            this.ccbInTown1.StyleController = this.layoutControl1;
            this.ccbInTown1.TabIndex = 61;
            // 
            // ccbOutProv2
            // 
            this.inputAllowProvider1.SetInputDataType(this.ccbOutProv2, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.ccbOutProv2.Location = new System.Drawing.Point(67, 611);
            this.ccbOutProv2.MaximumSize = new System.Drawing.Size(140, 20);
            this.inputAllowProvider1.SetMaxLength(this.ccbOutProv2, 100);
            this.ccbOutProv2.MinimumSize = new System.Drawing.Size(140, 20);
            this.ccbOutProv2.Name = "ccbOutProv2";
            this.ccbOutProv2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbOutProv2.Size = new System.Drawing.Size(140, 20);
            this.ccbOutProv2.StyleController = this.layoutControl1;
            this.ccbOutProv2.TabIndex = 60;
            this.ccbOutProv2.EditValueChanged += new System.EventHandler(this.ccbOutProv2_EditValueChanged);
            // 
            // txtOutCompany
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtOutCompany, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.txtOutCompany.Location = new System.Drawing.Point(67, 587);
            this.inputAllowProvider1.SetMaxLength(this.txtOutCompany, 100);
            this.txtOutCompany.Name = "txtOutCompany";
            this.txtOutCompany.Size = new System.Drawing.Size(635, 20);
            this.txtOutCompany.StyleController = this.layoutControl1;
            this.txtOutCompany.TabIndex = 59;
            // 
            // txtOutAddress2
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtOutAddress2, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.txtOutAddress2.EditValue = "";
            this.txtOutAddress2.Location = new System.Drawing.Point(499, 611);
            this.inputAllowProvider1.SetMaxLength(this.txtOutAddress2, 100);
            this.txtOutAddress2.Name = "txtOutAddress2";
            this.txtOutAddress2.Size = new System.Drawing.Size(203, 20);
            this.txtOutAddress2.StyleController = this.layoutControl1;
            this.txtOutAddress2.TabIndex = 58;
            // 
            // ccbOutCity2
            // 
            this.inputAllowProvider1.SetInputDataType(this.ccbOutCity2, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.ccbOutCity2.Location = new System.Drawing.Point(211, 611);
            this.ccbOutCity2.MaximumSize = new System.Drawing.Size(140, 20);
            this.inputAllowProvider1.SetMaxLength(this.ccbOutCity2, 100);
            this.ccbOutCity2.MinimumSize = new System.Drawing.Size(140, 20);
            this.ccbOutCity2.Name = "ccbOutCity2";
            this.ccbOutCity2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbOutCity2.Size = new System.Drawing.Size(140, 20);
            this.ccbOutCity2.StyleController = this.layoutControl1;
            this.ccbOutCity2.TabIndex = 56;
            this.ccbOutCity2.EditValueChanged += new System.EventHandler(this.ccbOutCity2_EditValueChanged);
            // 
            // ccbOutTown2
            // 
            this.inputAllowProvider1.SetInputDataType(this.ccbOutTown2, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.ccbOutTown2.Location = new System.Drawing.Point(355, 611);
            this.ccbOutTown2.MaximumSize = new System.Drawing.Size(140, 20);
            this.inputAllowProvider1.SetMaxLength(this.ccbOutTown2, 100);
            this.ccbOutTown2.MinimumSize = new System.Drawing.Size(140, 20);
            this.ccbOutTown2.Name = "ccbOutTown2";
            this.ccbOutTown2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbOutTown2.Size = new System.Drawing.Size(140, 20);
            this.ccbOutTown2.StyleController = this.layoutControl1;
            this.ccbOutTown2.TabIndex = 55;
            // 
            // ccbOutCity1
            // 
            this.inputAllowProvider1.SetInputDataType(this.ccbOutCity1, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.ccbOutCity1.Location = new System.Drawing.Point(211, 563);
            this.ccbOutCity1.MaximumSize = new System.Drawing.Size(140, 0);
            this.inputAllowProvider1.SetMaxLength(this.ccbOutCity1, 100);
            this.ccbOutCity1.MinimumSize = new System.Drawing.Size(140, 0);
            this.ccbOutCity1.Name = "ccbOutCity1";
            this.ccbOutCity1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbOutCity1.Size = new System.Drawing.Size(140, 20);
            this.ccbOutCity1.StyleController = this.layoutControl1;
            this.ccbOutCity1.TabIndex = 54;
            this.ccbOutCity1.EditValueChanged += new System.EventHandler(this.ccbOutCity1_EditValueChanged);
            // 
            // ccbOutTown1
            // 
            this.inputAllowProvider1.SetInputDataType(this.ccbOutTown1, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.ccbOutTown1.Location = new System.Drawing.Point(355, 563);
            this.ccbOutTown1.MaximumSize = new System.Drawing.Size(140, 0);
            this.inputAllowProvider1.SetMaxLength(this.ccbOutTown1, 100);
            this.ccbOutTown1.MinimumSize = new System.Drawing.Size(140, 0);
            this.ccbOutTown1.Name = "ccbOutTown1";
            this.ccbOutTown1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbOutTown1.Size = new System.Drawing.Size(140, 20);
            this.ccbOutTown1.StyleController = this.layoutControl1;
            this.ccbOutTown1.TabIndex = 53;
            // 
            // txtInTel
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtInTel, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.txtInTel.Location = new System.Drawing.Point(67, 663);
            this.inputAllowProvider1.SetMaxLength(this.txtInTel, 20);
            this.txtInTel.Name = "txtInTel";
            this.txtInTel.Size = new System.Drawing.Size(635, 20);
            this.txtInTel.StyleController = this.layoutControl1;
            this.txtInTel.TabIndex = 52;
            // 
            // txtOutTel
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtOutTel, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.txtOutTel.Location = new System.Drawing.Point(67, 635);
            this.inputAllowProvider1.SetMaxLength(this.txtOutTel, 20);
            this.txtOutTel.Name = "txtOutTel";
            this.txtOutTel.Size = new System.Drawing.Size(635, 20);
            this.txtOutTel.StyleController = this.layoutControl1;
            this.txtOutTel.TabIndex = 51;
            // 
            // ccbInProv1
            // 
            this.inputAllowProvider1.SetInputDataType(this.ccbInProv1, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.ccbInProv1.Location = new System.Drawing.Point(67, 591);
            this.ccbInProv1.MaximumSize = new System.Drawing.Size(140, 20);
            this.inputAllowProvider1.SetMaxLength(this.ccbInProv1, 100);
            this.ccbInProv1.MinimumSize = new System.Drawing.Size(140, 20);
            this.ccbInProv1.Name = "ccbInProv1";
            this.ccbInProv1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbInProv1.Size = new System.Drawing.Size(140, 20);
            this.ccbInProv1.StyleController = this.layoutControl1;
            this.ccbInProv1.TabIndex = 48;
            this.ccbInProv1.EditValueChanged += new System.EventHandler(this.ccbInProv1_EditValueChanged);
            // 
            // ccbOutProv1
            // 
            this.inputAllowProvider1.SetInputDataType(this.ccbOutProv1, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.ccbOutProv1.Location = new System.Drawing.Point(67, 563);
            this.ccbOutProv1.MaximumSize = new System.Drawing.Size(140, 0);
            this.inputAllowProvider1.SetMaxLength(this.ccbOutProv1, 100);
            this.ccbOutProv1.MinimumSize = new System.Drawing.Size(140, 0);
            this.ccbOutProv1.Name = "ccbOutProv1";
            this.ccbOutProv1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbOutProv1.Size = new System.Drawing.Size(140, 20);
            this.ccbOutProv1.StyleController = this.layoutControl1;
            this.ccbOutProv1.TabIndex = 45;
            this.ccbOutProv1.EditValueChanged += new System.EventHandler(this.ccbOutProv1_EditValueChanged);
            // 
            // txtOutProduct
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtOutProduct, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.txtOutProduct.Location = new System.Drawing.Point(67, 539);
            this.inputAllowProvider1.SetMaxLength(this.txtOutProduct, 100);
            this.txtOutProduct.Name = "txtOutProduct";
            this.txtOutProduct.Size = new System.Drawing.Size(635, 20);
            this.txtOutProduct.StyleController = this.layoutControl1;
            this.txtOutProduct.TabIndex = 44;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.txtFourSegment2);
            this.panelControl2.Controls.Add(this.txtFourSegment3);
            this.panelControl2.Controls.Add(this.txtFourSegment1);
            this.panelControl2.Controls.Add(this.label3);
            this.panelControl2.Controls.Add(this.txtThreeSegment2);
            this.panelControl2.Controls.Add(this.txtThreeSegment3);
            this.panelControl2.Controls.Add(this.txtThreeSegment1);
            this.panelControl2.Controls.Add(this.label2);
            this.panelControl2.Controls.Add(this.txtTwoSegment2);
            this.panelControl2.Controls.Add(this.txtTwoSegment3);
            this.panelControl2.Controls.Add(this.txtTwoSegment1);
            this.panelControl2.Controls.Add(this.label1);
            this.panelControl2.Controls.Add(this.txtOneSegment2);
            this.panelControl2.Controls.Add(this.txtOneSegment3);
            this.panelControl2.Controls.Add(this.txtOneSegment1);
            this.panelControl2.Location = new System.Drawing.Point(79, 493);
            this.panelControl2.MaximumSize = new System.Drawing.Size(635, 30);
            this.panelControl2.MinimumSize = new System.Drawing.Size(635, 30);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(635, 30);
            this.panelControl2.TabIndex = 43;
            // 
            // txtFourSegment2
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtFourSegment2, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.txtFourSegment2.Location = new System.Drawing.Point(462, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtFourSegment2, 1);
            this.txtFourSegment2.Name = "txtFourSegment2";
            this.txtFourSegment2.Size = new System.Drawing.Size(29, 20);
            this.txtFourSegment2.TabIndex = 17;
            // 
            // txtFourSegment3
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtFourSegment3, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.txtFourSegment3.Location = new System.Drawing.Point(497, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtFourSegment3, 1);
            this.txtFourSegment3.Name = "txtFourSegment3";
            this.txtFourSegment3.Size = new System.Drawing.Size(29, 20);
            this.txtFourSegment3.TabIndex = 16;
            // 
            // txtFourSegment1
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtFourSegment1, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.txtFourSegment1.Location = new System.Drawing.Point(429, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtFourSegment1, 1);
            this.txtFourSegment1.Name = "txtFourSegment1";
            this.txtFourSegment1.Size = new System.Drawing.Size(29, 20);
            this.txtFourSegment1.TabIndex = 15;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(391, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 14);
            this.label3.TabIndex = 14;
            this.label3.Text = "-单号";
            // 
            // txtThreeSegment2
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtThreeSegment2, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.txtThreeSegment2.Location = new System.Drawing.Point(321, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtThreeSegment2, 1);
            this.txtThreeSegment2.Name = "txtThreeSegment2";
            this.txtThreeSegment2.Size = new System.Drawing.Size(29, 20);
            this.txtThreeSegment2.TabIndex = 13;
            // 
            // txtThreeSegment3
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtThreeSegment3, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.txtThreeSegment3.Location = new System.Drawing.Point(356, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtThreeSegment3, 1);
            this.txtThreeSegment3.Name = "txtThreeSegment3";
            this.txtThreeSegment3.Size = new System.Drawing.Size(29, 20);
            this.txtThreeSegment3.TabIndex = 12;
            // 
            // txtThreeSegment1
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtThreeSegment1, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.txtThreeSegment1.Location = new System.Drawing.Point(288, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtThreeSegment1, 1);
            this.txtThreeSegment1.Name = "txtThreeSegment1";
            this.txtThreeSegment1.Size = new System.Drawing.Size(29, 20);
            this.txtThreeSegment1.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(251, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "-单号";
            // 
            // txtTwoSegment2
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtTwoSegment2, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.txtTwoSegment2.Location = new System.Drawing.Point(183, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtTwoSegment2, 1);
            this.txtTwoSegment2.Name = "txtTwoSegment2";
            this.txtTwoSegment2.Size = new System.Drawing.Size(29, 20);
            this.txtTwoSegment2.TabIndex = 9;
            // 
            // txtTwoSegment3
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtTwoSegment3, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.txtTwoSegment3.Location = new System.Drawing.Point(218, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtTwoSegment3, 1);
            this.txtTwoSegment3.Name = "txtTwoSegment3";
            this.txtTwoSegment3.Size = new System.Drawing.Size(29, 20);
            this.txtTwoSegment3.TabIndex = 8;
            // 
            // txtTwoSegment1
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtTwoSegment1, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.txtTwoSegment1.Location = new System.Drawing.Point(150, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtTwoSegment1, 1);
            this.txtTwoSegment1.Name = "txtTwoSegment1";
            this.txtTwoSegment1.Size = new System.Drawing.Size(29, 20);
            this.txtTwoSegment1.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(113, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "-单号";
            // 
            // txtOneSegment2
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtOneSegment2, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.txtOneSegment2.Location = new System.Drawing.Point(44, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtOneSegment2, 1);
            this.txtOneSegment2.Name = "txtOneSegment2";
            this.txtOneSegment2.Size = new System.Drawing.Size(29, 20);
            this.txtOneSegment2.TabIndex = 5;
            // 
            // txtOneSegment3
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtOneSegment3, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.txtOneSegment3.Location = new System.Drawing.Point(79, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtOneSegment3, 1);
            this.txtOneSegment3.Name = "txtOneSegment3";
            this.txtOneSegment3.Size = new System.Drawing.Size(29, 20);
            this.txtOneSegment3.TabIndex = 4;
            // 
            // txtOneSegment1
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtOneSegment1, NORRAREL.Framework.Client.CoreManager.InputType.Integer);
            this.txtOneSegment1.Location = new System.Drawing.Point(11, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtOneSegment1, 1);
            this.txtOneSegment1.Name = "txtOneSegment1";
            this.txtOneSegment1.Size = new System.Drawing.Size(29, 20);
            this.txtOneSegment1.TabIndex = 3;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.txtBill17);
            this.panelControl1.Controls.Add(this.txtBill18);
            this.panelControl1.Controls.Add(this.txtBill16);
            this.panelControl1.Controls.Add(this.txtBill14);
            this.panelControl1.Controls.Add(this.txtBill15);
            this.panelControl1.Controls.Add(this.txtBill13);
            this.panelControl1.Controls.Add(this.txtBill11);
            this.panelControl1.Controls.Add(this.txtBill12);
            this.panelControl1.Controls.Add(this.txtBill10);
            this.panelControl1.Controls.Add(this.txtBill8);
            this.panelControl1.Controls.Add(this.txtBill9);
            this.panelControl1.Controls.Add(this.txtBill7);
            this.panelControl1.Controls.Add(this.txtBill5);
            this.panelControl1.Controls.Add(this.txtBill6);
            this.panelControl1.Controls.Add(this.txtBill4);
            this.panelControl1.Controls.Add(this.txtBill2);
            this.panelControl1.Controls.Add(this.txtBill3);
            this.panelControl1.Controls.Add(this.txtBill1);
            this.panelControl1.Location = new System.Drawing.Point(79, 363);
            this.panelControl1.MaximumSize = new System.Drawing.Size(0, 30);
            this.panelControl1.MinimumSize = new System.Drawing.Size(0, 30);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(635, 30);
            this.panelControl1.TabIndex = 39;
            // 
            // txtBill17
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtBill17, NORRAREL.Framework.Client.CoreManager.InputType.Number);
            this.txtBill17.Location = new System.Drawing.Point(564, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtBill17, 1);
            this.txtBill17.Name = "txtBill17";
            this.txtBill17.Size = new System.Drawing.Size(29, 20);
            this.txtBill17.TabIndex = 16;
            // 
            // txtBill18
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtBill18, NORRAREL.Framework.Client.CoreManager.InputType.Number);
            this.txtBill18.Location = new System.Drawing.Point(599, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtBill18, 1);
            this.txtBill18.Name = "txtBill18";
            this.txtBill18.Size = new System.Drawing.Size(29, 20);
            this.txtBill18.TabIndex = 17;
            // 
            // txtBill16
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtBill16, NORRAREL.Framework.Client.CoreManager.InputType.Number);
            this.txtBill16.Location = new System.Drawing.Point(531, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtBill16, 1);
            this.txtBill16.Name = "txtBill16";
            this.txtBill16.Size = new System.Drawing.Size(29, 20);
            this.txtBill16.TabIndex = 15;
            // 
            // txtBill14
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtBill14, NORRAREL.Framework.Client.CoreManager.InputType.Number);
            this.txtBill14.Location = new System.Drawing.Point(462, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtBill14, 1);
            this.txtBill14.Name = "txtBill14";
            this.txtBill14.Size = new System.Drawing.Size(29, 20);
            this.txtBill14.TabIndex = 13;
            // 
            // txtBill15
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtBill15, NORRAREL.Framework.Client.CoreManager.InputType.Number);
            this.txtBill15.Location = new System.Drawing.Point(497, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtBill15, 1);
            this.txtBill15.Name = "txtBill15";
            this.txtBill15.Size = new System.Drawing.Size(29, 20);
            this.txtBill15.TabIndex = 14;
            // 
            // txtBill13
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtBill13, NORRAREL.Framework.Client.CoreManager.InputType.Number);
            this.txtBill13.Location = new System.Drawing.Point(429, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtBill13, 1);
            this.txtBill13.Name = "txtBill13";
            this.txtBill13.Size = new System.Drawing.Size(29, 20);
            this.txtBill13.TabIndex = 12;
            // 
            // txtBill11
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtBill11, NORRAREL.Framework.Client.CoreManager.InputType.Number);
            this.txtBill11.Location = new System.Drawing.Point(358, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtBill11, 1);
            this.txtBill11.Name = "txtBill11";
            this.txtBill11.Size = new System.Drawing.Size(29, 20);
            this.txtBill11.TabIndex = 10;
            // 
            // txtBill12
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtBill12, NORRAREL.Framework.Client.CoreManager.InputType.Number);
            this.txtBill12.Location = new System.Drawing.Point(393, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtBill12, 1);
            this.txtBill12.Name = "txtBill12";
            this.txtBill12.Size = new System.Drawing.Size(29, 20);
            this.txtBill12.TabIndex = 11;
            // 
            // txtBill10
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtBill10, NORRAREL.Framework.Client.CoreManager.InputType.Number);
            this.txtBill10.Location = new System.Drawing.Point(325, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtBill10, 1);
            this.txtBill10.Name = "txtBill10";
            this.txtBill10.Size = new System.Drawing.Size(29, 20);
            this.txtBill10.TabIndex = 9;
            // 
            // txtBill8
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtBill8, NORRAREL.Framework.Client.CoreManager.InputType.Number);
            this.txtBill8.Location = new System.Drawing.Point(250, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtBill8, 1);
            this.txtBill8.Name = "txtBill8";
            this.txtBill8.Size = new System.Drawing.Size(29, 20);
            this.txtBill8.TabIndex = 7;
            // 
            // txtBill9
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtBill9, NORRAREL.Framework.Client.CoreManager.InputType.Number);
            this.txtBill9.Location = new System.Drawing.Point(285, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtBill9, 1);
            this.txtBill9.Name = "txtBill9";
            this.txtBill9.Size = new System.Drawing.Size(29, 20);
            this.txtBill9.TabIndex = 8;
            // 
            // txtBill7
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtBill7, NORRAREL.Framework.Client.CoreManager.InputType.Number);
            this.txtBill7.Location = new System.Drawing.Point(217, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtBill7, 1);
            this.txtBill7.Name = "txtBill7";
            this.txtBill7.Size = new System.Drawing.Size(29, 20);
            this.txtBill7.TabIndex = 6;
            // 
            // txtBill5
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtBill5, NORRAREL.Framework.Client.CoreManager.InputType.Number);
            this.txtBill5.Location = new System.Drawing.Point(147, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtBill5, 1);
            this.txtBill5.Name = "txtBill5";
            this.txtBill5.Size = new System.Drawing.Size(29, 20);
            this.txtBill5.TabIndex = 4;
            // 
            // txtBill6
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtBill6, NORRAREL.Framework.Client.CoreManager.InputType.Number);
            this.txtBill6.Location = new System.Drawing.Point(182, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtBill6, 1);
            this.txtBill6.Name = "txtBill6";
            this.txtBill6.Size = new System.Drawing.Size(29, 20);
            this.txtBill6.TabIndex = 5;
            // 
            // txtBill4
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtBill4, NORRAREL.Framework.Client.CoreManager.InputType.Number);
            this.txtBill4.Location = new System.Drawing.Point(114, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtBill4, 1);
            this.txtBill4.Name = "txtBill4";
            this.txtBill4.Size = new System.Drawing.Size(29, 20);
            this.txtBill4.TabIndex = 3;
            // 
            // txtBill2
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtBill2, NORRAREL.Framework.Client.CoreManager.InputType.Number);
            this.txtBill2.Location = new System.Drawing.Point(44, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtBill2, 1);
            this.txtBill2.Name = "txtBill2";
            this.txtBill2.Size = new System.Drawing.Size(29, 20);
            this.txtBill2.TabIndex = 1;
            // 
            // txtBill3
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtBill3, NORRAREL.Framework.Client.CoreManager.InputType.Number);
            this.txtBill3.Location = new System.Drawing.Point(79, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtBill3, 1);
            this.txtBill3.Name = "txtBill3";
            this.txtBill3.Size = new System.Drawing.Size(29, 20);
            this.txtBill3.TabIndex = 2;
            // 
            // txtBill1
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtBill1, NORRAREL.Framework.Client.CoreManager.InputType.Number);
            this.txtBill1.Location = new System.Drawing.Point(11, 5);
            this.inputAllowProvider1.SetMaxLength(this.txtBill1, 1);
            this.txtBill1.Name = "txtBill1";
            this.txtBill1.Size = new System.Drawing.Size(29, 20);
            this.txtBill1.TabIndex = 0;
            // 
            // txtCreateStation
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtCreateStation, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.txtCreateStation.ItemCount = 0;
            this.txtCreateStation.Location = new System.Drawing.Point(410, 33);
            this.inputAllowProvider1.SetMaxLength(this.txtCreateStation, 32767);
            this.txtCreateStation.Name = "txtCreateStation";
            this.txtCreateStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtCreateStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtCreateStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtCreateStation.SelectAll = false;
            this.txtCreateStation.SelectItem = null;
            this.txtCreateStation.SelectValue = null;
            this.txtCreateStation.Size = new System.Drawing.Size(274, 20);
            this.txtCreateStation.StyleController = this.layoutControl1;
            this.txtCreateStation.TabIndex = 21;
            this.txtCreateStation.TriggersEnabled = true;
            this.txtCreateStation.ItemSelected += new System.Action<object>(this.txtCreateStation_ItemSelected);
            // 
            // galleryControl1
            // 
            this.galleryControl1.AllowDrop = true;
            this.galleryControl1.Controls.Add(this.galleryControlClient1);
            this.galleryControl1.DesignGalleryGroupIndex = 0;
            this.galleryControl1.DesignGalleryItemIndex = 0;
            // 
            // galleryControl1.Gallery
            // 
            this.galleryControl1.Gallery.AutoFitColumns = false;
            this.galleryControl1.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Vertical;
            this.galleryControl1.Gallery.ColumnCount = 1;
            this.galleryControl1.Gallery.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.galleryControl1.Gallery.FirstItemVertAlignment = DevExpress.XtraBars.Ribbon.Gallery.GalleryItemAlignment.Bottom;
            this.galleryControl1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.galleryControl1.Gallery.ImageSize = new System.Drawing.Size(50, 50);
            this.galleryControl1.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.Multiple;
            this.galleryControl1.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomOutside;
            this.galleryControl1.Gallery.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.galleryControl1.Gallery.ScrollMode = DevExpress.XtraBars.Ribbon.Gallery.GalleryScrollMode.Pixel;
            this.galleryControl1.Gallery.ShowGroupCaption = false;
            this.galleryControl1.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Hover;
            this.galleryControl1.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControl1_Gallery_ItemClick);
            this.galleryControl1.Location = new System.Drawing.Point(67, 192);
            this.galleryControl1.MaximumSize = new System.Drawing.Size(0, 60);
            this.galleryControl1.MinimumSize = new System.Drawing.Size(0, 60);
            this.galleryControl1.Name = "galleryControl1";
            this.galleryControl1.Size = new System.Drawing.Size(591, 60);
            this.galleryControl1.StyleController = this.layoutControl1;
            this.galleryControl1.TabIndex = 423;
            this.galleryControl1.Text = "galleryControl1";
            this.galleryControl1.DragDrop += new System.Windows.Forms.DragEventHandler(this.galleryControl1_DragDrop);
            this.galleryControl1.DragOver += new System.Windows.Forms.DragEventHandler(this.galleryControl1_DragOver);
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.galleryControl1;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Size = new System.Drawing.Size(587, 56);
            // 
            // txtRemark
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtRemark, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.txtRemark.Location = new System.Drawing.Point(67, 256);
            this.txtRemark.MaximumSize = new System.Drawing.Size(0, 60);
            this.inputAllowProvider1.SetMaxLength(this.txtRemark, 500);
            this.txtRemark.MinimumSize = new System.Drawing.Size(0, 60);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(591, 60);
            this.txtRemark.StyleController = this.layoutControl1;
            this.txtRemark.TabIndex = 19;
            // 
            // txtOrderNum
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtOrderNum, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.txtOrderNum.Location = new System.Drawing.Point(79, 33);
            this.txtOrderNum.MaximumSize = new System.Drawing.Size(250, 20);
            this.inputAllowProvider1.SetMaxLength(this.txtOrderNum, 32767);
            this.txtOrderNum.MinimumSize = new System.Drawing.Size(250, 20);
            this.txtOrderNum.Name = "txtOrderNum";
            this.txtOrderNum.Properties.ReadOnly = true;
            this.txtOrderNum.Size = new System.Drawing.Size(250, 20);
            this.txtOrderNum.StyleController = this.layoutControl1;
            this.txtOrderNum.TabIndex = 18;
            // 
            // txtInProduct
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtInProduct, NORRAREL.Framework.Client.CoreManager.InputType.All);
            this.txtInProduct.Location = new System.Drawing.Point(67, 567);
            this.inputAllowProvider1.SetMaxLength(this.txtInProduct, 100);
            this.txtInProduct.Name = "txtInProduct";
            this.txtInProduct.Size = new System.Drawing.Size(635, 20);
            this.txtInProduct.StyleController = this.layoutControl1;
            this.txtInProduct.TabIndex = 12;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.emptySpaceItem4,
            this.layoutControlGroup8,
            this.lcgInPackInfo,
            this.emptySpaceItem8,
            this.lcgOutPackInfo,
            this.layoutControlGroup3,
            this.layoutControlGroup4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1156, 675);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem25,
            this.layoutControlItem23,
            this.layoutControlItem63,
            this.layoutControlItem61,
            this.layoutControlItem62,
            this.layoutControlItem19,
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem52,
            this.layoutControlItem22,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.layoutControlItem55});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 330);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(728, 207);
            this.layoutControlGroup2.Text = "寄件人信息";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.panelControl1;
            this.layoutControlItem3.CustomizationFormText = "单号";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(704, 34);
            this.layoutControlItem3.Text = "单    号";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.panelControl2;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(704, 34);
            this.layoutControlItem25.Text = "签单返还";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem25.TextToControlDistance = 5;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtReciverName;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(353, 24);
            this.layoutControlItem23.Text = "寄件人";
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem23.TextToControlDistance = 5;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.txtReciverTel;
            this.layoutControlItem63.Location = new System.Drawing.Point(353, 82);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(351, 24);
            this.layoutControlItem63.Text = "寄件人电话";
            this.layoutControlItem63.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem63.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem63.TextToControlDistance = 5;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.txtSenderName;
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(353, 24);
            this.layoutControlItem61.Text = "寄件客户";
            this.layoutControlItem61.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem61.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem61.TextToControlDistance = 5;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.txtSenderTel;
            this.layoutControlItem62.Location = new System.Drawing.Point(353, 34);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(351, 24);
            this.layoutControlItem62.Text = "寄件人电话";
            this.layoutControlItem62.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem62.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem62.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.ccbSendProv;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(209, 24);
            this.layoutControlItem19.Text = "寄件地址";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem19.TextToControlDistance = 5;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.ccbSendCity;
            this.layoutControlItem49.Location = new System.Drawing.Point(209, 58);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(144, 24);
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.ccbSendTown;
            this.layoutControlItem50.Location = new System.Drawing.Point(353, 58);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(144, 24);
            this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem50.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.txtSendAddress;
            this.layoutControlItem52.Location = new System.Drawing.Point(497, 58);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(207, 24);
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.ccbReciveProv;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(209, 24);
            this.layoutControlItem22.Text = "派送地址";
            this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem22.TextToControlDistance = 5;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.ccbReciveCity;
            this.layoutControlItem53.Location = new System.Drawing.Point(209, 106);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(144, 24);
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextVisible = false;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.ccbReciveTown;
            this.layoutControlItem54.Location = new System.Drawing.Point(353, 106);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(144, 24);
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextVisible = false;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.txtReciveAddress;
            this.layoutControlItem55.Location = new System.Drawing.Point(497, 106);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(207, 24);
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(1051, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(105, 665);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.emptySpaceItem11,
            this.emptySpaceItem12,
            this.emptySpaceItem13,
            this.lciUnCar,
            this.layoutControlItem13,
            this.emptySpaceItem14,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem51,
            this.layoutControlItem24,
            this.layoutControlItem9,
            this.layoutControlItem7,
            this.layoutControlItem16});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(728, 330);
            this.layoutControlGroup8.Text = "基本信息";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem1.Control = this.txtWeight;
            this.layoutControlItem1.Location = new System.Drawing.Point(319, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(331, 24);
            this.layoutControlItem1.Text = "重        量";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem8.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem8.Control = this.cbbGoodsType;
            this.layoutControlItem8.CustomizationFormText = "托寄物名称";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem8.Text = "托寄物名称";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem10.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem10.Control = this.txtNumber;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem10.Text = "件        数";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem11.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem11.Control = this.txtCreateUserTel;
            this.layoutControlItem11.Location = new System.Drawing.Point(319, 48);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(355, 24);
            this.layoutControlItem11.Text = "营销人员电话";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem12.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem12.Control = this.radioGroup1;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(319, 29);
            this.layoutControlItem12.Text = "包装方式";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(319, 72);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(385, 29);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(674, 0);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(30, 48);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(674, 48);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(30, 24);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciUnCar
            // 
            this.lciUnCar.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.lciUnCar.AppearanceItemCaption.Options.UseForeColor = true;
            this.lciUnCar.Control = this.txtCat1Label;
            this.lciUnCar.Location = new System.Drawing.Point(0, 101);
            this.lciUnCar.Name = "lciUnCar";
            this.lciUnCar.Size = new System.Drawing.Size(319, 24);
            this.lciUnCar.Text = "品        类";
            this.lciUnCar.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciUnCar.TextSize = new System.Drawing.Size(60, 14);
            this.lciUnCar.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtCat2Label;
            this.layoutControlItem13.Location = new System.Drawing.Point(319, 101);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(329, 24);
            this.layoutControlItem13.Text = "备        注";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.Location = new System.Drawing.Point(648, 101);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(56, 186);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem5.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem5.Control = this.txtRemark;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 223);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(648, 64);
            this.layoutControlItem5.Text = "查看图片";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem6.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem6.Control = this.galleryControl1;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 159);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(648, 64);
            this.layoutControlItem6.Text = "上传图片";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.btnAddImage;
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 125);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(84, 34);
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.label5;
            this.layoutControlItem24.Location = new System.Drawing.Point(84, 125);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(564, 34);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtOrderNum;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem9.Text = "原始单号";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtCreateStation;
            this.layoutControlItem7.Location = new System.Drawing.Point(319, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(355, 24);
            this.layoutControlItem7.Text = "创建网点";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.label4;
            this.layoutControlItem16.Location = new System.Drawing.Point(650, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // lcgInPackInfo
            // 
            this.lcgInPackInfo.ExpandButtonVisible = true;
            this.lcgInPackInfo.Expanded = false;
            this.lcgInPackInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem29,
            this.layoutControlItem33,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem31,
            this.layoutControlItem46});
            this.lcgInPackInfo.Location = new System.Drawing.Point(0, 565);
            this.lcgInPackInfo.Name = "lcgInPackInfo";
            this.lcgInPackInfo.Size = new System.Drawing.Size(728, 28);
            this.lcgInPackInfo.Text = "返单寄件人信息(选填)";
            this.lcgInPackInfo.Click += new System.EventHandler(this.lcgInPackInfo_Click);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtInProduct;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(704, 24);
            this.layoutControlItem2.Text = "地    址";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.ccbInProv1;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(209, 24);
            this.layoutControlItem29.Text = "出发城市";
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem29.TextToControlDistance = 5;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.txtInTel;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(704, 24);
            this.layoutControlItem33.Text = "电    话";
            this.layoutControlItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem33.TextToControlDistance = 5;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.ccbInTown1;
            this.layoutControlItem40.Location = new System.Drawing.Point(353, 24);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(144, 24);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.ccbInCity1;
            this.layoutControlItem41.Location = new System.Drawing.Point(209, 24);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(144, 24);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.ccbInTown2;
            this.layoutControlItem42.Location = new System.Drawing.Point(353, 72);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(144, 24);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.ccbInCity2;
            this.layoutControlItem43.Location = new System.Drawing.Point(209, 72);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(144, 24);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.txtInAddress1;
            this.layoutControlItem44.Location = new System.Drawing.Point(497, 24);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(207, 24);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.txtInAddress2;
            this.layoutControlItem45.Location = new System.Drawing.Point(497, 72);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(207, 24);
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.ccbInProv2;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(209, 24);
            this.layoutControlItem31.Text = "返程城市";
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem31.TextToControlDistance = 5;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.txtInCompany;
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(704, 24);
            this.layoutControlItem46.Text = "公    司";
            this.layoutControlItem46.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem46.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem46.TextToControlDistance = 5;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 665);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(1156, 10);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgOutPackInfo
            // 
            this.lcgOutPackInfo.ExpandButtonVisible = true;
            this.lcgOutPackInfo.Expanded = false;
            this.lcgOutPackInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem26,
            this.layoutControlItem32,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem39,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem38});
            this.lcgOutPackInfo.Location = new System.Drawing.Point(0, 537);
            this.lcgOutPackInfo.Name = "lcgOutPackInfo";
            this.lcgOutPackInfo.Size = new System.Drawing.Size(728, 28);
            this.lcgOutPackInfo.Text = "返单收件人信息(选填)";
            this.lcgOutPackInfo.Click += new System.EventHandler(this.lcgOutPackInfo_Click);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtOutProduct;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(704, 24);
            this.layoutControlItem4.Text = "地    址";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.ccbOutProv1;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(209, 24);
            this.layoutControlItem26.Text = "出发城市";
            this.layoutControlItem26.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem26.TextToControlDistance = 5;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.txtOutTel;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(704, 24);
            this.layoutControlItem32.Text = "电    话";
            this.layoutControlItem32.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem32.TextToControlDistance = 5;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.ccbOutTown1;
            this.layoutControlItem34.Location = new System.Drawing.Point(353, 24);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(144, 24);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.ccbOutCity1;
            this.layoutControlItem35.Location = new System.Drawing.Point(209, 24);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(144, 24);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.ccbOutTown2;
            this.layoutControlItem36.Location = new System.Drawing.Point(353, 72);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(144, 24);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.ccbOutCity2;
            this.layoutControlItem37.Location = new System.Drawing.Point(209, 72);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(144, 24);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.txtOutAddress2;
            this.layoutControlItem39.Location = new System.Drawing.Point(497, 72);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(207, 24);
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.txtOutCompany;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(704, 24);
            this.layoutControlItem27.Text = "公    司";
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem27.TextToControlDistance = 5;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.ccbOutProv2;
            this.layoutControlItem28.CustomizationFormText = "返程城市";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(209, 24);
            this.layoutControlItem28.Text = "返程城市";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem28.TextToControlDistance = 5;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.txtOutAddress1;
            this.layoutControlItem38.Location = new System.Drawing.Point(497, 24);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(207, 24);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem6,
            this.layoutControlItem15,
            this.layoutControlItem21,
            this.layoutControlItem48,
            this.emptySpaceItem2,
            this.emptySpaceItem10,
            this.layoutControlItem47,
            this.emptySpaceItem3});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 593);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(728, 72);
            this.layoutControlGroup3.Text = "提交";
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(395, 0);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(19, 24);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(19, 24);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(19, 29);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.chkSendMsg;
            this.layoutControlItem15.Location = new System.Drawing.Point(296, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(99, 29);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.btnSave;
            this.layoutControlItem21.Location = new System.Drawing.Point(414, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(84, 29);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.btnReset;
            this.layoutControlItem48.Location = new System.Drawing.Point(517, 0);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(84, 29);
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(498, 0);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(19, 24);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(19, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(19, 29);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(601, 0);
            this.emptySpaceItem10.MaxSize = new System.Drawing.Size(19, 24);
            this.emptySpaceItem10.MinSize = new System.Drawing.Size(19, 24);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(19, 29);
            this.emptySpaceItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.simpleButton3;
            this.layoutControlItem47.Location = new System.Drawing.Point(620, 0);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(84, 29);
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(296, 29);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layoutControlItem14,
            this.layoutControlItem20,
            this.layoutControlItem17});
            this.layoutControlGroup4.Location = new System.Drawing.Point(728, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(323, 665);
            this.layoutControlGroup4.Text = "图片、账单明细、备注";
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtBills;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 514);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(299, 54);
            this.layoutControlItem18.Text = "账单明细";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.panel1;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(299, 470);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.btnMatch;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 470);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(299, 44);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtOther;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 568);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(299, 54);
            this.layoutControlItem17.Text = "查看备注";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.layoutControl1);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl.Location = new System.Drawing.Point(0, 0);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(1160, 679);
            this.panelControl.TabIndex = 0;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(2469, 0);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(190, 10);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(1558, 29);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 200);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 480);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(1568, 253);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // NewFrmHeadlessApply
            // 
            this.ClientSize = new System.Drawing.Size(1160, 679);
            this.Controls.Add(this.panelControl);
            this.Name = "NewFrmHeadlessApply";
            this.Text = "无头件登记";
            this.Load += new System.EventHandler(this.NewFrmHeadlessApply_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtReciveAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbReciveTown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbReciveCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbReciveProv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbSendTown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbSendCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbSendProv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBills.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOther.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendMsg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutAddress1.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageSlider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCat2Label.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCat1Label.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUserTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGoodsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReciverTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenderTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReciverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenderName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbInProv2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbInCity2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbInTown2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbInCity1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbInTown1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbOutProv2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbOutCity2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbOutTown2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbOutCity1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbOutTown1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbInProv1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbOutProv1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFourSegment2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFourSegment3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFourSegment1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThreeSegment2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThreeSegment3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThreeSegment1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTwoSegment2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTwoSegment3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTwoSegment1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOneSegment2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOneSegment3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOneSegment1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBill17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).EndInit();
            this.galleryControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUnCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgInPackInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgOutPackInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

namespace CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew
{
    partial class UcArbitrationOfficeBaseInfoSearch
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcArbitrationOfficeBaseInfoSearch));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblRefund = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.txtInsuranceAmount = new DevExpress.XtraEditors.TextEdit();
            this.LpGoodsSmallType5 = new DevExpress.XtraEditors.TextEdit();
            this.LpGoodsBigType5 = new DevExpress.XtraEditors.TextEdit();
            this.autoTxtGoodsName5 = new DevExpress.XtraEditors.TextEdit();
            this.LpGoodsSmallType4 = new DevExpress.XtraEditors.TextEdit();
            this.LpGoodsBigType4 = new DevExpress.XtraEditors.TextEdit();
            this.txtBrandName4 = new DevExpress.XtraEditors.TextEdit();
            this.LpGoodsSmallType3 = new DevExpress.XtraEditors.TextEdit();
            this.LpGoodsBigType3 = new DevExpress.XtraEditors.TextEdit();
            this.autoTxtGoodsName3 = new DevExpress.XtraEditors.TextEdit();
            this.autoTxtGoodsName4 = new DevExpress.XtraEditors.TextEdit();
            this.LpGoodsSmallType2 = new DevExpress.XtraEditors.TextEdit();
            this.LpGoodsBigType2 = new DevExpress.XtraEditors.TextEdit();
            this.txtBrandName2 = new DevExpress.XtraEditors.TextEdit();
            this.LpGoodsSmallType1 = new DevExpress.XtraEditors.TextEdit();
            this.LpGoodsBigType1 = new DevExpress.XtraEditors.TextEdit();
            this.txtBrandName1 = new DevExpress.XtraEditors.TextEdit();
            this.autoTxtGoodsName2 = new DevExpress.XtraEditors.TextEdit();
            this.autoTxtGoodsName1 = new DevExpress.XtraEditors.TextEdit();
            this.labAccusationFlag = new DevExpress.XtraEditors.LabelControl();
            this.btnDetail = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtGoodsType = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtBaoJiaPrice = new DevExpress.XtraEditors.TextEdit();
            this.TxtCreateTime = new DevExpress.XtraEditors.TextEdit();
            this.TxtReportTime = new DevExpress.XtraEditors.TextEdit();
            this.TxtBranceApproveTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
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
            this.txtSendTelephoneNo = new DevExpress.XtraEditors.ButtonEdit();
            this.txtReceiverPhone = new DevExpress.XtraEditors.ButtonEdit();
            this.TxtCustomerCode = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.txtBrandName3 = new DevExpress.XtraEditors.TextEdit();
            this.txtBrandName5 = new DevExpress.XtraEditors.TextEdit();
            this.txtWaybillNo = new DevExpress.XtraEditors.ButtonEdit();
            this.TxtApplyerNamePhone = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsuranceAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName1.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtSendTelephoneNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCustomerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtApplyerNamePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.labelControl9);
            this.layoutControl1.Controls.Add(this.linkLabel1);
            this.layoutControl1.Controls.Add(this.labelControl8);
            this.layoutControl1.Controls.Add(this.labelControl7);
            this.layoutControl1.Controls.Add(this.lblRefund);
            this.layoutControl1.Controls.Add(this.textBox1);
            this.layoutControl1.Controls.Add(this.txtInsuranceAmount);
            this.layoutControl1.Controls.Add(this.LpGoodsSmallType5);
            this.layoutControl1.Controls.Add(this.LpGoodsBigType5);
            this.layoutControl1.Controls.Add(this.autoTxtGoodsName5);
            this.layoutControl1.Controls.Add(this.LpGoodsSmallType4);
            this.layoutControl1.Controls.Add(this.LpGoodsBigType4);
            this.layoutControl1.Controls.Add(this.txtBrandName4);
            this.layoutControl1.Controls.Add(this.LpGoodsSmallType3);
            this.layoutControl1.Controls.Add(this.LpGoodsBigType3);
            this.layoutControl1.Controls.Add(this.autoTxtGoodsName3);
            this.layoutControl1.Controls.Add(this.autoTxtGoodsName4);
            this.layoutControl1.Controls.Add(this.LpGoodsSmallType2);
            this.layoutControl1.Controls.Add(this.LpGoodsBigType2);
            this.layoutControl1.Controls.Add(this.txtBrandName2);
            this.layoutControl1.Controls.Add(this.LpGoodsSmallType1);
            this.layoutControl1.Controls.Add(this.LpGoodsBigType1);
            this.layoutControl1.Controls.Add(this.txtBrandName1);
            this.layoutControl1.Controls.Add(this.autoTxtGoodsName2);
            this.layoutControl1.Controls.Add(this.autoTxtGoodsName1);
            this.layoutControl1.Controls.Add(this.labAccusationFlag);
            this.layoutControl1.Controls.Add(this.btnDetail);
            this.layoutControl1.Controls.Add(this.labelControl6);
            this.layoutControl1.Controls.Add(this.labelControl5);
            this.layoutControl1.Controls.Add(this.txtGoodsType);
            this.layoutControl1.Controls.Add(this.labelControl4);
            this.layoutControl1.Controls.Add(this.TxtBaoJiaPrice);
            this.layoutControl1.Controls.Add(this.TxtCreateTime);
            this.layoutControl1.Controls.Add(this.TxtReportTime);
            this.layoutControl1.Controls.Add(this.TxtBranceApproveTime);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.labelControl3);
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
            this.layoutControl1.Controls.Add(this.txtSendTelephoneNo);
            this.layoutControl1.Controls.Add(this.txtReceiverPhone);
            this.layoutControl1.Controls.Add(this.TxtCustomerCode);
            this.layoutControl1.Controls.Add(this.txtCustomerName);
            this.layoutControl1.Controls.Add(this.txtBrandName3);
            this.layoutControl1.Controls.Add(this.txtBrandName5);
            this.layoutControl1.Controls.Add(this.txtWaybillNo);
            this.layoutControl1.Controls.Add(this.TxtApplyerNamePhone);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1128, 446, 1141, 751);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1016, 433);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(-12, 272);
            this.linkLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(241, 20);
            this.linkLabel1.TabIndex = 459;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "查看图片";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Location = new System.Drawing.Point(1013, 184);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(83, 26);
            this.labelControl8.StyleController = this.layoutControl1;
            this.labelControl8.TabIndex = 458;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(962, 184);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(47, 26);
            this.labelControl7.StyleController = this.layoutControl1;
            this.labelControl7.TabIndex = 457;
            this.labelControl7.Text = "已补发";
            // 
            // lblRefund
            // 
            this.lblRefund.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRefund.ForeColor = System.Drawing.Color.Black;
            this.lblRefund.Location = new System.Drawing.Point(872, 184);
            this.lblRefund.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRefund.Name = "lblRefund";
            this.lblRefund.Size = new System.Drawing.Size(86, 26);
            this.lblRefund.TabIndex = 456;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(755, 184);
            this.textBox1.Margin = new System.Windows.Forms.Padding(2);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(113, 26);
            this.textBox1.TabIndex = 455;
            // 
            // txtInsuranceAmount
            // 
            this.txtInsuranceAmount.Location = new System.Drawing.Point(498, 184);
            this.txtInsuranceAmount.Name = "txtInsuranceAmount";
            this.txtInsuranceAmount.Properties.ReadOnly = true;
            this.txtInsuranceAmount.Size = new System.Drawing.Size(154, 20);
            this.txtInsuranceAmount.StyleController = this.layoutControl1;
            this.txtInsuranceAmount.TabIndex = 454;
            // 
            // LpGoodsSmallType5
            // 
            this.LpGoodsSmallType5.Location = new System.Drawing.Point(745, 392);
            this.LpGoodsSmallType5.Name = "LpGoodsSmallType5";
            this.LpGoodsSmallType5.Properties.ReadOnly = true;
            this.LpGoodsSmallType5.Size = new System.Drawing.Size(133, 20);
            this.LpGoodsSmallType5.StyleController = this.layoutControl1;
            this.LpGoodsSmallType5.TabIndex = 453;
            // 
            // LpGoodsBigType5
            // 
            this.LpGoodsBigType5.Location = new System.Drawing.Point(484, 392);
            this.LpGoodsBigType5.Name = "LpGoodsBigType5";
            this.LpGoodsBigType5.Properties.ReadOnly = true;
            this.LpGoodsBigType5.Size = new System.Drawing.Size(158, 20);
            this.LpGoodsBigType5.StyleController = this.layoutControl1;
            this.LpGoodsBigType5.TabIndex = 452;
            // 
            // autoTxtGoodsName5
            // 
            this.autoTxtGoodsName5.Location = new System.Drawing.Point(-12, 392);
            this.autoTxtGoodsName5.Name = "autoTxtGoodsName5";
            this.autoTxtGoodsName5.Properties.ReadOnly = true;
            this.autoTxtGoodsName5.Size = new System.Drawing.Size(141, 20);
            this.autoTxtGoodsName5.StyleController = this.layoutControl1;
            this.autoTxtGoodsName5.TabIndex = 451;
            // 
            // LpGoodsSmallType4
            // 
            this.LpGoodsSmallType4.Location = new System.Drawing.Point(745, 368);
            this.LpGoodsSmallType4.Name = "LpGoodsSmallType4";
            this.LpGoodsSmallType4.Properties.ReadOnly = true;
            this.LpGoodsSmallType4.Size = new System.Drawing.Size(133, 20);
            this.LpGoodsSmallType4.StyleController = this.layoutControl1;
            this.LpGoodsSmallType4.TabIndex = 450;
            // 
            // LpGoodsBigType4
            // 
            this.LpGoodsBigType4.Location = new System.Drawing.Point(484, 368);
            this.LpGoodsBigType4.Name = "LpGoodsBigType4";
            this.LpGoodsBigType4.Properties.ReadOnly = true;
            this.LpGoodsBigType4.Size = new System.Drawing.Size(158, 20);
            this.LpGoodsBigType4.StyleController = this.layoutControl1;
            this.LpGoodsBigType4.TabIndex = 449;
            // 
            // txtBrandName4
            // 
            this.txtBrandName4.Location = new System.Drawing.Point(232, 368);
            this.txtBrandName4.Name = "txtBrandName4";
            this.txtBrandName4.Properties.ReadOnly = true;
            this.txtBrandName4.Size = new System.Drawing.Size(149, 20);
            this.txtBrandName4.StyleController = this.layoutControl1;
            this.txtBrandName4.TabIndex = 448;
            // 
            // LpGoodsSmallType3
            // 
            this.LpGoodsSmallType3.Location = new System.Drawing.Point(745, 344);
            this.LpGoodsSmallType3.Name = "LpGoodsSmallType3";
            this.LpGoodsSmallType3.Properties.ReadOnly = true;
            this.LpGoodsSmallType3.Size = new System.Drawing.Size(133, 20);
            this.LpGoodsSmallType3.StyleController = this.layoutControl1;
            this.LpGoodsSmallType3.TabIndex = 447;
            // 
            // LpGoodsBigType3
            // 
            this.LpGoodsBigType3.Location = new System.Drawing.Point(484, 344);
            this.LpGoodsBigType3.Name = "LpGoodsBigType3";
            this.LpGoodsBigType3.Properties.ReadOnly = true;
            this.LpGoodsBigType3.Size = new System.Drawing.Size(158, 20);
            this.LpGoodsBigType3.StyleController = this.layoutControl1;
            this.LpGoodsBigType3.TabIndex = 446;
            // 
            // autoTxtGoodsName3
            // 
            this.autoTxtGoodsName3.Location = new System.Drawing.Point(-12, 344);
            this.autoTxtGoodsName3.Name = "autoTxtGoodsName3";
            this.autoTxtGoodsName3.Properties.ReadOnly = true;
            this.autoTxtGoodsName3.Size = new System.Drawing.Size(141, 20);
            this.autoTxtGoodsName3.StyleController = this.layoutControl1;
            this.autoTxtGoodsName3.TabIndex = 445;
            // 
            // autoTxtGoodsName4
            // 
            this.autoTxtGoodsName4.Location = new System.Drawing.Point(-12, 368);
            this.autoTxtGoodsName4.Name = "autoTxtGoodsName4";
            this.autoTxtGoodsName4.Properties.ReadOnly = true;
            this.autoTxtGoodsName4.Size = new System.Drawing.Size(141, 20);
            this.autoTxtGoodsName4.StyleController = this.layoutControl1;
            this.autoTxtGoodsName4.TabIndex = 444;
            // 
            // LpGoodsSmallType2
            // 
            this.LpGoodsSmallType2.Location = new System.Drawing.Point(745, 320);
            this.LpGoodsSmallType2.Name = "LpGoodsSmallType2";
            this.LpGoodsSmallType2.Properties.ReadOnly = true;
            this.LpGoodsSmallType2.Size = new System.Drawing.Size(133, 20);
            this.LpGoodsSmallType2.StyleController = this.layoutControl1;
            this.LpGoodsSmallType2.TabIndex = 443;
            // 
            // LpGoodsBigType2
            // 
            this.LpGoodsBigType2.Location = new System.Drawing.Point(484, 320);
            this.LpGoodsBigType2.Name = "LpGoodsBigType2";
            this.LpGoodsBigType2.Properties.ReadOnly = true;
            this.LpGoodsBigType2.Size = new System.Drawing.Size(158, 20);
            this.LpGoodsBigType2.StyleController = this.layoutControl1;
            this.LpGoodsBigType2.TabIndex = 442;
            // 
            // txtBrandName2
            // 
            this.txtBrandName2.Location = new System.Drawing.Point(232, 320);
            this.txtBrandName2.Name = "txtBrandName2";
            this.txtBrandName2.Properties.ReadOnly = true;
            this.txtBrandName2.Size = new System.Drawing.Size(149, 20);
            this.txtBrandName2.StyleController = this.layoutControl1;
            this.txtBrandName2.TabIndex = 441;
            // 
            // LpGoodsSmallType1
            // 
            this.LpGoodsSmallType1.Location = new System.Drawing.Point(745, 296);
            this.LpGoodsSmallType1.Name = "LpGoodsSmallType1";
            this.LpGoodsSmallType1.Properties.ReadOnly = true;
            this.LpGoodsSmallType1.Size = new System.Drawing.Size(133, 20);
            this.LpGoodsSmallType1.StyleController = this.layoutControl1;
            this.LpGoodsSmallType1.TabIndex = 440;
            // 
            // LpGoodsBigType1
            // 
            this.LpGoodsBigType1.Location = new System.Drawing.Point(484, 296);
            this.LpGoodsBigType1.Name = "LpGoodsBigType1";
            this.LpGoodsBigType1.Properties.ReadOnly = true;
            this.LpGoodsBigType1.Size = new System.Drawing.Size(158, 20);
            this.LpGoodsBigType1.StyleController = this.layoutControl1;
            this.LpGoodsBigType1.TabIndex = 439;
            // 
            // txtBrandName1
            // 
            this.txtBrandName1.Location = new System.Drawing.Point(232, 296);
            this.txtBrandName1.Name = "txtBrandName1";
            this.txtBrandName1.Properties.ReadOnly = true;
            this.txtBrandName1.Size = new System.Drawing.Size(149, 20);
            this.txtBrandName1.StyleController = this.layoutControl1;
            this.txtBrandName1.TabIndex = 438;
            // 
            // autoTxtGoodsName2
            // 
            this.autoTxtGoodsName2.Location = new System.Drawing.Point(-12, 320);
            this.autoTxtGoodsName2.Name = "autoTxtGoodsName2";
            this.autoTxtGoodsName2.Properties.ReadOnly = true;
            this.autoTxtGoodsName2.Size = new System.Drawing.Size(141, 20);
            this.autoTxtGoodsName2.StyleController = this.layoutControl1;
            this.autoTxtGoodsName2.TabIndex = 437;
            // 
            // autoTxtGoodsName1
            // 
            this.autoTxtGoodsName1.Location = new System.Drawing.Point(-12, 296);
            this.autoTxtGoodsName1.Name = "autoTxtGoodsName1";
            this.autoTxtGoodsName1.Properties.ReadOnly = true;
            this.autoTxtGoodsName1.Size = new System.Drawing.Size(141, 20);
            this.autoTxtGoodsName1.StyleController = this.layoutControl1;
            this.autoTxtGoodsName1.TabIndex = 436;
            // 
            // labAccusationFlag
            // 
            this.labAccusationFlag.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labAccusationFlag.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labAccusationFlag.Location = new System.Drawing.Point(692, 160);
            this.labAccusationFlag.Name = "labAccusationFlag";
            this.labAccusationFlag.Size = new System.Drawing.Size(62, 20);
            this.labAccusationFlag.StyleController = this.layoutControl1;
            this.labAccusationFlag.TabIndex = 435;
            // 
            // btnDetail
            // 
            this.btnDetail.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.btnDetail.Appearance.Options.UseForeColor = true;
            this.btnDetail.Location = new System.Drawing.Point(329, 85);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(66, 22);
            this.btnDetail.StyleController = this.layoutControl1;
            this.btnDetail.TabIndex = 434;
            this.btnDetail.Text = "查看商品信息";
            this.btnDetail.ToolTip = "查看商品信息";
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(758, 160);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(110, 20);
            this.labelControl6.StyleController = this.layoutControl1;
            this.labelControl6.TabIndex = 433;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Location = new System.Drawing.Point(656, 160);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(32, 20);
            this.labelControl5.StyleController = this.layoutControl1;
            this.labelControl5.TabIndex = 432;
            // 
            // txtGoodsType
            // 
            this.txtGoodsType.Location = new System.Drawing.Point(755, 61);
            this.txtGoodsType.Name = "txtGoodsType";
            this.txtGoodsType.Properties.ReadOnly = true;
            this.txtGoodsType.Size = new System.Drawing.Size(123, 20);
            this.txtGoodsType.StyleController = this.layoutControl1;
            this.txtGoodsType.TabIndex = 431;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(1169, 5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(97, 26);
            this.labelControl4.StyleController = this.layoutControl1;
            this.labelControl4.TabIndex = 430;
            this.labelControl4.Text = "保价";
            // 
            // TxtBaoJiaPrice
            // 
            this.TxtBaoJiaPrice.EditValue = "";
            this.TxtBaoJiaPrice.Location = new System.Drawing.Point(498, 61);
            this.TxtBaoJiaPrice.Name = "TxtBaoJiaPrice";
            this.TxtBaoJiaPrice.Properties.ReadOnly = true;
            this.TxtBaoJiaPrice.Size = new System.Drawing.Size(154, 20);
            this.TxtBaoJiaPrice.StyleController = this.layoutControl1;
            this.TxtBaoJiaPrice.TabIndex = 429;
            // 
            // TxtCreateTime
            // 
            this.TxtCreateTime.Location = new System.Drawing.Point(498, 111);
            this.TxtCreateTime.Name = "TxtCreateTime";
            this.TxtCreateTime.Properties.ReadOnly = true;
            this.TxtCreateTime.Size = new System.Drawing.Size(154, 20);
            this.TxtCreateTime.StyleController = this.layoutControl1;
            this.TxtCreateTime.TabIndex = 427;
            // 
            // TxtReportTime
            // 
            this.TxtReportTime.Location = new System.Drawing.Point(498, 160);
            this.TxtReportTime.Name = "TxtReportTime";
            this.TxtReportTime.Properties.ReadOnly = true;
            this.TxtReportTime.Size = new System.Drawing.Size(154, 20);
            this.TxtReportTime.StyleController = this.layoutControl1;
            this.TxtReportTime.TabIndex = 426;
            // 
            // TxtBranceApproveTime
            // 
            this.TxtBranceApproveTime.Location = new System.Drawing.Point(247, 160);
            this.TxtBranceApproveTime.Name = "TxtBranceApproveTime";
            this.TxtBranceApproveTime.Properties.ReadOnly = true;
            this.TxtBranceApproveTime.Size = new System.Drawing.Size(148, 20);
            this.TxtBranceApproveTime.StyleController = this.layoutControl1;
            this.TxtBranceApproveTime.TabIndex = 425;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(656, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(141, 26);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "费用组";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(801, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(188, 26);
            this.labelControl3.StyleController = this.layoutControl1;
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "协商系统撤销";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(993, 5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(172, 26);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "上报次数:";
            // 
            // lpFYComplaintType
            // 
            this.lpFYComplaintType.Location = new System.Drawing.Point(247, 5);
            this.lpFYComplaintType.Name = "lpFYComplaintType";
            this.lpFYComplaintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lpFYComplaintType.Properties.DropDownRows = 20;
            this.lpFYComplaintType.Properties.ReadOnly = true;
            this.lpFYComplaintType.Size = new System.Drawing.Size(148, 20);
            this.lpFYComplaintType.StyleController = this.layoutControl1;
            this.lpFYComplaintType.TabIndex = 6;
            // 
            // cbbSmallApplyType
            // 
            this.cbbSmallApplyType.Location = new System.Drawing.Point(498, 5);
            this.cbbSmallApplyType.Name = "cbbSmallApplyType";
            this.cbbSmallApplyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSmallApplyType.Properties.DropDownRows = 20;
            this.cbbSmallApplyType.Properties.ReadOnly = true;
            this.cbbSmallApplyType.Size = new System.Drawing.Size(154, 20);
            this.cbbSmallApplyType.StyleController = this.layoutControl1;
            this.cbbSmallApplyType.TabIndex = 5;
            this.cbbSmallApplyType.EditValueChanged += new System.EventHandler(this.cbbSmallApplyType_EditValueChanged);
            // 
            // txtReceiverName
            // 
            this.txtReceiverName.Location = new System.Drawing.Point(498, 37);
            this.txtReceiverName.Name = "txtReceiverName";
            this.txtReceiverName.Properties.ReadOnly = true;
            this.txtReceiverName.Size = new System.Drawing.Size(154, 20);
            this.txtReceiverName.StyleController = this.layoutControl1;
            this.txtReceiverName.TabIndex = 11;
            // 
            // txtSendPeople
            // 
            this.txtSendPeople.Location = new System.Drawing.Point(-12, 37);
            this.txtSendPeople.Name = "txtSendPeople";
            this.txtSendPeople.Properties.ReadOnly = true;
            this.txtSendPeople.Size = new System.Drawing.Size(156, 20);
            this.txtSendPeople.StyleController = this.layoutControl1;
            this.txtSendPeople.TabIndex = 9;
            // 
            // txtReceiverAddress
            // 
            this.txtReceiverAddress.Location = new System.Drawing.Point(-12, 61);
            this.txtReceiverAddress.Name = "txtReceiverAddress";
            this.txtReceiverAddress.Properties.ReadOnly = true;
            this.txtReceiverAddress.Size = new System.Drawing.Size(407, 20);
            this.txtReceiverAddress.StyleController = this.layoutControl1;
            this.txtReceiverAddress.TabIndex = 13;
            // 
            // TxtLogisticsNo
            // 
            this.TxtLogisticsNo.Location = new System.Drawing.Point(755, 85);
            this.TxtLogisticsNo.Name = "TxtLogisticsNo";
            this.TxtLogisticsNo.Properties.ReadOnly = true;
            this.TxtLogisticsNo.Size = new System.Drawing.Size(123, 20);
            this.TxtLogisticsNo.StyleController = this.layoutControl1;
            this.TxtLogisticsNo.TabIndex = 22;
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Location = new System.Drawing.Point(-12, 85);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Properties.ReadOnly = true;
            this.txtGoodsName.Size = new System.Drawing.Size(156, 20);
            this.txtGoodsName.StyleController = this.layoutControl1;
            this.txtGoodsName.TabIndex = 15;
            // 
            // txtWorth
            // 
            this.txtWorth.Location = new System.Drawing.Point(247, 85);
            this.txtWorth.Name = "txtWorth";
            this.txtWorth.Properties.ReadOnly = true;
            this.txtWorth.Size = new System.Drawing.Size(78, 20);
            this.txtWorth.StyleController = this.layoutControl1;
            this.txtWorth.TabIndex = 16;
            // 
            // TxtLogisticsCompany
            // 
            this.TxtLogisticsCompany.Location = new System.Drawing.Point(498, 85);
            this.TxtLogisticsCompany.Name = "TxtLogisticsCompany";
            this.TxtLogisticsCompany.Properties.ReadOnly = true;
            this.TxtLogisticsCompany.Size = new System.Drawing.Size(154, 20);
            this.TxtLogisticsCompany.StyleController = this.layoutControl1;
            this.TxtLogisticsCompany.TabIndex = 21;
            // 
            // TxtApplyerUserName
            // 
            this.TxtApplyerUserName.Location = new System.Drawing.Point(247, 111);
            this.TxtApplyerUserName.Name = "TxtApplyerUserName";
            this.TxtApplyerUserName.Properties.ReadOnly = true;
            this.TxtApplyerUserName.Size = new System.Drawing.Size(148, 20);
            this.TxtApplyerUserName.StyleController = this.layoutControl1;
            this.TxtApplyerUserName.TabIndex = 12;
            // 
            // lpAccountType
            // 
            this.lpAccountType.Location = new System.Drawing.Point(-12, 135);
            this.lpAccountType.Name = "lpAccountType";
            this.lpAccountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lpAccountType.Properties.ReadOnly = true;
            this.lpAccountType.Size = new System.Drawing.Size(156, 20);
            this.lpAccountType.StyleController = this.layoutControl1;
            this.lpAccountType.TabIndex = 4;
            // 
            // txtApplyerStation
            // 
            this.txtApplyerStation.Location = new System.Drawing.Point(-12, 111);
            this.txtApplyerStation.Name = "txtApplyerStation";
            this.txtApplyerStation.Properties.ReadOnly = true;
            this.txtApplyerStation.Size = new System.Drawing.Size(156, 20);
            this.txtApplyerStation.StyleController = this.layoutControl1;
            this.txtApplyerStation.TabIndex = 9;
            // 
            // txtAlipayAccount
            // 
            this.txtAlipayAccount.Location = new System.Drawing.Point(498, 135);
            this.txtAlipayAccount.Name = "txtAlipayAccount";
            this.txtAlipayAccount.Properties.ReadOnly = true;
            this.txtAlipayAccount.Size = new System.Drawing.Size(154, 20);
            this.txtAlipayAccount.StyleController = this.layoutControl1;
            this.txtAlipayAccount.TabIndex = 6;
            // 
            // txtApplyerPrice
            // 
            this.txtApplyerPrice.Location = new System.Drawing.Point(755, 111);
            this.txtApplyerPrice.Name = "txtApplyerPrice";
            this.txtApplyerPrice.Properties.ReadOnly = true;
            this.txtApplyerPrice.Size = new System.Drawing.Size(123, 20);
            this.txtApplyerPrice.StyleController = this.layoutControl1;
            this.txtApplyerPrice.TabIndex = 7;
            // 
            // TxtApplyerName
            // 
            this.TxtApplyerName.Location = new System.Drawing.Point(247, 135);
            this.TxtApplyerName.MaximumSize = new System.Drawing.Size(196, 0);
            this.TxtApplyerName.Name = "TxtApplyerName";
            this.TxtApplyerName.Properties.ReadOnly = true;
            this.TxtApplyerName.Size = new System.Drawing.Size(148, 20);
            this.TxtApplyerName.StyleController = this.layoutControl1;
            this.TxtApplyerName.TabIndex = 5;
            // 
            // txtResponsStation
            // 
            this.txtResponsStation.Location = new System.Drawing.Point(-12, 160);
            this.txtResponsStation.Name = "txtResponsStation";
            this.txtResponsStation.Properties.ReadOnly = true;
            this.txtResponsStation.Size = new System.Drawing.Size(156, 20);
            this.txtResponsStation.StyleController = this.layoutControl1;
            this.txtResponsStation.TabIndex = 424;
            // 
            // TxtRemarks
            // 
            this.TxtRemarks.Location = new System.Drawing.Point(-12, 214);
            this.TxtRemarks.Name = "TxtRemarks";
            this.TxtRemarks.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtRemarks.Properties.Appearance.Options.UseForeColor = true;
            this.TxtRemarks.Size = new System.Drawing.Size(881, 54);
            this.TxtRemarks.StyleController = this.layoutControl1;
            this.TxtRemarks.TabIndex = 4;
            // 
            // txtSendTelephoneNo
            // 
            this.txtSendTelephoneNo.EditValue = "";
            this.txtSendTelephoneNo.Location = new System.Drawing.Point(247, 35);
            this.txtSendTelephoneNo.Name = "txtSendTelephoneNo";
            this.txtSendTelephoneNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtSendTelephoneNo.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.txtSendTelephoneNo.Properties.ReadOnly = true;
            this.txtSendTelephoneNo.Size = new System.Drawing.Size(148, 22);
            this.txtSendTelephoneNo.StyleController = this.layoutControl1;
            this.txtSendTelephoneNo.TabIndex = 10;
            this.txtSendTelephoneNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSendTelephoneNo_ButtonClick);
            // 
            // txtReceiverPhone
            // 
            this.txtReceiverPhone.EditValue = "";
            this.txtReceiverPhone.Location = new System.Drawing.Point(755, 35);
            this.txtReceiverPhone.Name = "txtReceiverPhone";
            this.txtReceiverPhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtReceiverPhone.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.txtReceiverPhone.Properties.ReadOnly = true;
            this.txtReceiverPhone.Size = new System.Drawing.Size(123, 22);
            this.txtReceiverPhone.StyleController = this.layoutControl1;
            this.txtReceiverPhone.TabIndex = 12;
            this.txtReceiverPhone.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtReceiverPhone_ButtonClick);
            // 
            // TxtCustomerCode
            // 
            this.TxtCustomerCode.Location = new System.Drawing.Point(-12, 184);
            this.TxtCustomerCode.Name = "TxtCustomerCode";
            this.TxtCustomerCode.Properties.ReadOnly = true;
            this.TxtCustomerCode.Size = new System.Drawing.Size(156, 20);
            this.TxtCustomerCode.StyleController = this.layoutControl1;
            this.TxtCustomerCode.TabIndex = 424;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(247, 184);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Properties.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(148, 20);
            this.txtCustomerName.StyleController = this.layoutControl1;
            this.txtCustomerName.TabIndex = 424;
            // 
            // txtBrandName3
            // 
            this.txtBrandName3.Location = new System.Drawing.Point(232, 344);
            this.txtBrandName3.Name = "txtBrandName3";
            this.txtBrandName3.Properties.ReadOnly = true;
            this.txtBrandName3.Size = new System.Drawing.Size(149, 20);
            this.txtBrandName3.StyleController = this.layoutControl1;
            this.txtBrandName3.TabIndex = 437;
            // 
            // txtBrandName5
            // 
            this.txtBrandName5.Location = new System.Drawing.Point(232, 392);
            this.txtBrandName5.Name = "txtBrandName5";
            this.txtBrandName5.Properties.ReadOnly = true;
            this.txtBrandName5.Size = new System.Drawing.Size(149, 20);
            this.txtBrandName5.StyleController = this.layoutControl1;
            this.txtBrandName5.TabIndex = 437;
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.EditValue = "";
            this.txtWaybillNo.Location = new System.Drawing.Point(-12, 5);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtWaybillNo.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.txtWaybillNo.Properties.ReadOnly = true;
            this.txtWaybillNo.Size = new System.Drawing.Size(156, 22);
            this.txtWaybillNo.StyleController = this.layoutControl1;
            this.txtWaybillNo.TabIndex = 10;
            this.txtWaybillNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            // 
            // TxtApplyerNamePhone
            // 
            this.TxtApplyerNamePhone.Location = new System.Drawing.Point(755, 135);
            this.TxtApplyerNamePhone.Name = "TxtApplyerNamePhone";
            this.TxtApplyerNamePhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("TxtApplyerNamePhone.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.TxtApplyerNamePhone.Properties.ReadOnly = true;
            this.TxtApplyerNamePhone.Size = new System.Drawing.Size(122, 22);
            this.TxtApplyerNamePhone.StyleController = this.layoutControl1;
            this.TxtApplyerNamePhone.TabIndex = 11;
            this.TxtApplyerNamePhone.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TxtApplyerNamePhone_ButtonClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem6,
            this.layoutControlItem19,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem23,
            this.layoutControlItem32,
            this.layoutControlItem34,
            this.layoutControlItem22,
            this.layoutControlItem10,
            this.layoutControlItem8,
            this.layoutControlItem11,
            this.layoutControlItem21,
            this.layoutControlItem15,
            this.layoutControlItem17,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem9,
            this.layoutControlItem18,
            this.layoutControlItem4,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem5,
            this.layoutControlItem30,
            this.layoutControlItem33,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.emptySpaceItem1,
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.layoutControlItem42,
            this.layoutControlItem50,
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.layoutControlItem57,
            this.layoutControlItem58,
            this.emptySpaceItem2,
            this.emptySpaceItem7,
            this.layoutControlItem59,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem16,
            this.layoutControlItem20,
            this.layoutControlItem14,
            this.layoutControlItem31,
            this.emptySpaceItem8,
            this.layoutControlItem1,
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.layoutControlItem62,
            this.emptySpaceItem3,
            this.layoutControlItem63,
            this.emptySpaceItem4,
            this.layoutControlItem29});
            this.layoutControlGroup1.Location = new System.Drawing.Point(-116, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1493, 427);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.labelControl9;
            this.layoutControlItem29.Location = new System.Drawing.Point(344, 267);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(413, 24);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(413, 24);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(413, 24);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem7.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem7.Control = this.txtSendTelephoneNo;
            this.layoutControlItem7.CustomizationFormText = "寄件电话";
            this.layoutControlItem7.Location = new System.Drawing.Point(259, 30);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(251, 26);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(251, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(251, 26);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "寄件电话";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem6.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem6.Control = this.txtSendPeople;
            this.layoutControlItem6.CustomizationFormText = "寄件人";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(259, 24);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(259, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(259, 24);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "寄件人";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.TxtLogisticsNo;
            this.layoutControlItem19.CustomizationFormText = "补发单号";
            this.layoutControlItem19.Location = new System.Drawing.Point(767, 80);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(226, 26);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(226, 26);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(720, 26);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "补发单号";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem12.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem12.Control = this.txtGoodsName;
            this.layoutControlItem12.CustomizationFormText = "货物名称";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(259, 26);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(259, 26);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(259, 26);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "货物名称";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem13.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem13.Control = this.txtWorth;
            this.layoutControlItem13.CustomizationFormText = "交易金额";
            this.layoutControlItem13.Location = new System.Drawing.Point(259, 80);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(181, 26);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(181, 26);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(181, 26);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "交易金额";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem23.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem23.Control = this.TxtApplyerUserName;
            this.layoutControlItem23.CustomizationFormText = "申报人";
            this.layoutControlItem23.Location = new System.Drawing.Point(259, 106);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(251, 24);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(251, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(251, 24);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.Text = "申报人";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem32.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem32.Control = this.txtApplyerStation;
            this.layoutControlItem32.CustomizationFormText = "申报网点      ";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem32.MaxSize = new System.Drawing.Size(259, 24);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(259, 24);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(259, 24);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.Text = "申报网点      ";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem34.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem34.Control = this.TxtApplyerNamePhone;
            this.layoutControlItem34.CustomizationFormText = "联系电话";
            this.layoutControlItem34.Location = new System.Drawing.Point(767, 130);
            this.layoutControlItem34.MaxSize = new System.Drawing.Size(225, 25);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(225, 25);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(225, 25);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.Text = "联系电话";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem22.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem22.Control = this.TxtRemarks;
            this.layoutControlItem22.CustomizationFormText = "查询描述      ";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 209);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(984, 58);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(984, 58);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(1487, 58);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "申报原因";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem10.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem10.Control = this.txtReceiverAddress;
            this.layoutControlItem10.CustomizationFormText = "收件地址";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(510, 24);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(510, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(510, 24);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "收件地址";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem8.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem8.Control = this.txtReceiverName;
            this.layoutControlItem8.CustomizationFormText = "收件人";
            this.layoutControlItem8.Location = new System.Drawing.Point(510, 32);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(257, 24);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(257, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(257, 24);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "收件人";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem11.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem11.Control = this.TxtBaoJiaPrice;
            this.layoutControlItem11.Location = new System.Drawing.Point(510, 56);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(257, 24);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(257, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(257, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "保价金额";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem21.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem21.Control = this.txtResponsStation;
            this.layoutControlItem21.CustomizationFormText = "责任网点";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 155);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(259, 24);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(259, 24);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(259, 24);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "责任网点";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.TxtReportTime;
            this.layoutControlItem15.Location = new System.Drawing.Point(510, 155);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(257, 24);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(257, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(257, 24);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "转正式仲裁日期";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.TxtCreateTime;
            this.layoutControlItem17.Location = new System.Drawing.Point(510, 106);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(257, 24);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(257, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(257, 24);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "申报日期";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem24.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem24.Control = this.lpAccountType;
            this.layoutControlItem24.CustomizationFormText = "账户类型";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(259, 24);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(259, 24);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(259, 25);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "账户类型";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem25.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem25.Control = this.TxtApplyerName;
            this.layoutControlItem25.CustomizationFormText = "账户姓名";
            this.layoutControlItem25.Location = new System.Drawing.Point(259, 130);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(251, 24);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(251, 24);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(251, 25);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "账户姓名";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem26.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem26.Control = this.txtAlipayAccount;
            this.layoutControlItem26.CustomizationFormText = "账户";
            this.layoutControlItem26.Location = new System.Drawing.Point(510, 130);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(257, 24);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(257, 24);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(257, 25);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.Text = "账户";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem9.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem9.Control = this.txtReceiverPhone;
            this.layoutControlItem9.CustomizationFormText = "收件电话";
            this.layoutControlItem9.Location = new System.Drawing.Point(767, 30);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(226, 26);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(226, 26);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(720, 26);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "收件电话";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.TxtLogisticsCompany;
            this.layoutControlItem18.CustomizationFormText = "补发公司";
            this.layoutControlItem18.Location = new System.Drawing.Point(510, 80);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(257, 26);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(257, 26);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(257, 26);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "补发公司";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.TxtBranceApproveTime;
            this.layoutControlItem4.Location = new System.Drawing.Point(259, 155);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(251, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(251, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(251, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "客户实际收到日期";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem27.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem27.Control = this.txtApplyerPrice;
            this.layoutControlItem27.CustomizationFormText = "索赔金额";
            this.layoutControlItem27.Location = new System.Drawing.Point(767, 106);
            this.layoutControlItem27.MaxSize = new System.Drawing.Size(226, 24);
            this.layoutControlItem27.MinSize = new System.Drawing.Size(226, 24);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(720, 24);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem27.Text = "索赔金额";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem28.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem28.Control = this.txtGoodsType;
            this.layoutControlItem28.Location = new System.Drawing.Point(767, 56);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(226, 24);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(226, 24);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(720, 24);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "货物类型";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.labelControl5;
            this.layoutControlItem5.Location = new System.Drawing.Point(767, 155);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(36, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(36, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(36, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.labelControl6;
            this.layoutControlItem30.Location = new System.Drawing.Point(869, 155);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(114, 24);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(114, 24);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(114, 24);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.btnDetail;
            this.layoutControlItem33.Location = new System.Drawing.Point(440, 80);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(70, 26);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(70, 26);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(70, 26);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.labAccusationFlag;
            this.layoutControlItem35.Location = new System.Drawing.Point(803, 155);
            this.layoutControlItem35.MaxSize = new System.Drawing.Size(66, 24);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(66, 24);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(66, 24);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem36.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem36.Control = this.TxtCustomerCode;
            this.layoutControlItem36.CustomizationFormText = "客户K码";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 179);
            this.layoutControlItem36.MaxSize = new System.Drawing.Size(259, 30);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(259, 30);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(259, 30);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.Text = "客户K码";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(96, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(1211, 179);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(276, 30);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(276, 30);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(276, 30);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem37.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem37.Control = this.txtCustomerName;
            this.layoutControlItem37.CustomizationFormText = "客户K码";
            this.layoutControlItem37.Location = new System.Drawing.Point(259, 179);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(251, 30);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(251, 30);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(251, 30);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "客户名称";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.autoTxtGoodsName1;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 291);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(244, 24);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(244, 24);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(244, 24);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "物品名称";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.autoTxtGoodsName2;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 315);
            this.layoutControlItem39.MaxSize = new System.Drawing.Size(244, 24);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(244, 24);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(244, 24);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.Text = "物品名称";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.txtBrandName3;
            this.layoutControlItem40.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItem40.Location = new System.Drawing.Point(244, 339);
            this.layoutControlItem40.MaxSize = new System.Drawing.Size(252, 24);
            this.layoutControlItem40.MinSize = new System.Drawing.Size(252, 24);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(252, 24);
            this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem40.Text = "品牌";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.txtBrandName5;
            this.layoutControlItem41.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItem41.Location = new System.Drawing.Point(244, 387);
            this.layoutControlItem41.MaxSize = new System.Drawing.Size(252, 24);
            this.layoutControlItem41.MinSize = new System.Drawing.Size(252, 24);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(252, 24);
            this.layoutControlItem41.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem41.Text = "品牌";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.txtBrandName1;
            this.layoutControlItem43.Location = new System.Drawing.Point(244, 291);
            this.layoutControlItem43.MaxSize = new System.Drawing.Size(252, 24);
            this.layoutControlItem43.MinSize = new System.Drawing.Size(252, 24);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(252, 24);
            this.layoutControlItem43.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem43.Text = "品牌";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.LpGoodsBigType1;
            this.layoutControlItem44.Location = new System.Drawing.Point(496, 291);
            this.layoutControlItem44.MaxSize = new System.Drawing.Size(261, 24);
            this.layoutControlItem44.MinSize = new System.Drawing.Size(261, 24);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(261, 24);
            this.layoutControlItem44.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem44.Text = "物品大类";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.LpGoodsSmallType1;
            this.layoutControlItem45.Location = new System.Drawing.Point(757, 291);
            this.layoutControlItem45.MaxSize = new System.Drawing.Size(236, 24);
            this.layoutControlItem45.MinSize = new System.Drawing.Size(236, 24);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(730, 24);
            this.layoutControlItem45.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem45.Text = "物品小类";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.txtBrandName2;
            this.layoutControlItem46.Location = new System.Drawing.Point(244, 315);
            this.layoutControlItem46.MaxSize = new System.Drawing.Size(252, 24);
            this.layoutControlItem46.MinSize = new System.Drawing.Size(252, 24);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(252, 24);
            this.layoutControlItem46.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem46.Text = "品牌";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.LpGoodsBigType2;
            this.layoutControlItem47.Location = new System.Drawing.Point(496, 315);
            this.layoutControlItem47.MaxSize = new System.Drawing.Size(261, 24);
            this.layoutControlItem47.MinSize = new System.Drawing.Size(261, 24);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(261, 24);
            this.layoutControlItem47.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem47.Text = "物品大类";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.LpGoodsSmallType2;
            this.layoutControlItem48.Location = new System.Drawing.Point(757, 315);
            this.layoutControlItem48.MaxSize = new System.Drawing.Size(236, 24);
            this.layoutControlItem48.MinSize = new System.Drawing.Size(236, 24);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(730, 24);
            this.layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem48.Text = "物品小类";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.autoTxtGoodsName4;
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 363);
            this.layoutControlItem49.MaxSize = new System.Drawing.Size(244, 24);
            this.layoutControlItem49.MinSize = new System.Drawing.Size(244, 24);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(244, 24);
            this.layoutControlItem49.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem49.Text = "物品名称";
            this.layoutControlItem49.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.autoTxtGoodsName3;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 339);
            this.layoutControlItem42.MaxSize = new System.Drawing.Size(244, 24);
            this.layoutControlItem42.MinSize = new System.Drawing.Size(244, 24);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(244, 24);
            this.layoutControlItem42.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem42.Text = "物品名称";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.LpGoodsBigType3;
            this.layoutControlItem50.Location = new System.Drawing.Point(496, 339);
            this.layoutControlItem50.MaxSize = new System.Drawing.Size(261, 24);
            this.layoutControlItem50.MinSize = new System.Drawing.Size(261, 24);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(261, 24);
            this.layoutControlItem50.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem50.Text = "物品大类";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.LpGoodsSmallType3;
            this.layoutControlItem51.Location = new System.Drawing.Point(757, 339);
            this.layoutControlItem51.MaxSize = new System.Drawing.Size(236, 24);
            this.layoutControlItem51.MinSize = new System.Drawing.Size(236, 24);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(730, 24);
            this.layoutControlItem51.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem51.Text = "物品小类";
            this.layoutControlItem51.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.txtBrandName4;
            this.layoutControlItem52.Location = new System.Drawing.Point(244, 363);
            this.layoutControlItem52.MaxSize = new System.Drawing.Size(252, 24);
            this.layoutControlItem52.MinSize = new System.Drawing.Size(252, 24);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(252, 24);
            this.layoutControlItem52.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem52.Text = "品牌";
            this.layoutControlItem52.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.LpGoodsBigType4;
            this.layoutControlItem53.Location = new System.Drawing.Point(496, 363);
            this.layoutControlItem53.MaxSize = new System.Drawing.Size(261, 24);
            this.layoutControlItem53.MinSize = new System.Drawing.Size(261, 24);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(261, 24);
            this.layoutControlItem53.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem53.Text = "物品大类";
            this.layoutControlItem53.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.LpGoodsSmallType4;
            this.layoutControlItem54.Location = new System.Drawing.Point(757, 363);
            this.layoutControlItem54.MaxSize = new System.Drawing.Size(236, 24);
            this.layoutControlItem54.MinSize = new System.Drawing.Size(236, 24);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(730, 24);
            this.layoutControlItem54.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem54.Text = "物品小类";
            this.layoutControlItem54.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.autoTxtGoodsName5;
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 387);
            this.layoutControlItem55.MaxSize = new System.Drawing.Size(244, 24);
            this.layoutControlItem55.MinSize = new System.Drawing.Size(244, 24);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(244, 24);
            this.layoutControlItem55.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem55.Text = "物品名称";
            this.layoutControlItem55.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.LpGoodsBigType5;
            this.layoutControlItem56.Location = new System.Drawing.Point(496, 387);
            this.layoutControlItem56.MaxSize = new System.Drawing.Size(261, 24);
            this.layoutControlItem56.MinSize = new System.Drawing.Size(261, 24);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(261, 24);
            this.layoutControlItem56.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem56.Text = "物品大类";
            this.layoutControlItem56.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.LpGoodsSmallType5;
            this.layoutControlItem57.Location = new System.Drawing.Point(757, 387);
            this.layoutControlItem57.MaxSize = new System.Drawing.Size(236, 24);
            this.layoutControlItem57.MinSize = new System.Drawing.Size(236, 24);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(730, 24);
            this.layoutControlItem57.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem57.Text = "物品小类";
            this.layoutControlItem57.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.txtInsuranceAmount;
            this.layoutControlItem58.Location = new System.Drawing.Point(510, 179);
            this.layoutControlItem58.MaxSize = new System.Drawing.Size(257, 30);
            this.layoutControlItem58.MinSize = new System.Drawing.Size(257, 30);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(257, 30);
            this.layoutControlItem58.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem58.Text = "内件数量";
            this.layoutControlItem58.TextSize = new System.Drawing.Size(96, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(983, 155);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(10, 24);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(504, 24);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 411);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(1487, 10);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.txtWaybillNo;
            this.layoutControlItem59.CustomizationFormText = "运单号";
            this.layoutControlItem59.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem59.MaxSize = new System.Drawing.Size(259, 32);
            this.layoutControlItem59.MinSize = new System.Drawing.Size(259, 32);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(259, 32);
            this.layoutControlItem59.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem59.Text = "运单号";
            this.layoutControlItem59.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem3.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem3.Control = this.lpFYComplaintType;
            this.layoutControlItem3.CustomizationFormText = "上报大类";
            this.layoutControlItem3.Location = new System.Drawing.Point(259, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(251, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(251, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(251, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "上报大类";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem2.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem2.Control = this.cbbSmallApplyType;
            this.layoutControlItem2.CustomizationFormText = "上报小类";
            this.layoutControlItem2.Location = new System.Drawing.Point(510, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(257, 32);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(257, 32);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(257, 32);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "上报小类";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.labelControl3;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem16.Location = new System.Drawing.Point(912, 0);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(192, 30);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(192, 30);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(192, 30);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "layoutControlItem8";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.labelControl2;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem20.Location = new System.Drawing.Point(1104, 0);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(176, 30);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(176, 30);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(176, 30);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "layoutControlItem7";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.labelControl1;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem14.Location = new System.Drawing.Point(767, 0);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(145, 30);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(145, 30);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(145, 30);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "layoutControlItem5";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.labelControl4;
            this.layoutControlItem31.Location = new System.Drawing.Point(1280, 0);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(101, 30);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(101, 30);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(101, 30);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(1381, 0);
            this.emptySpaceItem8.MaxSize = new System.Drawing.Size(106, 30);
            this.emptySpaceItem8.MinSize = new System.Drawing.Size(106, 30);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(106, 30);
            this.emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textBox1;
            this.layoutControlItem1.Location = new System.Drawing.Point(767, 179);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(216, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(216, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(216, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "短少数量/重量";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.lblRefund;
            this.layoutControlItem60.Location = new System.Drawing.Point(983, 179);
            this.layoutControlItem60.MaxSize = new System.Drawing.Size(90, 30);
            this.layoutControlItem60.MinSize = new System.Drawing.Size(90, 30);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(90, 30);
            this.layoutControlItem60.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextVisible = false;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.labelControl7;
            this.layoutControlItem61.Location = new System.Drawing.Point(1073, 179);
            this.layoutControlItem61.MaxSize = new System.Drawing.Size(51, 30);
            this.layoutControlItem61.MinSize = new System.Drawing.Size(51, 30);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(51, 30);
            this.layoutControlItem61.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextVisible = false;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.labelControl8;
            this.layoutControlItem62.Location = new System.Drawing.Point(1124, 179);
            this.layoutControlItem62.MaxSize = new System.Drawing.Size(87, 30);
            this.layoutControlItem62.MinSize = new System.Drawing.Size(87, 30);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(87, 30);
            this.layoutControlItem62.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(992, 130);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(495, 25);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.linkLabel1;
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 267);
            this.layoutControlItem63.MaxSize = new System.Drawing.Size(344, 24);
            this.layoutControlItem63.MinSize = new System.Drawing.Size(344, 24);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(344, 24);
            this.layoutControlItem63.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem63.Text = "包裹图片";
            this.layoutControlItem63.TextSize = new System.Drawing.Size(96, 14);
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
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(757, 267);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(730, 24);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(730, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(730, 24);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(233, 272);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(409, 20);
            this.labelControl9.StyleController = this.layoutControl1;
            this.labelControl9.TabIndex = 460;
            // 
            // UcArbitrationOfficeBaseInfoSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UcArbitrationOfficeBaseInfoSearch";
            this.Size = new System.Drawing.Size(1016, 433);
            this.Load += new System.EventHandler(this.UcArbitrationOfficeBaseInfoSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInsuranceAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName1.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtSendTelephoneNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCustomerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtApplyerNamePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

namespace C5.Exp.Client.BillInput.UserControl
{
    partial class UcCooBillInput
    {


        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.jumpFocusProvider1 = new NORRAREL.Framework.Client.CoreManager.JumpFocusProvider(this.components);
            this.chkToPay = new DevExpress.XtraEditors.CheckEdit();
            this.layAll = new DevExpress.XtraLayout.LayoutControl();
            this.btnClearReceiveUserInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearSendUserInfo = new DevExpress.XtraEditors.SimpleButton();
            this.atxtSendProv = new DevExpress.XtraEditors.TextEdit();
            this.atxtSendStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.atxtSendCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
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
            this.lblTotalCount = new System.Windows.Forms.Label();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txtServiceAmt = new DevExpress.XtraEditors.TextEdit();
            this.txtVolume = new DevExpress.XtraEditors.TextEdit();
            this.txtWeight = new DevExpress.XtraEditors.TextEdit();
            this.chkLockSend = new DevExpress.XtraEditors.CheckEdit();
            this.chkCivilToPay = new DevExpress.XtraEditors.CheckEdit();
            this.txtCount = new DevExpress.XtraEditors.TextEdit();
            this.atxtDesOrg = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtContent = new DevExpress.XtraEditors.TextEdit();
            this.atxtReceiveCounty = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtTotalAmt = new DevExpress.XtraEditors.TextEdit();
            this.atxtReceiveAddress = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtTransportAmt = new DevExpress.XtraEditors.TextEdit();
            this.atxtReceiveCustomerName = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtHeight = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.txtWidth = new DevExpress.XtraEditors.TextEdit();
            this.txtLong = new DevExpress.XtraEditors.TextEdit();
            this.atxtReceiveCity = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.atxtReceiveTel = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.chkCollection = new DevExpress.XtraEditors.CheckEdit();
            this.atxtSendAddress = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.atxtReceiveName = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.chkSendLanShouMsg = new DevExpress.XtraEditors.CheckEdit();
            this.atxtSendCounty = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtCollectionAmt = new DevExpress.XtraEditors.TextEdit();
            this.atxtSendCustomerCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.atxtSendCity = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtToPaymentAmt = new DevExpress.XtraEditors.TextEdit();
            this.atxtSendTel = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.atxtReceivePhone = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.cbbExpressType = new DevExpress.XtraEditors.LookUpEdit();
            this.atxtSendName = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.detTakeDate = new DevExpress.XtraEditors.DateEdit();
            this.atxtTakeUserName = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.atxtSendPhone = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.atxtTakeUserCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtSupportAmt = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layItemLockReceive = new DevExpress.XtraLayout.LayoutControlItem();
            this.layGrpAll = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.inputAllowProvider1 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
            this.languageProvider1 = new NORRAREL.Framework.Client.CoreManager.LanguageProvider(this.components);
            this.getFocusChangeColorProvider1 = new NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkToPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layAll)).BeginInit();
            this.layAll.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.atxtReceiveCounty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtReceiveAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransportAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtReceiveCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtReceiveCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtReceiveTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCollection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtSendAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtReceiveName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendLanShouMsg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtSendCounty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCollectionAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtSendCustomerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtSendCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPaymentAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtSendTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtReceivePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbExpressType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtSendName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detTakeDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detTakeDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtTakeUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtSendPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtTakeUserCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupportAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemLockReceive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layGrpAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.CustomizationFormText = "物品信息";
            this.layoutControlItem11.Location = new System.Drawing.Point(243, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(244, 24);
            this.layoutControlItem11.Text = "物品信息";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            this.jumpFocusProvider1.SetDownControl(this.chkToPay, null);
            this.chkToPay.Enabled = false;
            this.inputAllowProvider1.SetInputDataType(this.chkToPay, NORRAREL.Framework.Client.CoreManager.InputType.None);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.chkToPay, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Default);
            this.languageProvider1.SetLanguage(this.chkToPay, "chk");
            this.jumpFocusProvider1.SetLeftControl(this.chkToPay, null);
            this.chkToPay.Location = new System.Drawing.Point(430, 27);
            this.inputAllowProvider1.SetMaxLength(this.chkToPay, 32767);
            this.chkToPay.Name = "chkToPay";
            this.jumpFocusProvider1.SetNextControl(this.chkToPay, null);
            this.jumpFocusProvider1.SetPreviousControl(this.chkToPay, null);
            this.chkToPay.Properties.Caption = "到付";
            this.jumpFocusProvider1.SetRightControl(this.chkToPay, null);
            this.chkToPay.Size = new System.Drawing.Size(60, 19);
            this.chkToPay.StyleController = this.layAll;
            this.chkToPay.TabIndex = 37;
            this.jumpFocusProvider1.SetUpControl(this.chkToPay, null);
            this.chkToPay.CheckStateChanged += new System.EventHandler(this.chkToPay_CheckStateChanged);
            this.chkToPay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkToPay_KeyDown);
            // 
            // layAll
            // 
            this.layAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.layAll.Controls.Add(this.btnClearReceiveUserInfo);
            this.layAll.Controls.Add(this.btnClearSendUserInfo);
            this.layAll.Controls.Add(this.atxtSendProv);
            this.layAll.Controls.Add(this.atxtSendStationCode);
            this.layAll.Controls.Add(this.atxtSendCustomerName);
            this.layAll.Controls.Add(this.labelControl4);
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
            this.layAll.Controls.Add(this.lblTotalCount);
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
            this.layAll.Controls.Add(this.txtTotalAmt);
            this.layAll.Controls.Add(this.atxtReceiveAddress);
            this.layAll.Controls.Add(this.txtTransportAmt);
            this.layAll.Controls.Add(this.atxtReceiveCustomerName);
            this.layAll.Controls.Add(this.txtHeight);
            this.layAll.Controls.Add(this.btnSave);
            this.layAll.Controls.Add(this.txtWaybillNo);
            this.layAll.Controls.Add(this.txtWidth);
            this.layAll.Controls.Add(this.txtLong);
            this.layAll.Controls.Add(this.atxtReceiveCity);
            this.layAll.Controls.Add(this.atxtReceiveTel);
            this.layAll.Controls.Add(this.chkCollection);
            this.layAll.Controls.Add(this.atxtSendAddress);
            this.layAll.Controls.Add(this.btnReset);
            this.layAll.Controls.Add(this.atxtReceiveName);
            this.layAll.Controls.Add(this.chkSendLanShouMsg);
            this.layAll.Controls.Add(this.atxtSendCounty);
            this.layAll.Controls.Add(this.txtCollectionAmt);
            this.layAll.Controls.Add(this.atxtSendCustomerCode);
            this.layAll.Controls.Add(this.atxtSendCity);
            this.layAll.Controls.Add(this.txtToPaymentAmt);
            this.layAll.Controls.Add(this.atxtSendTel);
            this.layAll.Controls.Add(this.atxtReceivePhone);
            this.layAll.Controls.Add(this.cbbExpressType);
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
            this.layAll.Location = new System.Drawing.Point(0, 0);
            this.layAll.Name = "layAll";
            this.layAll.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(364, 220, 295, 350);
            this.layAll.Root = this.layGrpAll;
            this.layAll.Size = new System.Drawing.Size(892, 400);
            this.layAll.TabIndex = 0;
            this.layAll.TabStop = false;
            this.layAll.Text = "layoutControl2";
            // 
            // btnClearReceiveUserInfo
            // 
            this.btnClearReceiveUserInfo.Location = new System.Drawing.Point(325, 369);
            this.btnClearReceiveUserInfo.Name = "btnClearReceiveUserInfo";
            this.btnClearReceiveUserInfo.Size = new System.Drawing.Size(93, 22);
            this.btnClearReceiveUserInfo.StyleController = this.layAll;
            this.btnClearReceiveUserInfo.TabIndex = 55;
            this.btnClearReceiveUserInfo.TabStop = false;
            this.btnClearReceiveUserInfo.Text = "(清除收件人信息)";
            this.btnClearReceiveUserInfo.Click += new System.EventHandler(this.btnClearReceiveUserInfo_Click);
            // 
            // btnClearSendUserInfo
            // 
            this.btnClearSendUserInfo.Location = new System.Drawing.Point(327, 221);
            this.btnClearSendUserInfo.Name = "btnClearSendUserInfo";
            this.btnClearSendUserInfo.Size = new System.Drawing.Size(91, 22);
            this.btnClearSendUserInfo.StyleController = this.layAll;
            this.btnClearSendUserInfo.TabIndex = 54;
            this.btnClearSendUserInfo.TabStop = false;
            this.btnClearSendUserInfo.Text = "(清除寄件人信息)";
            this.btnClearSendUserInfo.Click += new System.EventHandler(this.btnClearSendUserInfo_Click);
            // 
            // atxtSendProv
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtSendProv, null);
            this.atxtSendProv.Enabled = false;
            this.inputAllowProvider1.SetInputDataType(this.atxtSendProv, NORRAREL.Framework.Client.CoreManager.InputType.None);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtSendProv, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Default);
            this.languageProvider1.SetLanguage(this.atxtSendProv, "chk");
            this.jumpFocusProvider1.SetLeftControl(this.atxtSendProv, null);
            this.atxtSendProv.Location = new System.Drawing.Point(357, 125);
            this.inputAllowProvider1.SetMaxLength(this.atxtSendProv, 32767);
            this.atxtSendProv.Name = "atxtSendProv";
            this.jumpFocusProvider1.SetNextControl(this.atxtSendProv, null);
            this.jumpFocusProvider1.SetPreviousControl(this.atxtSendProv, null);
            this.jumpFocusProvider1.SetRightControl(this.atxtSendProv, null);
            this.atxtSendProv.Size = new System.Drawing.Size(61, 20);
            this.atxtSendProv.StyleController = this.layAll;
            this.atxtSendProv.TabIndex = 18;
            this.jumpFocusProvider1.SetUpControl(this.atxtSendProv, null);
            // 
            // atxtSendStationCode
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtSendStationCode, this.atxtSendName);
            this.inputAllowProvider1.SetInputDataType(this.atxtSendStationCode, NORRAREL.Framework.Client.CoreManager.InputType.None);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtSendStationCode, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Default);
            this.atxtSendStationCode.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtSendStationCode, "chk");
            this.jumpFocusProvider1.SetLeftControl(this.atxtSendStationCode, this.atxtSendTel);
            this.atxtSendStationCode.Location = new System.Drawing.Point(357, 149);
            this.inputAllowProvider1.SetMaxLength(this.atxtSendStationCode, 32767);
            this.atxtSendStationCode.Name = "atxtSendStationCode";
            this.jumpFocusProvider1.SetNextControl(this.atxtSendStationCode, this.atxtSendName);
            this.atxtSendStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtSendStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtSendStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtSendStationCode, null);
            this.atxtSendStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtSendStationCode, this.atxtSendName);
            this.atxtSendStationCode.SelectAll = false;
            this.atxtSendStationCode.SelectItem = null;
            this.atxtSendStationCode.SelectValue = null;
            this.atxtSendStationCode.Size = new System.Drawing.Size(61, 20);
            this.atxtSendStationCode.StyleController = this.layAll;
            this.atxtSendStationCode.TabIndex = 21;
            this.atxtSendStationCode.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtSendStationCode, this.atxtSendTel);
            this.atxtSendStationCode.ItemSelected += new System.Action<object>(this.atxtSendPhone_ItemSelected);
            this.atxtSendStationCode.TextChanged += new System.EventHandler(this.atxtSendStationCode_TextChanged);
            // 
            // atxtSendCustomerName
            // 
            this.jumpFocusProvider1.SetDownControl(this.atxtSendCustomerName, null);
            this.atxtSendCustomerName.Enabled = false;
            this.inputAllowProvider1.SetInputDataType(this.atxtSendCustomerName, NORRAREL.Framework.Client.CoreManager.InputType.None);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtSendCustomerName, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Default);
            this.languageProvider1.SetLanguage(this.atxtSendCustomerName, "chk");
            this.jumpFocusProvider1.SetLeftControl(this.atxtSendCustomerName, null);
            this.atxtSendCustomerName.Location = new System.Drawing.Point(223, 173);
            this.inputAllowProvider1.SetMaxLength(this.atxtSendCustomerName, 32767);
            this.atxtSendCustomerName.Name = "atxtSendCustomerName";
            this.jumpFocusProvider1.SetNextControl(this.atxtSendCustomerName, null);
            this.jumpFocusProvider1.SetPreviousControl(this.atxtSendCustomerName, null);
            this.jumpFocusProvider1.SetRightControl(this.atxtSendCustomerName, null);
            this.atxtSendCustomerName.Size = new System.Drawing.Size(195, 20);
            this.atxtSendCustomerName.StyleController = this.layAll;
            this.atxtSendCustomerName.TabIndex = 53;
            this.jumpFocusProvider1.SetUpControl(this.atxtSendCustomerName, null);
            // 
            // labelControl4
            // 
            this.labelControl4.Enabled = false;
            this.labelControl4.Location = new System.Drawing.Point(562, 219);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(15, 14);
            this.labelControl4.StyleController = this.layAll;
            this.labelControl4.TabIndex = 50;
            this.labelControl4.Text = "省:";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(599, 320);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(84, 14);
            this.labelControl11.StyleController = this.layAll;
            this.labelControl11.TabIndex = 49;
            this.labelControl11.Text = "手机运单号：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(599, 296);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(12, 14);
            this.labelControl10.StyleController = this.layAll;
            this.labelControl10.TabIndex = 48;
            this.labelControl10.Text = "K1";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(873, 51);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(12, 14);
            this.labelControl9.StyleController = this.layAll;
            this.labelControl9.TabIndex = 47;
            this.labelControl9.Text = "K1";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(873, 27);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(12, 14);
            this.labelControl8.StyleController = this.layAll;
            this.labelControl8.TabIndex = 46;
            this.labelControl8.Text = "K1";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(870, 129);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(15, 14);
            this.labelControl5.StyleController = this.layAll;
            this.labelControl5.TabIndex = 43;
            this.labelControl5.Text = "省:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(561, 189);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(16, 14);
            this.labelControl3.StyleController = this.layAll;
            this.labelControl3.TabIndex = 41;
            this.labelControl3.Text = "区:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(561, 159);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 14);
            this.labelControl2.StyleController = this.layAll;
            this.labelControl2.TabIndex = 40;
            this.labelControl2.Text = "区:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(561, 125);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.labelControl1.Size = new System.Drawing.Size(16, 22);
            this.labelControl1.StyleController = this.layAll;
            this.labelControl1.TabIndex = 39;
            this.labelControl1.Text = "区:";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblSuccessMsg);
            this.panelControl1.Location = new System.Drawing.Point(430, 344);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(253, 49);
            this.panelControl1.TabIndex = 38;
            // 
            // lblSuccessMsg
            // 
            this.lblSuccessMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSuccessMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSuccessMsg.ForeColor = System.Drawing.Color.Red;
            this.lblSuccessMsg.Location = new System.Drawing.Point(2, 2);
            this.lblSuccessMsg.Name = "lblSuccessMsg";
            this.lblSuccessMsg.Size = new System.Drawing.Size(249, 45);
            this.lblSuccessMsg.TabIndex = 0;
            // 
            // rgPayType
            // 
            this.jumpFocusProvider1.SetDownControl(this.rgPayType, this.txtTransportAmt);
            this.inputAllowProvider1.SetInputDataType(this.rgPayType, NORRAREL.Framework.Client.CoreManager.InputType.None);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.rgPayType, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Default);
            this.languageProvider1.SetLanguage(this.rgPayType, "chk");
            this.jumpFocusProvider1.SetLeftControl(this.rgPayType, this.txtLong);
            this.rgPayType.Location = new System.Drawing.Point(505, 271);
            this.inputAllowProvider1.SetMaxLength(this.rgPayType, 32767);
            this.rgPayType.Name = "rgPayType";
            this.jumpFocusProvider1.SetNextControl(this.rgPayType, this.txtTransportAmt);
            this.jumpFocusProvider1.SetPreviousControl(this.rgPayType, null);
            this.rgPayType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgPayType.Properties.Appearance.Options.UseBackColor = true;
            this.rgPayType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgPayType.Properties.Columns = 3;
            this.jumpFocusProvider1.SetRightControl(this.rgPayType, this.txtTransportAmt);
            this.rgPayType.Size = new System.Drawing.Size(178, 21);
            this.rgPayType.StyleController = this.layAll;
            this.rgPayType.TabIndex = 31;
            this.rgPayType.TabStop = false;
            this.jumpFocusProvider1.SetUpControl(this.rgPayType, this.atxtReceivePhone);
            // 
            // rgExpressType
            // 
            this.rgExpressType.AllowDrop = true;
            this.jumpFocusProvider1.SetDownControl(this.rgExpressType, this.atxtSendPhone);
            this.inputAllowProvider1.SetInputDataType(this.rgExpressType, NORRAREL.Framework.Client.CoreManager.InputType.None);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.rgExpressType, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Default);
            this.languageProvider1.SetLanguage(this.rgExpressType, "chk");
            this.jumpFocusProvider1.SetLeftControl(this.rgExpressType, this.cbbExpressType);
            this.rgExpressType.Location = new System.Drawing.Point(281, 75);
            this.inputAllowProvider1.SetMaxLength(this.rgExpressType, 32767);
            this.rgExpressType.Name = "rgExpressType";
            this.jumpFocusProvider1.SetNextControl(this.rgExpressType, this.atxtSendPhone);
            this.jumpFocusProvider1.SetPreviousControl(this.rgExpressType, null);
            this.rgExpressType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgExpressType.Properties.Appearance.Options.UseBackColor = true;
            this.rgExpressType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgExpressType.Properties.Columns = 3;
            this.jumpFocusProvider1.SetRightControl(this.rgExpressType, this.cbbExpressType);
            this.rgExpressType.Size = new System.Drawing.Size(137, 20);
            this.rgExpressType.StyleController = this.layAll;
            this.rgExpressType.TabIndex = 6;
            this.rgExpressType.TabStop = false;
            this.jumpFocusProvider1.SetUpControl(this.rgExpressType, this.atxtTakeUserCode);
            this.rgExpressType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rgExpressType_KeyDown);
            // 
            // lblTotalCount
            // 
            this.lblTotalCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCount.ForeColor = System.Drawing.Color.Red;
            this.lblTotalCount.Location = new System.Drawing.Point(695, 313);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Size = new System.Drawing.Size(190, 80);
            this.lblTotalCount.TabIndex = 0;
            this.lblTotalCount.Text = "0";
            this.lblTotalCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtRemark
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtRemark, this.rgPayType);
            this.inputAllowProvider1.SetInputDataType(this.txtRemark, NORRAREL.Framework.Client.CoreManager.InputType.None);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtRemark, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Default);
            this.languageProvider1.SetLanguage(this.txtRemark, "chk");
            this.jumpFocusProvider1.SetLeftControl(this.txtRemark, this.txtContent);
            this.txtRemark.Location = new System.Drawing.Point(684, 185);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
        #endregion

    }
}

namespace C5.CRM.Client.IssueExpress
{
    partial class CompanyDealForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanyDealForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtVenderName = new DevExpress.XtraEditors.TextEdit();
            this.txtStatusName = new DevExpress.XtraEditors.TextEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnExchUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.txtSourceStationName = new DevExpress.XtraEditors.TextEdit();
            this.txtDestAmt = new DevExpress.XtraEditors.TextEdit();
            this.txtDestWeight = new DevExpress.XtraEditors.TextEdit();
            this.txtCreateUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtCreateStationName = new DevExpress.XtraEditors.TextEdit();
            this.txtDestContent = new DevExpress.XtraEditors.MemoEdit();
            this.btnExchSave = new DevExpress.XtraEditors.SimpleButton();
            this.webWaybillNo = new System.Windows.Forms.WebBrowser();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.txtPiontName = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtCreateStationCode = new DevExpress.XtraEditors.TextEdit();
            this.txtSourceStationCode = new DevExpress.XtraEditors.TextEdit();
            this.txtJudgeWeight = new DevExpress.XtraEditors.TextEdit();
            this.txtJudgeAmt = new DevExpress.XtraEditors.TextEdit();
            this.txtExchWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.txtFinalAmt = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lc = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcDeal = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcUpdate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVenderName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatusName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceStationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateStationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPiontName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJudgeWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJudgeAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinalAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDeal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtVenderName);
            this.layoutControl1.Controls.Add(this.txtStatusName);
            this.layoutControl1.Controls.Add(this.btnQuery);
            this.layoutControl1.Controls.Add(this.btnExchUpdate);
            this.layoutControl1.Controls.Add(this.txtSourceStationName);
            this.layoutControl1.Controls.Add(this.txtDestAmt);
            this.layoutControl1.Controls.Add(this.txtDestWeight);
            this.layoutControl1.Controls.Add(this.txtCreateUserName);
            this.layoutControl1.Controls.Add(this.txtCreateStationName);
            this.layoutControl1.Controls.Add(this.txtDestContent);
            this.layoutControl1.Controls.Add(this.btnExchSave);
            this.layoutControl1.Controls.Add(this.webWaybillNo);
            this.layoutControl1.Controls.Add(this.txtWaybillNo);
            this.layoutControl1.Controls.Add(this.txtPiontName);
            this.layoutControl1.Controls.Add(this.txtAddress);
            this.layoutControl1.Controls.Add(this.txtCreateStationCode);
            this.layoutControl1.Controls.Add(this.txtSourceStationCode);
            this.layoutControl1.Controls.Add(this.txtJudgeWeight);
            this.layoutControl1.Controls.Add(this.txtJudgeAmt);
            this.layoutControl1.Controls.Add(this.txtExchWaybillNo);
            this.layoutControl1.Controls.Add(this.txtFinalAmt);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(693, 186, 265, 307);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1227, 778);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtVenderName
            // 
            this.txtVenderName.Location = new System.Drawing.Point(389, 118);
            this.txtVenderName.Name = "txtVenderName";
            this.txtVenderName.Properties.ReadOnly = true;
            this.txtVenderName.Size = new System.Drawing.Size(182, 20);
            this.txtVenderName.StyleController = this.layoutControl1;
            this.txtVenderName.TabIndex = 26;
            // 
            // txtStatusName
            // 
            this.txtStatusName.Location = new System.Drawing.Point(532, 295);
            this.txtStatusName.Name = "txtStatusName";
            this.txtStatusName.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtStatusName.Properties.Appearance.Options.UseForeColor = true;
            this.txtStatusName.Properties.ReadOnly = true;
            this.txtStatusName.Size = new System.Drawing.Size(164, 20);
            this.txtStatusName.StyleController = this.layoutControl1;
            this.txtStatusName.TabIndex = 25;
            // 
            // btnQuery
            // 
            this.btnQuery.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.Image")));
            this.btnQuery.Location = new System.Drawing.Point(308, 118);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(26, 22);
            this.btnQuery.StyleController = this.layoutControl1;
            this.btnQuery.TabIndex = 24;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnExchUpdate
            // 
            this.btnExchUpdate.Location = new System.Drawing.Point(151, 27);
            this.btnExchUpdate.Name = "btnExchUpdate";
            this.btnExchUpdate.Size = new System.Drawing.Size(110, 22);
            this.btnExchUpdate.StyleController = this.layoutControl1;
            this.btnExchUpdate.TabIndex = 21;
            this.btnExchUpdate.Text = "发起改单";
            this.btnExchUpdate.Click += new System.EventHandler(this.btnExchUpdate_Click);
            // 
            // txtSourceStationName
            // 
            this.txtSourceStationName.Location = new System.Drawing.Point(993, 144);
            this.txtSourceStationName.Name = "txtSourceStationName";
            this.txtSourceStationName.Properties.ReadOnly = true;
            this.txtSourceStationName.Size = new System.Drawing.Size(205, 20);
            this.txtSourceStationName.StyleController = this.layoutControl1;
            this.txtSourceStationName.TabIndex = 19;
            // 
            // txtDestAmt
            // 
            this.txtDestAmt.Location = new System.Drawing.Point(777, 144);
            this.txtDestAmt.Name = "txtDestAmt";
            this.txtDestAmt.Properties.ReadOnly = true;
            this.txtDestAmt.Size = new System.Drawing.Size(68, 20);
            this.txtDestAmt.StyleController = this.layoutControl1;
            this.txtDestAmt.TabIndex = 18;
            // 
            // txtDestWeight
            // 
            this.txtDestWeight.Location = new System.Drawing.Point(628, 144);
            this.txtDestWeight.Name = "txtDestWeight";
            this.txtDestWeight.Properties.ReadOnly = true;
            this.txtDestWeight.Size = new System.Drawing.Size(92, 20);
            this.txtDestWeight.StyleController = this.layoutControl1;
            this.txtDestWeight.TabIndex = 17;
            // 
            // txtCreateUserName
            // 
            this.txtCreateUserName.Location = new System.Drawing.Point(389, 144);
            this.txtCreateUserName.Name = "txtCreateUserName";
            this.txtCreateUserName.Properties.ReadOnly = true;
            this.txtCreateUserName.Size = new System.Drawing.Size(182, 20);
            this.txtCreateUserName.StyleController = this.layoutControl1;
            this.txtCreateUserName.TabIndex = 16;
            // 
            // txtCreateStationName
            // 
            this.txtCreateStationName.Location = new System.Drawing.Point(157, 144);
            this.txtCreateStationName.Name = "txtCreateStationName";
            this.txtCreateStationName.Properties.ReadOnly = true;
            this.txtCreateStationName.Size = new System.Drawing.Size(177, 20);
            this.txtCreateStationName.StyleController = this.layoutControl1;
            this.txtCreateStationName.TabIndex = 15;
            // 
            // txtDestContent
            // 
            this.txtDestContent.Location = new System.Drawing.Point(82, 168);
            this.txtDestContent.Name = "txtDestContent";
            this.txtDestContent.Properties.ReadOnly = true;
            this.txtDestContent.Size = new System.Drawing.Size(638, 80);
            this.txtDestContent.StyleController = this.layoutControl1;
            this.txtDestContent.TabIndex = 13;
            // 
            // btnExchSave
            // 
            this.btnExchSave.Location = new System.Drawing.Point(8, 27);
            this.btnExchSave.Name = "btnExchSave";
            this.btnExchSave.Size = new System.Drawing.Size(89, 22);
            this.btnExchSave.StyleController = this.layoutControl1;
            this.btnExchSave.TabIndex = 10;
            this.btnExchSave.Text = "保存";
            this.btnExchSave.Click += new System.EventHandler(this.btnExchSave_Click);
            // 
            // webWaybillNo
            // 
            this.webWaybillNo.Location = new System.Drawing.Point(17, 374);
            this.webWaybillNo.MinimumSize = new System.Drawing.Size(20, 20);
            this.webWaybillNo.Name = "webWaybillNo";
            this.webWaybillNo.Size = new System.Drawing.Size(1193, 387);
            this.webWaybillNo.TabIndex = 4;
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(80, 118);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Properties.ReadOnly = true;
            this.txtWaybillNo.Size = new System.Drawing.Size(224, 20);
            this.txtWaybillNo.StyleController = this.layoutControl1;
            this.txtWaybillNo.TabIndex = 4;
            // 
            // txtPiontName
            // 
            this.txtPiontName.Location = new System.Drawing.Point(614, 118);
            this.txtPiontName.Name = "txtPiontName";
            this.txtPiontName.Properties.ReadOnly = true;
            this.txtPiontName.Size = new System.Drawing.Size(106, 20);
            this.txtPiontName.StyleController = this.layoutControl1;
            this.txtPiontName.TabIndex = 5;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(775, 118);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(423, 20);
            this.txtAddress.StyleController = this.layoutControl1;
            this.txtAddress.TabIndex = 6;
            // 
            // txtCreateStationCode
            // 
            this.txtCreateStationCode.Location = new System.Drawing.Point(80, 144);
            this.txtCreateStationCode.Name = "txtCreateStationCode";
            this.txtCreateStationCode.Properties.ReadOnly = true;
            this.txtCreateStationCode.Size = new System.Drawing.Size(73, 20);
            this.txtCreateStationCode.StyleController = this.layoutControl1;
            this.txtCreateStationCode.TabIndex = 7;
            // 
            // txtSourceStationCode
            // 
            this.txtSourceStationCode.Location = new System.Drawing.Point(900, 144);
            this.txtSourceStationCode.Name = "txtSourceStationCode";
            this.txtSourceStationCode.Properties.ReadOnly = true;
            this.txtSourceStationCode.Size = new System.Drawing.Size(89, 20);
            this.txtSourceStationCode.StyleController = this.layoutControl1;
            this.txtSourceStationCode.TabIndex = 9;
            // 
            // txtJudgeWeight
            // 
            this.txtJudgeWeight.Location = new System.Drawing.Point(80, 295);
            this.txtJudgeWeight.Name = "txtJudgeWeight";
            this.txtJudgeWeight.Properties.ReadOnly = true;
            this.txtJudgeWeight.Size = new System.Drawing.Size(155, 20);
            this.txtJudgeWeight.StyleController = this.layoutControl1;
            this.txtJudgeWeight.TabIndex = 4;
            // 
            // txtJudgeAmt
            // 
            this.txtJudgeAmt.Location = new System.Drawing.Point(290, 295);
            this.txtJudgeAmt.Name = "txtJudgeAmt";
            this.txtJudgeAmt.Properties.ReadOnly = true;
            this.txtJudgeAmt.Size = new System.Drawing.Size(187, 20);
            this.txtJudgeAmt.StyleController = this.layoutControl1;
            this.txtJudgeAmt.TabIndex = 5;
            // 
            // txtExchWaybillNo
            // 
            this.txtExchWaybillNo.Location = new System.Drawing.Point(751, 295);
            this.txtExchWaybillNo.Name = "txtExchWaybillNo";
            this.txtExchWaybillNo.Properties.ReadOnly = true;
            this.txtExchWaybillNo.Size = new System.Drawing.Size(278, 20);
            this.txtExchWaybillNo.StyleController = this.layoutControl1;
            this.txtExchWaybillNo.TabIndex = 6;
            // 
            // txtFinalAmt
            // 
            this.txtFinalAmt.Location = new System.Drawing.Point(1084, 295);
            this.txtFinalAmt.Name = "txtFinalAmt";
            this.txtFinalAmt.Properties.ReadOnly = true;
            this.txtFinalAmt.Size = new System.Drawing.Size(114, 20);
            this.txtFinalAmt.StyleController = this.layoutControl1;
            this.txtFinalAmt.TabIndex = 7;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup6,
            this.layoutControlGroup10,
            this.lcDeal});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1227, 778);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.ExpandButtonVisible = true;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 51);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(1221, 287);
            this.layoutControlGroup6.Text = "改单信息";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.ExpandButtonVisible = true;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.layoutControlItem15,
            this.layoutControlItem18,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.emptySpaceItem1,
            this.layoutControlItem8,
            this.layoutControlItem19,
            this.layoutControlItem25,
            this.layoutControlItem14});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1197, 177);
            this.layoutControlGroup3.Text = "发起信息";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtWaybillNo;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(279, 26);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(279, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(279, 26);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "运单号";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem4.TextToControlDistance = 3;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtPiontName;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(546, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(149, 26);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(149, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(149, 26);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "网点";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem5.TextToControlDistance = 3;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtCreateStationCode;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(128, 24);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(128, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(128, 24);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "发起网点";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem9.TextToControlDistance = 3;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtSourceStationCode;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(820, 26);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(144, 24);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(144, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(144, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "始发网点";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem11.TextToControlDistance = 3;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtDestContent;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(695, 84);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(695, 84);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(695, 84);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "问题描述";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtCreateStationName;
            this.layoutControlItem18.Location = new System.Drawing.Point(128, 26);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(181, 24);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(181, 24);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(181, 24);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtDestWeight;
            this.layoutControlItem20.Location = new System.Drawing.Point(546, 26);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(149, 24);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(149, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(149, 24);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "重量";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem20.TextToControlDistance = 5;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.txtDestAmt;
            this.layoutControlItem21.Location = new System.Drawing.Point(695, 26);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(125, 24);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(125, 24);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(125, 24);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "金额";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem21.TextToControlDistance = 5;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txtSourceStationName;
            this.layoutControlItem22.Location = new System.Drawing.Point(964, 26);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(209, 24);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(209, 24);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(209, 24);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(695, 50);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(478, 84);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtAddress;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(695, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(478, 26);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(478, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(478, 26);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "地址";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem8.TextToControlDistance = 3;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtCreateUserName;
            this.layoutControlItem19.Location = new System.Drawing.Point(309, 26);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(237, 24);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(237, 24);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(237, 24);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "发起人";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.btnQuery;
            this.layoutControlItem25.Location = new System.Drawing.Point(279, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtVenderName;
            this.layoutControlItem14.Location = new System.Drawing.Point(309, 0);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(237, 26);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(237, 26);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(237, 26);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "商家";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup4.ExpandButtonVisible = true;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.lc,
            this.layoutControlItem16,
            this.layoutControlItem26});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 177);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1197, 67);
            this.layoutControlGroup4.Text = "处理信息";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtJudgeWeight;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(210, 24);
            this.layoutControlItem12.Text = "判定重量";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtJudgeAmt;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem13.Location = new System.Drawing.Point(210, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(242, 24);
            this.layoutControlItem13.Text = "判定金额";
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lc
            // 
            this.lc.Control = this.txtExchWaybillNo;
            this.lc.CustomizationFormText = "layoutControlItem8";
            this.lc.Location = new System.Drawing.Point(671, 0);
            this.lc.Name = "lc";
            this.lc.Size = new System.Drawing.Size(333, 24);
            this.lc.Text = "改单号";
            this.lc.TextLocation = DevExpress.Utils.Locations.Left;
            this.lc.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txtFinalAmt;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem16.Location = new System.Drawing.Point(1004, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(169, 24);
            this.layoutControlItem16.Text = "最终金额";
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.txtStatusName;
            this.layoutControlItem26.Location = new System.Drawing.Point(452, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem26.Text = "状态";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "layoutControlGroup10";
            this.layoutControlGroup10.ExpandButtonVisible = true;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 338);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(1221, 434);
            this.layoutControlGroup10.Text = "运单信息";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.webWaybillNo;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1197, 391);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lcDeal
            // 
            this.lcDeal.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcSave,
            this.lcUpdate,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem6});
            this.lcDeal.Location = new System.Drawing.Point(0, 0);
            this.lcDeal.Name = "lcDeal";
            this.lcDeal.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcDeal.Size = new System.Drawing.Size(1221, 51);
            this.lcDeal.Text = "操作";
            // 
            // lcSave
            // 
            this.lcSave.Control = this.btnExchSave;
            this.lcSave.Location = new System.Drawing.Point(0, 0);
            this.lcSave.MaxSize = new System.Drawing.Size(93, 26);
            this.lcSave.MinSize = new System.Drawing.Size(93, 26);
            this.lcSave.Name = "lcSave";
            this.lcSave.Size = new System.Drawing.Size(93, 26);
            this.lcSave.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcSave.TextSize = new System.Drawing.Size(0, 0);
            this.lcSave.TextVisible = false;
            // 
            // lcUpdate
            // 
            this.lcUpdate.Control = this.btnExchUpdate;
            this.lcUpdate.Location = new System.Drawing.Point(143, 0);
            this.lcUpdate.MaxSize = new System.Drawing.Size(114, 26);
            this.lcUpdate.MinSize = new System.Drawing.Size(114, 26);
            this.lcUpdate.Name = "lcUpdate";
            this.lcUpdate.Size = new System.Drawing.Size(114, 26);
            this.lcUpdate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcUpdate.TextSize = new System.Drawing.Size(0, 0);
            this.lcUpdate.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(381, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(834, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(315, 0);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(66, 26);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(66, 26);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(66, 26);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(93, 0);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(50, 26);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(50, 26);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(50, 26);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(257, 0);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(58, 26);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(58, 26);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(58, 26);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CompanyDealForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1227, 778);
            this.Controls.Add(this.layoutControl1);
            this.Name = "CompanyDealForm";
            this.Text = "改单";
            this.Load += new System.EventHandler(this.CompanyDealForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtVenderName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatusName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceStationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateStationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPiontName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJudgeWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJudgeAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinalAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDeal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.WebBrowser webWaybillNo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup lcDeal;
        private DevExpress.XtraEditors.SimpleButton btnExchSave;
        private DevExpress.XtraLayout.LayoutControlItem lcSave;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraEditors.TextEdit txtPiontName;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtCreateStationCode;
        private DevExpress.XtraEditors.TextEdit txtSourceStationCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.MemoEdit txtDestContent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.TextEdit txtJudgeWeight;
        private DevExpress.XtraEditors.TextEdit txtJudgeAmt;
        private DevExpress.XtraEditors.TextEdit txtExchWaybillNo;
        private DevExpress.XtraEditors.TextEdit txtFinalAmt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem lc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.TextEdit txtSourceStationName;
        private DevExpress.XtraEditors.TextEdit txtDestAmt;
        private DevExpress.XtraEditors.TextEdit txtDestWeight;
        private DevExpress.XtraEditors.TextEdit txtCreateUserName;
        private DevExpress.XtraEditors.TextEdit txtCreateStationName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnExchUpdate;
        private DevExpress.XtraLayout.LayoutControlItem lcUpdate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.TextEdit txtStatusName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.TextEdit txtVenderName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
    }
}

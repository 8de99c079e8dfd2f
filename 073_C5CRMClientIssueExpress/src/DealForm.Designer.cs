namespace C5.CRM.Client.IssueExpress
{
    partial class DealForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DealForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtVenderName = new DevExpress.XtraEditors.TextEdit();
            this.txtStatusName = new DevExpress.XtraEditors.TextEdit();
            this.btnWaybillNoQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txtSourceStationName = new DevExpress.XtraEditors.TextEdit();
            this.txtDestAmt = new DevExpress.XtraEditors.TextEdit();
            this.txtDestWeight = new DevExpress.XtraEditors.TextEdit();
            this.txtCreateUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtCreateStationName = new DevExpress.XtraEditors.TextEdit();
            this.txtDestContent = new DevExpress.XtraEditors.MemoEdit();
            this.webDealLog = new System.Windows.Forms.WebBrowser();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeal = new DevExpress.XtraEditors.SimpleButton();
            this.rgPaid = new DevExpress.XtraEditors.RadioGroup();
            this.rgTELLERA = new DevExpress.XtraEditors.RadioGroup();
            this.rgTELLERAProcessing = new DevExpress.XtraEditors.RadioGroup();
            this.txtDealContent = new DevExpress.XtraEditors.MemoEdit();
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
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcDeal = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcpaid = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTELLERA = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTELLERAProcessing = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.rgPaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTELLERA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTELLERAProcessing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealContent.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDeal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcpaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTELLERA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTELLERAProcessing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtVenderName);
            this.layoutControl1.Controls.Add(this.txtStatusName);
            this.layoutControl1.Controls.Add(this.btnWaybillNoQuery);
            this.layoutControl1.Controls.Add(this.txtSourceStationName);
            this.layoutControl1.Controls.Add(this.txtDestAmt);
            this.layoutControl1.Controls.Add(this.txtDestWeight);
            this.layoutControl1.Controls.Add(this.txtCreateUserName);
            this.layoutControl1.Controls.Add(this.txtCreateStationName);
            this.layoutControl1.Controls.Add(this.txtDestContent);
            this.layoutControl1.Controls.Add(this.webDealLog);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.btnDeal);
            this.layoutControl1.Controls.Add(this.rgPaid);
            this.layoutControl1.Controls.Add(this.rgTELLERA);
            this.layoutControl1.Controls.Add(this.rgTELLERAProcessing);
            this.layoutControl1.Controls.Add(this.txtDealContent);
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
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(425, 448, 933, 353);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1227, 778);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtVenderName
            // 
            this.txtVenderName.Location = new System.Drawing.Point(389, 301);
            this.txtVenderName.Name = "txtVenderName";
            this.txtVenderName.Properties.ReadOnly = true;
            this.txtVenderName.Size = new System.Drawing.Size(185, 20);
            this.txtVenderName.StyleController = this.layoutControl1;
            this.txtVenderName.TabIndex = 23;
            // 
            // txtStatusName
            // 
            this.txtStatusName.EditValue = "";
            this.txtStatusName.Location = new System.Drawing.Point(532, 478);
            this.txtStatusName.Name = "txtStatusName";
            this.txtStatusName.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtStatusName.Properties.Appearance.Options.UseForeColor = true;
            this.txtStatusName.Properties.ReadOnly = true;
            this.txtStatusName.Size = new System.Drawing.Size(114, 20);
            this.txtStatusName.StyleController = this.layoutControl1;
            this.txtStatusName.TabIndex = 22;
            // 
            // btnWaybillNoQuery
            // 
            this.btnWaybillNoQuery.Image = ((System.Drawing.Image)(resources.GetObject("btnWaybillNoQuery.Image")));
            this.btnWaybillNoQuery.Location = new System.Drawing.Point(308, 301);
            this.btnWaybillNoQuery.Name = "btnWaybillNoQuery";
            this.btnWaybillNoQuery.Size = new System.Drawing.Size(26, 22);
            this.btnWaybillNoQuery.StyleController = this.layoutControl1;
            this.btnWaybillNoQuery.TabIndex = 21;
            this.btnWaybillNoQuery.Click += new System.EventHandler(this.btnWaybillNoQuery_Click);
            // 
            // txtSourceStationName
            // 
            this.txtSourceStationName.Location = new System.Drawing.Point(993, 327);
            this.txtSourceStationName.Name = "txtSourceStationName";
            this.txtSourceStationName.Properties.ReadOnly = true;
            this.txtSourceStationName.Size = new System.Drawing.Size(205, 20);
            this.txtSourceStationName.StyleController = this.layoutControl1;
            this.txtSourceStationName.TabIndex = 19;
            // 
            // txtDestAmt
            // 
            this.txtDestAmt.Location = new System.Drawing.Point(777, 327);
            this.txtDestAmt.Name = "txtDestAmt";
            this.txtDestAmt.Properties.ReadOnly = true;
            this.txtDestAmt.Size = new System.Drawing.Size(68, 20);
            this.txtDestAmt.StyleController = this.layoutControl1;
            this.txtDestAmt.TabIndex = 18;
            // 
            // txtDestWeight
            // 
            this.txtDestWeight.Location = new System.Drawing.Point(631, 327);
            this.txtDestWeight.Name = "txtDestWeight";
            this.txtDestWeight.Properties.ReadOnly = true;
            this.txtDestWeight.Size = new System.Drawing.Size(89, 20);
            this.txtDestWeight.StyleController = this.layoutControl1;
            this.txtDestWeight.TabIndex = 17;
            // 
            // txtCreateUserName
            // 
            this.txtCreateUserName.Location = new System.Drawing.Point(389, 327);
            this.txtCreateUserName.Name = "txtCreateUserName";
            this.txtCreateUserName.Properties.ReadOnly = true;
            this.txtCreateUserName.Size = new System.Drawing.Size(185, 20);
            this.txtCreateUserName.StyleController = this.layoutControl1;
            this.txtCreateUserName.TabIndex = 16;
            // 
            // txtCreateStationName
            // 
            this.txtCreateStationName.Location = new System.Drawing.Point(157, 327);
            this.txtCreateStationName.Name = "txtCreateStationName";
            this.txtCreateStationName.Properties.ReadOnly = true;
            this.txtCreateStationName.Size = new System.Drawing.Size(177, 20);
            this.txtCreateStationName.StyleController = this.layoutControl1;
            this.txtCreateStationName.TabIndex = 15;
            // 
            // txtDestContent
            // 
            this.txtDestContent.Location = new System.Drawing.Point(82, 351);
            this.txtDestContent.Name = "txtDestContent";
            this.txtDestContent.Properties.ReadOnly = true;
            this.txtDestContent.Size = new System.Drawing.Size(638, 80);
            this.txtDestContent.StyleController = this.layoutControl1;
            this.txtDestContent.TabIndex = 13;
            // 
            // webDealLog
            // 
            this.webDealLog.Location = new System.Drawing.Point(20, 163);
            this.webDealLog.MinimumSize = new System.Drawing.Size(20, 20);
            this.webDealLog.Name = "webDealLog";
            this.webDealLog.Size = new System.Drawing.Size(1187, 100);
            this.webDealLog.TabIndex = 11;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(943, 81);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(89, 22);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDeal
            // 
            this.btnDeal.Location = new System.Drawing.Point(943, 27);
            this.btnDeal.Name = "btnDeal";
            this.btnDeal.Size = new System.Drawing.Size(89, 22);
            this.btnDeal.StyleController = this.layoutControl1;
            this.btnDeal.TabIndex = 9;
            this.btnDeal.Text = "处理";
            this.btnDeal.Click += new System.EventHandler(this.btnDeal_Click);
            // 
            // rgPaid
            // 
            this.rgPaid.Location = new System.Drawing.Point(437, 27);
            this.rgPaid.Name = "rgPaid";
            this.rgPaid.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("PAID", "已赔付"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("REJECT", "驳回")});
            this.rgPaid.Size = new System.Drawing.Size(159, 76);
            this.rgPaid.StyleController = this.layoutControl1;
            this.rgPaid.TabIndex = 8;
            this.rgPaid.SelectedIndexChanged += new System.EventHandler(this.rgPaid_SelectedIndexChanged);
            // 
            // rgTELLERA
            // 
            this.rgTELLERA.Location = new System.Drawing.Point(600, 27);
            this.rgTELLERA.Name = "rgTELLERA";
            this.rgTELLERA.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("AGREE", "同意"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("REJECT", "驳回"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CONFIRM", "客户已确认审批")});
            this.rgTELLERA.Size = new System.Drawing.Size(159, 76);
            this.rgTELLERA.StyleController = this.layoutControl1;
            this.rgTELLERA.TabIndex = 7;
            this.rgTELLERA.SelectedIndexChanged += new System.EventHandler(this.rgTELLERA_SelectedIndexChanged);
            // 
            // rgTELLERAProcessing
            // 
            this.rgTELLERAProcessing.Location = new System.Drawing.Point(763, 27);
            this.rgTELLERAProcessing.Name = "rgTELLERAProcessing";
            this.rgTELLERAProcessing.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("AGREE", "同意"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("RETURN", "退回"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CLOSE", "关闭")});
            this.rgTELLERAProcessing.Size = new System.Drawing.Size(176, 76);
            this.rgTELLERAProcessing.StyleController = this.layoutControl1;
            this.rgTELLERAProcessing.TabIndex = 6;
            this.rgTELLERAProcessing.SelectedIndexChanged += new System.EventHandler(this.rgTELLERAProcessing_SelectedIndexChanged);
            // 
            // txtDealContent
            // 
            this.txtDealContent.Location = new System.Drawing.Point(59, 27);
            this.txtDealContent.Name = "txtDealContent";
            this.txtDealContent.Properties.NullText = "请先填写处理意见！";
            this.txtDealContent.Size = new System.Drawing.Size(374, 76);
            this.txtDealContent.StyleController = this.layoutControl1;
            this.txtDealContent.TabIndex = 5;
            // 
            // webWaybillNo
            // 
            this.webWaybillNo.Location = new System.Drawing.Point(17, 557);
            this.webWaybillNo.MinimumSize = new System.Drawing.Size(20, 20);
            this.webWaybillNo.Name = "webWaybillNo";
            this.webWaybillNo.Size = new System.Drawing.Size(1193, 176);
            this.webWaybillNo.TabIndex = 4;
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(80, 301);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Properties.ReadOnly = true;
            this.txtWaybillNo.Size = new System.Drawing.Size(224, 20);
            this.txtWaybillNo.StyleController = this.layoutControl1;
            this.txtWaybillNo.TabIndex = 4;
            // 
            // txtPiontName
            // 
            this.txtPiontName.Location = new System.Drawing.Point(617, 301);
            this.txtPiontName.Name = "txtPiontName";
            this.txtPiontName.Properties.ReadOnly = true;
            this.txtPiontName.Size = new System.Drawing.Size(103, 20);
            this.txtPiontName.StyleController = this.layoutControl1;
            this.txtPiontName.TabIndex = 5;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(775, 301);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(423, 20);
            this.txtAddress.StyleController = this.layoutControl1;
            this.txtAddress.TabIndex = 6;
            // 
            // txtCreateStationCode
            // 
            this.txtCreateStationCode.Location = new System.Drawing.Point(80, 327);
            this.txtCreateStationCode.Name = "txtCreateStationCode";
            this.txtCreateStationCode.Properties.ReadOnly = true;
            this.txtCreateStationCode.Size = new System.Drawing.Size(73, 20);
            this.txtCreateStationCode.StyleController = this.layoutControl1;
            this.txtCreateStationCode.TabIndex = 7;
            // 
            // txtSourceStationCode
            // 
            this.txtSourceStationCode.Location = new System.Drawing.Point(900, 327);
            this.txtSourceStationCode.Name = "txtSourceStationCode";
            this.txtSourceStationCode.Properties.ReadOnly = true;
            this.txtSourceStationCode.Size = new System.Drawing.Size(89, 20);
            this.txtSourceStationCode.StyleController = this.layoutControl1;
            this.txtSourceStationCode.TabIndex = 9;
            // 
            // txtJudgeWeight
            // 
            this.txtJudgeWeight.Location = new System.Drawing.Point(80, 478);
            this.txtJudgeWeight.Name = "txtJudgeWeight";
            this.txtJudgeWeight.Properties.ReadOnly = true;
            this.txtJudgeWeight.Size = new System.Drawing.Size(155, 20);
            this.txtJudgeWeight.StyleController = this.layoutControl1;
            this.txtJudgeWeight.TabIndex = 4;
            // 
            // txtJudgeAmt
            // 
            this.txtJudgeAmt.Location = new System.Drawing.Point(290, 478);
            this.txtJudgeAmt.Name = "txtJudgeAmt";
            this.txtJudgeAmt.Properties.ReadOnly = true;
            this.txtJudgeAmt.Size = new System.Drawing.Size(187, 20);
            this.txtJudgeAmt.StyleController = this.layoutControl1;
            this.txtJudgeAmt.TabIndex = 5;
            // 
            // txtExchWaybillNo
            // 
            this.txtExchWaybillNo.Location = new System.Drawing.Point(701, 478);
            this.txtExchWaybillNo.Name = "txtExchWaybillNo";
            this.txtExchWaybillNo.Properties.ReadOnly = true;
            this.txtExchWaybillNo.Size = new System.Drawing.Size(328, 20);
            this.txtExchWaybillNo.StyleController = this.layoutControl1;
            this.txtExchWaybillNo.TabIndex = 6;
            // 
            // txtFinalAmt
            // 
            this.txtFinalAmt.Location = new System.Drawing.Point(1084, 478);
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
            this.lcDeal,
            this.emptySpaceItem3});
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
            this.layoutControlGroup4,
            this.layoutControlGroup5});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 105);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(1221, 416);
            this.layoutControlGroup6.Text = "问题件信息";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup2";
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
            this.layoutControlItem24,
            this.layoutControlItem23});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 129);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1197, 177);
            this.layoutControlGroup3.Text = "登记信息";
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
            this.layoutControlItem4.Text = "运单号:";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem4.TextToControlDistance = 3;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtPiontName;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem5.Location = new System.Drawing.Point(549, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(146, 26);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(146, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(146, 26);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "超区点:";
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
            this.layoutControlItem9.Text = "登记网点:";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem9.TextToControlDistance = 3;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtSourceStationCode;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem11.Location = new System.Drawing.Point(820, 26);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(144, 24);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(144, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(144, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "始发网点:";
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
            this.layoutControlItem15.Text = "登记内容:";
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
            this.layoutControlItem20.Location = new System.Drawing.Point(549, 26);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(146, 24);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(146, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(146, 24);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "登记重量:";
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
            this.layoutControlItem21.Text = "登记金额:";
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
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem8.Location = new System.Drawing.Point(695, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(478, 26);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(478, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(478, 26);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "收件地址:";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem8.TextToControlDistance = 3;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtCreateUserName;
            this.layoutControlItem19.Location = new System.Drawing.Point(309, 26);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(240, 24);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(240, 24);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "登记人:";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.btnWaybillNoQuery;
            this.layoutControlItem24.Location = new System.Drawing.Point(279, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtVenderName;
            this.layoutControlItem23.Location = new System.Drawing.Point(309, 0);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(240, 26);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(240, 26);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(240, 26);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.Text = "承运商:";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup4.ExpandButtonVisible = true;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.layoutControlItem25});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 306);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1197, 67);
            this.layoutControlGroup4.Text = "判定信息";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtJudgeWeight;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(210, 24);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(210, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(210, 24);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "判定重量:";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtJudgeAmt;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem13.Location = new System.Drawing.Point(210, 0);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(242, 24);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(242, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(242, 24);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "判定金额:";
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtExchWaybillNo;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem14.Location = new System.Drawing.Point(621, 0);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(383, 24);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(383, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(383, 24);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "换单单号:";
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txtFinalAmt;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem16.Location = new System.Drawing.Point(1004, 0);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(169, 24);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(169, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(169, 24);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "最终金额:";
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem25.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem25.Control = this.txtStatusName;
            this.layoutControlItem25.Location = new System.Drawing.Point(452, 0);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(169, 24);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(169, 24);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(169, 24);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "状态:";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.ExpandButtonVisible = true;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Size = new System.Drawing.Size(1197, 129);
            this.layoutControlGroup5.Text = "处理记录";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.webDealLog;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 104);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(24, 104);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1191, 104);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "layoutControlGroup10";
            this.layoutControlGroup10.ExpandButtonVisible = true;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 521);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(1221, 223);
            this.layoutControlGroup10.Text = "运单信息";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.webWaybillNo;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1197, 180);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lcDeal
            // 
            this.lcDeal.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.lcpaid,
            this.lcTELLERA,
            this.lcTELLERAProcessing,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem5,
            this.emptySpaceItem2});
            this.lcDeal.Location = new System.Drawing.Point(0, 0);
            this.lcDeal.Name = "lcDeal";
            this.lcDeal.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcDeal.Size = new System.Drawing.Size(1221, 105);
            this.lcDeal.Text = "处理意见";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtDealContent;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(429, 80);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(429, 80);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(429, 80);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "处理意见";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lcpaid
            // 
            this.lcpaid.Control = this.rgPaid;
            this.lcpaid.Location = new System.Drawing.Point(429, 0);
            this.lcpaid.MaxSize = new System.Drawing.Size(163, 80);
            this.lcpaid.MinSize = new System.Drawing.Size(163, 80);
            this.lcpaid.Name = "lcpaid";
            this.lcpaid.Size = new System.Drawing.Size(163, 80);
            this.lcpaid.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcpaid.TextSize = new System.Drawing.Size(0, 0);
            this.lcpaid.TextVisible = false;
            // 
            // lcTELLERA
            // 
            this.lcTELLERA.Control = this.rgTELLERA;
            this.lcTELLERA.Location = new System.Drawing.Point(592, 0);
            this.lcTELLERA.MaxSize = new System.Drawing.Size(163, 80);
            this.lcTELLERA.MinSize = new System.Drawing.Size(163, 80);
            this.lcTELLERA.Name = "lcTELLERA";
            this.lcTELLERA.Size = new System.Drawing.Size(163, 80);
            this.lcTELLERA.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcTELLERA.TextSize = new System.Drawing.Size(0, 0);
            this.lcTELLERA.TextVisible = false;
            // 
            // lcTELLERAProcessing
            // 
            this.lcTELLERAProcessing.Control = this.rgTELLERAProcessing;
            this.lcTELLERAProcessing.Location = new System.Drawing.Point(755, 0);
            this.lcTELLERAProcessing.MaxSize = new System.Drawing.Size(180, 80);
            this.lcTELLERAProcessing.MinSize = new System.Drawing.Size(180, 80);
            this.lcTELLERAProcessing.Name = "lcTELLERAProcessing";
            this.lcTELLERAProcessing.Size = new System.Drawing.Size(180, 80);
            this.lcTELLERAProcessing.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcTELLERAProcessing.TextSize = new System.Drawing.Size(0, 0);
            this.lcTELLERAProcessing.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnDeal;
            this.layoutControlItem6.Location = new System.Drawing.Point(935, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(93, 26);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(93, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(93, 26);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnCancel;
            this.layoutControlItem7.Location = new System.Drawing.Point(935, 54);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(93, 26);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(93, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(93, 26);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(935, 26);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(93, 28);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(93, 28);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(93, 28);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(1028, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(187, 80);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 744);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(93, 28);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(93, 28);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(1221, 28);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem5";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // DealForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1227, 778);
            this.Controls.Add(this.layoutControl1);
            this.Name = "DealForm";
            this.Text = "问题件处理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DealForm_FormClosing);
            this.Load += new System.EventHandler(this.DealForm_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.rgPaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTELLERA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTELLERAProcessing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealContent.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDeal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcpaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTELLERA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTELLERAProcessing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.WebBrowser webWaybillNo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.RadioGroup rgPaid;
        private DevExpress.XtraEditors.RadioGroup rgTELLERA;
        private DevExpress.XtraEditors.RadioGroup rgTELLERAProcessing;
        private DevExpress.XtraEditors.MemoEdit txtDealContent;
        private DevExpress.XtraLayout.LayoutControlGroup lcDeal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem lcpaid;
        private DevExpress.XtraLayout.LayoutControlItem lcTELLERA;
        private DevExpress.XtraLayout.LayoutControlItem lcTELLERAProcessing;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnDeal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private System.Windows.Forms.WebBrowser webDealLog;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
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
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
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
        private DevExpress.XtraEditors.SimpleButton btnWaybillNoQuery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.TextEdit txtStatusName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.TextEdit txtVenderName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}

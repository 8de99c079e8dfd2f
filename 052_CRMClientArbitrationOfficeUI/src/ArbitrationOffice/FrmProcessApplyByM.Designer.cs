namespace CRM.Client.ArbitrationOffice.UI.ArbitrationOffice
{
    partial class FrmProcessApplyByM
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.ucArbitrationOfficeBaseInfoSearchbyM1 = new CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew.UcArbitrationOfficeBaseInfoSearchbyM();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.label4 = new System.Windows.Forms.Label();
            this.LpMarkTypeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.cbEvaluate = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.meEvaluateText = new DevExpress.XtraEditors.MemoEdit();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.btnAddRenarks = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.ucRewardPunishmentNew1 = new CRM.Client.ArbitrationOffice.UI.UcRewardPunishmentNew();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.ucArbitrationHandle1 = new CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice.UcArbitrationHandleNew();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LpRevokeType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtRevokeReason = new DevExpress.XtraEditors.MemoEdit();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.btnRevoke = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.ucRemark1 = new CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice.UcRemark();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.ucStationReport1 = new CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice.UcStationReport();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.ucArbitrationInformation1 = new CRM.Client.ArbitrationOffice.UI.UcArbitrationInformation();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.ucHistoricalInformation1 = new CRM.Client.ArbitrationOffice.UI.UcHistoricalInformation();
            this.xtraTabPage10 = new DevExpress.XtraTab.XtraTabPage();
            this.ucReplyContentConsult1 = new CRM.Client.ArbitrationOffice.UI.UcReplyContentConsult();
            this.xtraTabPage11 = new DevExpress.XtraTab.XtraTabPage();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage12 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtAgreeRemark = new DevExpress.XtraEditors.MemoEdit();
            this.btnAgreeFinish = new DevExpress.XtraEditors.SimpleButton();
            this.btnAccusation = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage13 = new DevExpress.XtraTab.XtraTabPage();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1200, 330);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "仲裁信息";
            // 
            // ucArbitrationOfficeBaseInfoSearchbyM1
            // 
            this.ucArbitrationOfficeBaseInfoSearchbyM1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArbitrationOfficeBaseInfoSearchbyM1.Name = "ucArbitrationOfficeBaseInfoSearchbyM1";
            this.ucArbitrationOfficeBaseInfoSearchbyM1.TabIndex = 0;
            this.groupControl2.Controls.Add(this.ucArbitrationOfficeBaseInfoSearchbyM1);
            // 
            // panelControl3
            // 
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1200, 96);
            this.panelControl3.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 20);
            this.label4.Text = "标记类型：";
            this.label4.AutoSize = true;
            this.panelControl3.Controls.Add(this.label4);
            // 
            // LpMarkTypeEdit
            // 
            this.LpMarkTypeEdit.Location = new System.Drawing.Point(88, 9);
            this.LpMarkTypeEdit.Name = "LpMarkTypeEdit";
            this.LpMarkTypeEdit.Size = new System.Drawing.Size(160, 20);
            this.LpMarkTypeEdit.TabIndex = 0;
            this.LpMarkTypeEdit.TextChanged += new System.EventHandler(this.LpMarkTypeEdit_TextChanged);
            this.panelControl3.Controls.Add(this.LpMarkTypeEdit);
            // 
            // cbEvaluate
            // 
            this.cbEvaluate.Location = new System.Drawing.Point(270, 10);
            this.cbEvaluate.Name = "cbEvaluate";
            this.cbEvaluate.Size = new System.Drawing.Size(100, 20);
            this.cbEvaluate.TabIndex = 1;
            this.cbEvaluate.Text = "不发送评价";
            this.cbEvaluate.CheckedChanged += new System.EventHandler(this.cbEvaluate_CheckedChanged);
            this.panelControl3.Controls.Add(this.cbEvaluate);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.Text = "不发送原因：";
            this.label1.AutoSize = true;
            this.panelControl3.Controls.Add(this.label1);
            // 
            // meEvaluateText
            // 
            this.meEvaluateText.Location = new System.Drawing.Point(88, 40);
            this.meEvaluateText.Name = "meEvaluateText";
            this.meEvaluateText.Size = new System.Drawing.Size(480, 48);
            this.meEvaluateText.TabIndex = 2;
            this.meEvaluateText.Enabled = false;
            this.panelControl3.Controls.Add(this.meEvaluateText);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(600, 40);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(90, 27);
            this.btnConfirm.TabIndex = 0;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            this.panelControl3.Controls.Add(this.btnConfirm);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(700, 40);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(90, 27);
            this.btnUpdate.TabIndex = 0;
            this.btnUpdate.Text = "修改";
            this.panelControl3.Controls.Add(this.btnUpdate);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(800, 40);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 27);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.panelControl3.Controls.Add(this.btnClose);
            // 
            // panelControl4
            // 
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.TabIndex = 1;
            // 
            // groupControl1
            // 
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(300, 400);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "处理备注";
            this.panelControl4.Controls.Add(this.groupControl1);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 20);
            this.label2.Text = "按回车键添加备注";
            this.label2.AutoSize = true;
            this.groupControl1.Controls.Add(this.label2);
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(8, 50);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(284, 200);
            this.txtRemarks.TabIndex = 0;
            this.txtRemarks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemarks_KeyPress);
            this.groupControl1.Controls.Add(this.txtRemarks);
            // 
            // btnAddRenarks
            // 
            this.btnAddRenarks.Location = new System.Drawing.Point(8, 260);
            this.btnAddRenarks.Name = "btnAddRenarks";
            this.btnAddRenarks.Size = new System.Drawing.Size(90, 27);
            this.btnAddRenarks.TabIndex = 0;
            this.btnAddRenarks.Text = "添加备注";
            this.btnAddRenarks.Click += new System.EventHandler(this.btnAddRenarks_Click);
            this.groupControl1.Controls.Add(this.btnAddRenarks);
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.TabIndex = 1;
            this.xtraTabControl2.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl2_SelectedPageChanged);
            this.panelControl4.Controls.Add(this.xtraTabControl2);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Size = new System.Drawing.Size(900, 180);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.panelControl4.Controls.Add(this.xtraTabControl1);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "奖罚信息";
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage1);
            // 
            // ucRewardPunishmentNew1
            // 
            this.ucRewardPunishmentNew1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRewardPunishmentNew1.Name = "ucRewardPunishmentNew1";
            this.ucRewardPunishmentNew1.TabIndex = 0;
            this.xtraTabPage1.Controls.Add(this.ucRewardPunishmentNew1);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "手续费信息";
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage2);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删除", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "修改", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.TabIndex = 0;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.RepositoryItems.Add(this.repositoryItemButtonEdit1);
            this.xtraTabPage2.Controls.Add(this.gridControl1);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "操作";
            this.gridColumn1.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.OptionsColumn.AllowEdit = true;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "收款类型";
            this.gridColumn2.FieldName = "priceType";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "金额";
            this.gridColumn3.FieldName = "price";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "收款方式";
            this.gridColumn5.FieldName = "CollectionMethod";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "责任网点";
            this.gridColumn6.FieldName = "irregularitiesStationName";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "操作日期";
            this.gridColumn7.FieldName = "createDate";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "处理意见";
            this.xtraTabControl2.TabPages.Add(this.xtraTabPage3);
            // 
            // ucArbitrationHandle1
            // 
            this.ucArbitrationHandle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArbitrationHandle1.Name = "ucArbitrationHandle1";
            this.ucArbitrationHandle1.TabIndex = 0;
            this.xtraTabPage3.Controls.Add(this.ucArbitrationHandle1);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Text = "撤销";
            this.xtraTabControl2.TabPages.Add(this.xtraTabPage4);
            // 
            // panelControl2
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.TabIndex = 0;
            this.xtraTabPage4.Controls.Add(this.panelControl2);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "撤销类型：";
            this.panelControl2.Controls.Add(this.labelControl1);
            // 
            // LpRevokeType
            // 
            this.LpRevokeType.Location = new System.Drawing.Point(90, 12);
            this.LpRevokeType.Name = "LpRevokeType";
            this.LpRevokeType.Size = new System.Drawing.Size(200, 20);
            this.LpRevokeType.TabIndex = 0;
            this.panelControl2.Controls.Add(this.LpRevokeType);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 45);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "撤销原因：";
            this.panelControl2.Controls.Add(this.labelControl7);
            // 
            // txtRevokeReason
            // 
            this.txtRevokeReason.Location = new System.Drawing.Point(90, 42);
            this.txtRevokeReason.Name = "txtRevokeReason";
            this.txtRevokeReason.Size = new System.Drawing.Size(500, 60);
            this.txtRevokeReason.TabIndex = 1;
            this.panelControl2.Controls.Add(this.txtRevokeReason);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(90, 110);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(100, 20);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "不发送评价";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.panelControl2.Controls.Add(this.checkBox1);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 140);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "不发送原因：";
            this.panelControl2.Controls.Add(this.labelControl3);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(90, 137);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(500, 48);
            this.memoEdit1.TabIndex = 3;
            this.memoEdit1.Enabled = false;
            this.panelControl2.Controls.Add(this.memoEdit1);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(596, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.Text = "（不超过300字）";
            this.label3.AutoSize = true;
            this.panelControl2.Controls.Add(this.label3);
            // 
            // btnRevoke
            // 
            this.btnRevoke.Location = new System.Drawing.Point(90, 195);
            this.btnRevoke.Name = "btnRevoke";
            this.btnRevoke.Size = new System.Drawing.Size(90, 27);
            this.btnRevoke.TabIndex = 0;
            this.btnRevoke.Text = "撤销";
            this.btnRevoke.Click += new System.EventHandler(this.btnRevoke_Click);
            this.panelControl2.Controls.Add(this.btnRevoke);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(190, 195);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(90, 27);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "simpleButton1";
            this.simpleButton1.Visible = false;
            this.panelControl2.Controls.Add(this.simpleButton1);
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Text = "工单备注";
            this.xtraTabControl2.TabPages.Add(this.xtraTabPage5);
            // 
            // ucRemark1
            // 
            this.ucRemark1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRemark1.Name = "ucRemark1";
            this.ucRemark1.TabIndex = 0;
            this.xtraTabPage5.Controls.Add(this.ucRemark1);
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Text = "站点上报";
            this.xtraTabControl2.TabPages.Add(this.xtraTabPage6);
            // 
            // ucStationReport1
            // 
            this.ucStationReport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStationReport1.Name = "ucStationReport1";
            this.ucStationReport1.TabIndex = 0;
            this.xtraTabPage6.Controls.Add(this.ucStationReport1);
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Text = "支持图片";
            this.xtraTabControl2.TabPages.Add(this.xtraTabPage7);
            // 
            // ucArbitrationInformation1
            // 
            this.ucArbitrationInformation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArbitrationInformation1.Name = "ucArbitrationInformation1";
            this.ucArbitrationInformation1.TabIndex = 0;
            this.xtraTabPage7.Controls.Add(this.ucArbitrationInformation1);
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Text = "历史操作记录";
            this.xtraTabControl2.TabPages.Add(this.xtraTabPage8);
            // 
            // ucHistoricalInformation1
            // 
            this.ucHistoricalInformation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucHistoricalInformation1.Name = "ucHistoricalInformation1";
            this.ucHistoricalInformation1.TabIndex = 0;
            this.xtraTabPage8.Controls.Add(this.ucHistoricalInformation1);
            // 
            // xtraTabPage10
            // 
            this.xtraTabPage10.Name = "xtraTabPage10";
            this.xtraTabPage10.Text = "协商回复历史记录";
            this.xtraTabControl2.TabPages.Add(this.xtraTabPage10);
            // 
            // ucReplyContentConsult1
            // 
            this.ucReplyContentConsult1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucReplyContentConsult1.Name = "ucReplyContentConsult1";
            this.ucReplyContentConsult1.TabIndex = 0;
            this.xtraTabPage10.Controls.Add(this.ucReplyContentConsult1);
            // 
            // xtraTabPage11
            // 
            this.xtraTabPage11.Name = "xtraTabPage11";
            this.xtraTabPage11.Text = "回复记录";
            this.xtraTabPage11.PageVisible = false;
            this.xtraTabControl2.TabPages.Add(this.xtraTabPage11);
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查看", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit2_ButtonClick);
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.TabIndex = 0;
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gridControl2.RepositoryItems.Add(this.repositoryItemButtonEdit2);
            this.xtraTabPage11.Controls.Add(this.gridControl2);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "回复图片";
            this.gridColumn4.ColumnEdit = this.repositoryItemButtonEdit2;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.OptionsColumn.AllowEdit = true;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "回复网点";
            this.gridColumn8.FieldName = "ReplyStationName";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "回复人";
            this.gridColumn9.FieldName = "ReplyUserName";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 2;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "回复内容";
            this.gridColumn10.FieldName = "ReplyContent";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 3;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "回复时间";
            this.gridColumn11.FieldName = "ReplyTime";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 4;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "网点代码";
            this.gridColumn12.FieldName = "ReplyStationCode";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 5;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "回复人工号";
            this.gridColumn13.FieldName = "ReplyUserCode";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 6;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "有图片";
            this.gridColumn14.FieldName = "IsPicture";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 7;
            // 
            // xtraTabPage12
            // 
            this.xtraTabPage12.Name = "xtraTabPage12";
            this.xtraTabPage12.Text = "同意完结";
            this.xtraTabPage12.PageVisible = false;
            this.xtraTabControl2.TabPages.Add(this.xtraTabPage12);
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.TabIndex = 0;
            this.xtraTabPage12.Controls.Add(this.panelControl1);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "备注：";
            this.panelControl1.Controls.Add(this.labelControl2);
            // 
            // txtAgreeRemark
            // 
            this.txtAgreeRemark.Location = new System.Drawing.Point(90, 12);
            this.txtAgreeRemark.Name = "txtAgreeRemark";
            this.txtAgreeRemark.Size = new System.Drawing.Size(500, 60);
            this.txtAgreeRemark.TabIndex = 0;
            this.panelControl1.Controls.Add(this.txtAgreeRemark);
            // 
            // btnAgreeFinish
            // 
            this.btnAgreeFinish.Location = new System.Drawing.Point(90, 80);
            this.btnAgreeFinish.Name = "btnAgreeFinish";
            this.btnAgreeFinish.Size = new System.Drawing.Size(90, 27);
            this.btnAgreeFinish.TabIndex = 0;
            this.btnAgreeFinish.Text = "同意完结";
            this.btnAgreeFinish.Click += new System.EventHandler(this.btnAgreeFinish_Click);
            this.panelControl1.Controls.Add(this.btnAgreeFinish);
            // 
            // btnAccusation
            // 
            this.btnAccusation.Location = new System.Drawing.Point(190, 80);
            this.btnAccusation.Name = "btnAccusation";
            this.btnAccusation.Size = new System.Drawing.Size(90, 27);
            this.btnAccusation.TabIndex = 0;
            this.btnAccusation.Text = "申诉";
            this.btnAccusation.Click += new System.EventHandler(this.btnAccusation_Click);
            this.panelControl1.Controls.Add(this.btnAccusation);
            // 
            // xtraTabPage13
            // 
            this.xtraTabPage13.Name = "xtraTabPage13";
            this.xtraTabPage13.Text = "催单记录";
            this.xtraTabPage13.PageVisible = false;
            this.xtraTabControl2.TabPages.Add(this.xtraTabPage13);
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查看", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit3_ButtonClick);
            // 
            // repositoryItemButtonEdit4
            // 
            this.repositoryItemButtonEdit4.AutoHeight = false;
            this.repositoryItemButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查看", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            this.repositoryItemButtonEdit4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit4.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit4_ButtonClick);
            // 
            // repositoryItemButtonEdit5
            // 
            this.repositoryItemButtonEdit5.AutoHeight = false;
            this.repositoryItemButtonEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "会话", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.repositoryItemButtonEdit5.Name = "repositoryItemButtonEdit5";
            this.repositoryItemButtonEdit5.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit5.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit5_ButtonClick);
            // 
            // repositoryItemButtonEdit6
            // 
            this.repositoryItemButtonEdit6.AutoHeight = false;
            this.repositoryItemButtonEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "播放", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.repositoryItemButtonEdit6.Name = "repositoryItemButtonEdit6";
            this.repositoryItemButtonEdit6.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit6.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit6_ButtonClick);
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // gridControl3
            // 
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.TabIndex = 0;
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            this.gridControl3.RepositoryItems.Add(this.repositoryItemButtonEdit3);
            this.gridControl3.RepositoryItems.Add(this.repositoryItemButtonEdit4);
            this.gridControl3.RepositoryItems.Add(this.repositoryItemButtonEdit5);
            this.gridControl3.RepositoryItems.Add(this.repositoryItemButtonEdit6);
            this.gridControl3.RepositoryItems.Add(this.repositoryItemLookUpEdit1);
            this.xtraTabPage13.Controls.Add(this.gridControl3);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn28,
            this.gridColumn26,
            this.gridColumn34,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn33,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn27,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32});
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView3_CustomDrawCell);
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "责任网点";
            this.gridColumn15.FieldName = "LiabilityStationName";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 0;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "催单内容";
            this.gridColumn16.FieldName = "Content";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 1;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "催单网点";
            this.gridColumn17.FieldName = "ArbitrageStationName";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 2;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "催单人";
            this.gridColumn18.FieldName = "ArbitrageUserName";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 3;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "催单时间";
            this.gridColumn19.FieldName = "ArbitrageDate";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 4;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "催单次数";
            this.gridColumn20.FieldName = "UrgeTimes";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 5;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "催单状态";
            this.gridColumn28.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.gridColumn28.FieldName = "UrgeState";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 6;
            this.gridColumn28.OptionsColumn.AllowEdit = true;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "催单图片";
            this.gridColumn26.ColumnEdit = this.repositoryItemButtonEdit4;
            this.gridColumn26.FieldName = "UrgePics";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 7;
            this.gridColumn26.OptionsColumn.AllowEdit = true;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "催单录音";
            this.gridColumn34.ColumnEdit = this.repositoryItemButtonEdit6;
            this.gridColumn34.FieldName = "UrgeAudios";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 8;
            this.gridColumn34.OptionsColumn.AllowEdit = true;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "回复网点";
            this.gridColumn21.FieldName = "ReplyStationName";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 9;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "回复人";
            this.gridColumn22.FieldName = "ReplyUserName";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 10;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "会话";
            this.gridColumn33.ColumnEdit = this.repositoryItemButtonEdit5;
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 11;
            this.gridColumn33.OptionsColumn.AllowEdit = true;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "回复时间";
            this.gridColumn23.FieldName = "ReplyDate";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 12;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "回复内容";
            this.gridColumn24.FieldName = "ReplyContent";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 13;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "回复图片";
            this.gridColumn25.ColumnEdit = this.repositoryItemButtonEdit3;
            this.gridColumn25.FieldName = "ReplyPics";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 14;
            this.gridColumn25.OptionsColumn.AllowEdit = true;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "回复录音";
            this.gridColumn27.FieldName = "ReplyAudios";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 15;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "责任网点代码";
            this.gridColumn29.FieldName = "LiabilityStationCode";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 16;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "回复网点代码";
            this.gridColumn30.FieldName = "ReplyStationCode";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 17;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "申请来源";
            this.gridColumn31.FieldName = "ApplySource";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 18;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "回复人工号";
            this.gridColumn32.FieldName = "ReplyUserCode";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 19;
            // 
            // FrmProcessApplyByM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 800);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.groupControl2);
            this.Name = "FrmProcessApplyByM";
            this.Text = "仲裁处理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmProcessApplyByM_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmProcessApplyByM_FormClosed);
            this.Load += new System.EventHandler(this.FrmProcessApplyByM_Load);
            this.ResumeLayout(false);

        }
    }
}

namespace C5.CRM.Client.Penalty
{

    partial class FrmAllDutyQuery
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAllDutyQuery));
            this.complaintProblemDutyInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkAllProcessStation = new DevExpress.XtraEditors.CheckEdit();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.cbbPenaltyType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cbbProcessUserCode = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnRegisterSelectStation = new DevExpress.XtraEditors.SimpleButton();
            this.txtRegisterStationList = new DevExpress.XtraEditors.MemoEdit();
            this.btnSelectDutyStation = new DevExpress.XtraEditors.SimpleButton();
            this.txtDutyStationList = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.dtRegisterStartDate = new DevExpress.XtraEditors.DateEdit();
            this.cmbLiabilityState = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtRegisterEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtCompliantProcessStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dtCompliantProcessEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtJobNo = new DevExpress.XtraEditors.TextEdit();
            this.lblJobNo = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbDutyStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcProcessDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDutyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbDutyType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcDutyMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProcessUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRegisterStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colStationDutyStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcAppealCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActualStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActualStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUrgeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCustomerTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemDutyInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllProcessStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPenaltyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessUserCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterStationList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyStationList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegisterStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegisterStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLiabilityState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegisterEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegisterEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbDutyStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbDutyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintStationCode)).BeginInit();
            this.SuspendLayout();
            // 
            // complaintProblemDutyInfoBindingSource
            // 
            this.complaintProblemDutyInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintProblemDutyInfo);
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 626);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1008, 36);
            this.pagerControl1.TabIndex = 1;
            this.pagerControl1.TotalRecords = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkAllProcessStation);
            this.groupControl1.Controls.Add(this.btnUpdate);
            this.groupControl1.Controls.Add(this.btnDelete);
            this.groupControl1.Controls.Add(this.cbbPenaltyType);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.cbbProcessUserCode);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.btnRegisterSelectStation);
            this.groupControl1.Controls.Add(this.txtRegisterStationList);
            this.groupControl1.Controls.Add(this.btnSelectDutyStation);
            this.groupControl1.Controls.Add(this.txtDutyStationList);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.dtRegisterStartDate);
            this.groupControl1.Controls.Add(this.cmbLiabilityState);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.dtRegisterEndDate);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.dtCompliantProcessStartDate);
            this.groupControl1.Controls.Add(this.dtCompliantProcessEndDate);
            this.groupControl1.Controls.Add(this.labelControl24);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtJobNo);
            this.groupControl1.Controls.Add(this.lblJobNo);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1008, 160);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // chkAllProcessStation
            // 
            this.chkAllProcessStation.Location = new System.Drawing.Point(487, 133);
            this.chkAllProcessStation.Name = "chkAllProcessStation";
            this.chkAllProcessStation.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkAllProcessStation.Properties.Appearance.Options.UseForeColor = true;
            this.chkAllProcessStation.Properties.Caption = "全网登记费用";
            this.chkAllProcessStation.Size = new System.Drawing.Size(121, 19);
            this.chkAllProcessStation.TabIndex = 395;
            this.chkAllProcessStation.TabStop = false;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(293, 130);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 267;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(195, 130);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 266;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // cbbPenaltyType
            // 
            this.cbbPenaltyType.Location = new System.Drawing.Point(463, 24);
            this.cbbPenaltyType.Name = "cbbPenaltyType";
            this.cbbPenaltyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.cbbPenaltyType.Size = new System.Drawing.Size(130, 20);
            this.cbbPenaltyType.TabIndex = 264;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(411, 27);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 265;
            this.labelControl9.Text = "费用类型";
            // 
            // cbbProcessUserCode
            // 
            this.cbbProcessUserCode.Location = new System.Drawing.Point(654, 24);
            this.cbbProcessUserCode.Name = "cbbProcessUserCode";
            this.cbbProcessUserCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.cbbProcessUserCode.Size = new System.Drawing.Size(130, 20);
            this.cbbProcessUserCode.TabIndex = 262;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(613, 27);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 263;
            this.labelControl3.Text = "处理人";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(385, 130);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 253;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(10, 77);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 261;
            this.labelControl8.Text = "登记网点";
            // 
            // btnRegisterSelectStation
            // 
            this.btnRegisterSelectStation.Image = ((System.Drawing.Image)(resources.GetObject("btnRegisterSelectStation.Image")));
            this.btnRegisterSelectStation.Location = new System.Drawing.Point(374, 77);
            this.btnRegisterSelectStation.Name = "btnRegisterSelectStation";
            this.btnRegisterSelectStation.Size = new System.Drawing.Size(23, 23);
            this.btnRegisterSelectStation.TabIndex = 260;
            this.btnRegisterSelectStation.Text = "查";
            this.btnRegisterSelectStation.Click += new System.EventHandler(this.btnRegisterSelectStation_Click);
            // 
            // txtRegisterStationList
            // 
            this.txtRegisterStationList.Location = new System.Drawing.Point(63, 77);
            this.txtRegisterStationList.Name = "txtRegisterStationList";
            this.txtRegisterStationList.Properties.ReadOnly = true;
            this.txtRegisterStationList.Size = new System.Drawing.Size(306, 46);
            this.txtRegisterStationList.TabIndex = 259;
            // 
            // btnSelectDutyStation
            // 
            this.btnSelectDutyStation.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectDutyStation.Image")));
            this.btnSelectDutyStation.Location = new System.Drawing.Point(761, 77);
            this.btnSelectDutyStation.Name = "btnSelectDutyStation";
            this.btnSelectDutyStation.Size = new System.Drawing.Size(23, 23);
            this.btnSelectDutyStation.TabIndex = 258;
            this.btnSelectDutyStation.Text = "查";
            this.btnSelectDutyStation.Click += new System.EventHandler(this.btnSelectDutyStation_Click);
            // 
            // txtDutyStationList
            // 
            this.txtDutyStationList.Location = new System.Drawing.Point(463, 77);
            this.txtDutyStationList.Name = "txtDutyStationList";
            this.txtDutyStationList.Properties.ReadOnly = true;
            this.txtDutyStationList.Size = new System.Drawing.Size(296, 50);
            this.txtDutyStationList.TabIndex = 257;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(412, 77);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 256;
            this.labelControl6.Text = "责任网点";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(9, 54);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 226;
            this.labelControl17.Text = "登记时间";
            // 
            // dtRegisterStartDate
            // 
            this.dtRegisterStartDate.EditValue = null;
            this.dtRegisterStartDate.EnterMoveNextControl = true;
            this.dtRegisterStartDate.Location = new System.Drawing.Point(63, 51);
            this.dtRegisterStartDate.Name = "dtRegisterStartDate";
            this.dtRegisterStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.dtRegisterStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtRegisterStartDate.Size = new System.Drawing.Size(130, 20);
            this.dtRegisterStartDate.TabIndex = 221;
            // 
            // cmbLiabilityState
            // 
            this.cmbLiabilityState.EnterMoveNextControl = true;
            this.cmbLiabilityState.Location = new System.Drawing.Point(268, 24);
            this.cmbLiabilityState.Name = "cmbLiabilityState";
            this.cmbLiabilityState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.cmbLiabilityState.Properties.NullText = "";
            this.cmbLiabilityState.Size = new System.Drawing.Size(130, 20);
            this.cmbLiabilityState.TabIndex = 220;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(252, 54);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 227;
            this.labelControl14.Text = "至";
            // 
            // dtRegisterEndDate
            // 
            this.dtRegisterEndDate.EditValue = null;
            this.dtRegisterEndDate.EnterMoveNextControl = true;
            this.dtRegisterEndDate.Location = new System.Drawing.Point(267, 51);
            this.dtRegisterEndDate.Name = "dtRegisterEndDate";
            this.dtRegisterEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.dtRegisterEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtRegisterEndDate.Size = new System.Drawing.Size(130, 20);
            this.dtRegisterEndDate.TabIndex = 222;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(411, 54);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 228;
            this.labelControl1.Text = "考核时间";
            // 
            // dtCompliantProcessStartDate
            // 
            this.dtCompliantProcessStartDate.EditValue = null;
            this.dtCompliantProcessStartDate.EnterMoveNextControl = true;
            this.dtCompliantProcessStartDate.Location = new System.Drawing.Point(463, 51);
            this.dtCompliantProcessStartDate.Name = "dtCompliantProcessStartDate";
            this.dtCompliantProcessStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.dtCompliantProcessStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantProcessStartDate.Size = new System.Drawing.Size(130, 20);
            this.dtCompliantProcessStartDate.TabIndex = 224;
            // 
            // dtCompliantProcessEndDate
            // 
            this.dtCompliantProcessEndDate.EditValue = null;
            this.dtCompliantProcessEndDate.EnterMoveNextControl = true;
            this.dtCompliantProcessEndDate.Location = new System.Drawing.Point(654, 51);
            this.dtCompliantProcessEndDate.Name = "dtCompliantProcessEndDate";
            this.dtCompliantProcessEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.dtCompliantProcessEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantProcessEndDate.Size = new System.Drawing.Size(130, 20);
            this.dtCompliantProcessEndDate.TabIndex = 225;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(216, 27);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 234;
            this.labelControl24.Text = "责任状态";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(637, 54);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 231;
            this.labelControl5.Text = "至";
            // 
            // txtJobNo
            // 
            this.txtJobNo.EditValue = "";
            this.txtJobNo.EnterMoveNextControl = true;
            this.txtJobNo.Location = new System.Drawing.Point(63, 24);
            this.txtJobNo.Name = "txtJobNo";
            this.txtJobNo.Size = new System.Drawing.Size(130, 20);
            this.txtJobNo.TabIndex = 216;
            // 
            // lblJobNo
            // 
            this.lblJobNo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblJobNo.Location = new System.Drawing.Point(23, 27);
            this.lblJobNo.Name = "lblJobNo";
            this.lblJobNo.Size = new System.Drawing.Size(36, 14);
            this.lblJobNo.TabIndex = 232;
            this.lblJobNo.Text = "运单号";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(100, 130);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 12;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(5, 130);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataMember = null;
            this.gridControl1.DataSource = this.complaintProblemDutyInfoBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 160);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit4,
            this.repositoryItemLookUpEdit3,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemLookUpEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1008, 466);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn9,
            this.gridColumn10});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "接单网点所属管理区";
            this.gridColumn6.FieldName = "ManagementArea";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 125;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "接单网点所属省区";
            this.gridColumn7.FieldName = "ProvCode";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 110;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "总接单量";
            this.gridColumn9.FieldName = "SumOrder";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 2;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "总金额";
            this.gridColumn10.FieldName = "SumDutyMoney";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 3;
            // 
            // repositoryItemLookUpEdit4
            // 
            this.repositoryItemLookUpEdit4.AutoHeight = false;
            this.repositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // gridControl5
            // 
            this.gridControl5.DataMember = null;
            this.gridControl5.DataSource = this.complaintProblemDutyInfoBindingSource;
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.Location = new System.Drawing.Point(0, 160);
            this.gridControl5.MainView = this.gridView5;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gcbbState,
            this.gcbbStation,
            this.gcbbDutyType,
            this.gcbbDutyStation,
            this.gccbComplaintStationCode});
            this.gridControl5.Size = new System.Drawing.Size(1008, 466);
            this.gridControl5.TabIndex = 4;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gcJobNo,
            this.gComplaintTime,
            this.gcStationCode,
            this.gcStationName,
            this.gcProcessDate,
            this.colDutyType,
            this.gcDutyMoney,
            this.gcProcessUserName,
            this.gcRegisterStationCode,
            this.colStationDutyStatus,
            this.gcAppealCount,
            this.gcComplaintTime,
            this.colActualStationCode,
            this.colActualStationName,
            this.colUrgeTime,
            this.colComplaintStationCode,
            this.colCustomerTel,
            this.colBillNo});
            this.gridView5.GridControl = this.gridControl5;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsView.ColumnAutoWidth = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView5_CustomDrawCell);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "接单网点所属管理区";
            this.gridColumn1.FieldName = "ManagementArea";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.Width = 125;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "接单网点所属省区";
            this.gridColumn2.FieldName = "ProvCode";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.Width = 110;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "接单网点所属分公司";
            this.gridColumn3.FieldName = "Branch";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn3.Width = 125;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "总结单量";
            this.gridColumn4.FieldName = "SumOrder";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsFilter.AllowAutoFilter = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "总金额";
            this.gridColumn5.FieldName = "SumDutyMoney";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsFilter.AllowAutoFilter = false;
            // 
            // gcJobNo
            // 
            this.gcJobNo.Caption = "运单号";
            this.gcJobNo.FieldName = "WayBillOrOrderNo";
            this.gcJobNo.Name = "gcJobNo";
            this.gcJobNo.OptionsColumn.ReadOnly = true;
            this.gcJobNo.OptionsFilter.AllowAutoFilter = false;
            this.gcJobNo.Visible = true;
            this.gcJobNo.VisibleIndex = 2;
            this.gcJobNo.Width = 155;
            // 
            // gComplaintTime
            // 
            this.gComplaintTime.Caption = "登记时间";
            this.gComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gComplaintTime.FieldName = "RegisterTime";
            this.gComplaintTime.MinWidth = 120;
            this.gComplaintTime.Name = "gComplaintTime";
            this.gComplaintTime.OptionsColumn.AllowEdit = false;
            this.gComplaintTime.OptionsColumn.ReadOnly = true;
            this.gComplaintTime.OptionsFilter.AllowAutoFilter = false;
            this.gComplaintTime.Visible = true;
            this.gComplaintTime.VisibleIndex = 4;
            this.gComplaintTime.Width = 135;
            // 
            // gcStationCode
            // 
            this.gcStationCode.Caption = "责任网点代码";
            this.gcStationCode.FieldName = "ComplaintDuty.StationCode";
            this.gcStationCode.Name = "gcStationCode";
            this.gcStationCode.OptionsColumn.AllowEdit = false;
            this.gcStationCode.OptionsColumn.ReadOnly = true;
            this.gcStationCode.OptionsFilter.AllowAutoFilter = false;
            // 
            // gcStationName
            // 
            this.gcStationName.Caption = "责任网点";
            this.gcStationName.ColumnEdit = this.gcbbDutyStation;
            this.gcStationName.FieldName = "StationCode";
            this.gcStationName.Name = "gcStationName";
            this.gcStationName.OptionsColumn.AllowEdit = false;
            this.gcStationName.OptionsColumn.ReadOnly = true;
            this.gcStationName.OptionsFilter.AllowAutoFilter = false;
            this.gcStationName.Visible = true;
            this.gcStationName.VisibleIndex = 7;
            this.gcStationName.Width = 173;
            // 
            // gcbbDutyStation
            // 
            this.gcbbDutyStation.AutoHeight = false;
            this.gcbbDutyStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.gcbbDutyStation.Name = "gcbbDutyStation";
            // 
            // gcProcessDate
            // 
            this.gcProcessDate.Caption = "费用生成时间";
            this.gcProcessDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcProcessDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcProcessDate.FieldName = "ProcessTime";
            this.gcProcessDate.MinWidth = 120;
            this.gcProcessDate.Name = "gcProcessDate";
            this.gcProcessDate.OptionsColumn.AllowEdit = false;
            this.gcProcessDate.OptionsColumn.ReadOnly = true;
            this.gcProcessDate.OptionsFilter.AllowAutoFilter = false;
            this.gcProcessDate.Visible = true;
            this.gcProcessDate.VisibleIndex = 6;
            this.gcProcessDate.Width = 135;
            // 
            // colDutyType
            // 
            this.colDutyType.Caption = "责任类型";
            this.colDutyType.ColumnEdit = this.gcbbDutyType;
            this.colDutyType.FieldName = "DutyType";
            this.colDutyType.Name = "colDutyType";
            this.colDutyType.OptionsColumn.AllowEdit = false;
            this.colDutyType.OptionsColumn.ReadOnly = true;
            this.colDutyType.OptionsFilter.AllowAutoFilter = false;
            this.colDutyType.Visible = true;
            this.colDutyType.VisibleIndex = 8;
            this.colDutyType.Width = 135;
            // 
            // gcbbDutyType
            // 
            this.gcbbDutyType.AutoHeight = false;
            this.gcbbDutyType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.gcbbDutyType.Name = "gcbbDutyType";
            // 
            // gcDutyMoney
            // 
            this.gcDutyMoney.Caption = "责任金额";
            this.gcDutyMoney.FieldName = "DutyMoney";
            this.gcDutyMoney.Name = "gcDutyMoney";
            this.gcDutyMoney.OptionsColumn.AllowEdit = false;
            this.gcDutyMoney.OptionsColumn.ReadOnly = true;
            this.gcDutyMoney.OptionsFilter.AllowAutoFilter = false;
            this.gcDutyMoney.Visible = true;
            this.gcDutyMoney.VisibleIndex = 9;
            this.gcDutyMoney.Width = 80;
            // 
            // gcProcessUserName
            // 
            this.gcProcessUserName.Caption = "登记人";
            this.gcProcessUserName.FieldName = "ProcessUserName";
            this.gcProcessUserName.Name = "gcProcessUserName";
            this.gcProcessUserName.OptionsColumn.AllowEdit = false;
            this.gcProcessUserName.OptionsColumn.ReadOnly = true;
            this.gcProcessUserName.OptionsFilter.AllowAutoFilter = false;
            this.gcProcessUserName.Visible = true;
            this.gcProcessUserName.VisibleIndex = 3;
            this.gcProcessUserName.Width = 70;
            // 
            // gcRegisterStationCode
            // 
            this.gcRegisterStationCode.Caption = "登记网点";
            this.gcRegisterStationCode.ColumnEdit = this.gcbbStation;
            this.gcRegisterStationCode.FieldName = "ProcessStationCode";
            this.gcRegisterStationCode.Name = "gcRegisterStationCode";
            this.gcRegisterStationCode.OptionsFilter.AllowAutoFilter = false;
            this.gcRegisterStationCode.Visible = true;
            this.gcRegisterStationCode.VisibleIndex = 5;
            this.gcRegisterStationCode.Width = 100;
            // 
            // gcbbStation
            // 
            this.gcbbStation.AutoHeight = false;
            this.gcbbStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.gcbbStation.Name = "gcbbStation";
            // 
            // colStationDutyStatus
            // 
            this.colStationDutyStatus.Caption = "责任状态";
            this.colStationDutyStatus.ColumnEdit = this.gcbbState;
            this.colStationDutyStatus.FieldName = "StateId";
            this.colStationDutyStatus.Name = "colStationDutyStatus";
            this.colStationDutyStatus.OptionsColumn.AllowEdit = false;
            this.colStationDutyStatus.OptionsColumn.ReadOnly = true;
            this.colStationDutyStatus.OptionsFilter.AllowAutoFilter = false;
            this.colStationDutyStatus.Visible = true;
            this.colStationDutyStatus.VisibleIndex = 0;
            this.colStationDutyStatus.Width = 80;
            // 
            // gcbbState
            // 
            this.gcbbState.AutoHeight = false;
            this.gcbbState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.gcbbState.Name = "gcbbState";
            // 
            // gcAppealCount
            // 
            this.gcAppealCount.Caption = "申诉次数";
            this.gcAppealCount.FieldName = "AppealCount";
            this.gcAppealCount.Name = "gcAppealCount";
            this.gcAppealCount.OptionsColumn.AllowEdit = false;
            this.gcAppealCount.OptionsColumn.ReadOnly = true;
            this.gcAppealCount.OptionsFilter.AllowAutoFilter = false;
            this.gcAppealCount.Visible = true;
            this.gcAppealCount.VisibleIndex = 1;
            this.gcAppealCount.Width = 60;
            // 
            // gcComplaintTime
            // 
            this.gcComplaintTime.Caption = "完结时间";
            this.gcComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcComplaintTime.FieldName = "CompleteTime";
            this.gcComplaintTime.MinWidth = 120;
            this.gcComplaintTime.Name = "gcComplaintTime";
            this.gcComplaintTime.OptionsColumn.AllowEdit = false;
            this.gcComplaintTime.OptionsColumn.ReadOnly = true;
            this.gcComplaintTime.OptionsFilter.AllowAutoFilter = false;
            this.gcComplaintTime.Width = 135;
            // 
            // colActualStationCode
            // 
            this.colActualStationCode.Caption = "原登记网点";
            this.colActualStationCode.FieldName = "ActualRegisterStationCode";
            this.colActualStationCode.Name = "colActualStationCode";
            this.colActualStationCode.Visible = true;
            this.colActualStationCode.VisibleIndex = 10;
            // 
            // colActualStationName
            // 
            this.colActualStationName.Caption = "原登记网点名称";
            this.colActualStationName.FieldName = "ActualRegisterStationName";
            this.colActualStationName.Name = "colActualStationName";
            this.colActualStationName.Visible = true;
            this.colActualStationName.VisibleIndex = 11;
            this.colActualStationName.Width = 121;
            // 
            // colUrgeTime
            // 
            this.colUrgeTime.Caption = "来电时间";
            this.colUrgeTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colUrgeTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colUrgeTime.FieldName = "UrgeTime";
            this.colUrgeTime.Name = "colUrgeTime";
            this.colUrgeTime.Visible = true;
            this.colUrgeTime.VisibleIndex = 12;
            this.colUrgeTime.Width = 130;
            // 
            // colComplaintStationCode
            // 
            this.colComplaintStationCode.Caption = "责任公司";
            this.colComplaintStationCode.ColumnEdit = this.gccbComplaintStationCode;
            this.colComplaintStationCode.FieldName = "ComplaintStationCode";
            this.colComplaintStationCode.Name = "colComplaintStationCode";
            this.colComplaintStationCode.Visible = true;
            this.colComplaintStationCode.VisibleIndex = 13;
            this.colComplaintStationCode.Width = 110;
            // 
            // gccbComplaintStationCode
            // 
            this.gccbComplaintStationCode.AutoHeight = false;
            this.gccbComplaintStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.gccbComplaintStationCode.Name = "gccbComplaintStationCode";
            // 
            // colCustomerTel
            // 
            this.colCustomerTel.Caption = "来电/登记号码";
            this.colCustomerTel.FieldName = "CustomerTel";
            this.colCustomerTel.Name = "colCustomerTel";
            this.colCustomerTel.Visible = true;
            this.colCustomerTel.VisibleIndex = 14;
            this.colCustomerTel.Width = 120;
            // 
            // colBillNo
            // 
            this.colBillNo.Caption = "账单号";
            this.colBillNo.FieldName = "BillNo";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.Visible = true;
            this.colBillNo.VisibleIndex = 15;
            this.colBillNo.Width = 150;
            // 
            // FrmAllDutyQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 662);
            this.Controls.Add(this.gridControl5);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pagerControl1);
            this.Name = "FrmAllDutyQuery";
            this.Text = "所有费用查询";
            this.Load += new System.EventHandler(this.FrmAllDutyQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemDutyInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllProcessStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPenaltyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessUserCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterStationList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyStationList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegisterStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegisterStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLiabilityState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegisterEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegisterEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbDutyStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbDutyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintStationCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.DateEdit dtRegisterStartDate;
        private DevExpress.XtraEditors.LookUpEdit cmbLiabilityState;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.DateEdit dtRegisterEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtCompliantProcessStartDate;
        private DevExpress.XtraEditors.DateEdit dtCompliantProcessEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtJobNo;
        private DevExpress.XtraEditors.LabelControl lblJobNo;
        private DevExpress.XtraEditors.SimpleButton btnSelectDutyStation;
        private DevExpress.XtraEditors.MemoEdit txtDutyStationList;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnRegisterSelectStation;
        private DevExpress.XtraEditors.MemoEdit txtRegisterStationList;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        protected DevExpress.XtraEditors.LookUpEdit cbbProcessUserCode;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.LookUpEdit cbbPenaltyType;
        protected DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource complaintProblemDutyInfoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gcJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn gComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcStationName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbDutyStation;
        private DevExpress.XtraGrid.Columns.GridColumn gcProcessDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDutyType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbDutyType;
        private DevExpress.XtraGrid.Columns.GridColumn gcDutyMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcProcessUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gcRegisterStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbStation;
        private DevExpress.XtraGrid.Columns.GridColumn colStationDutyStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbState;
        private DevExpress.XtraGrid.Columns.GridColumn gcAppealCount;
        private DevExpress.XtraGrid.Columns.GridColumn gcComplaintTime;
        protected DevExpress.XtraEditors.CheckEdit chkAllProcessStation;
        private DevExpress.XtraGrid.Columns.GridColumn colActualStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colActualStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colUrgeTime;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerTel;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
    }
}

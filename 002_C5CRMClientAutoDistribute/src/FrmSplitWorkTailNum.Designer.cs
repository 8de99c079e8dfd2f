namespace C5.CRM.Client.AutoDistribute
{
    partial class FrmSplitWorkTailNum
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

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grdTailNum = new DevExpress.XtraGrid.GridControl();
            this.gdTailNumView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccOrderType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colOrderStartNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtStartJobNo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colOrderEndNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtEndJobNo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colRecUserNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccSearchLookUpEditUserCode = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRecUserNm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecLeaderNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecLeaderNm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecUserStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccAccetpUserStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCreateNm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccCreateStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.lblOrderSType = new DevExpress.XtraEditors.LabelControl();
            this.cbbOrderType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblRecSMember = new DevExpress.XtraEditors.LabelControl();
            this.atxtReceiveUser = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.lblRecSLeader = new DevExpress.XtraEditors.LabelControl();
            this.atxtReceiveLeader = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.rdEnable = new DevExpress.XtraEditors.RadioGroup();
            this.lblEnable = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTailNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdTailNumView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartJobNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndJobNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccSearchLookUpEditUserCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAccetpUserStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccCreateStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtReceiveUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtReceiveLeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdTailNum
            // 
            this.grdTailNum.DataSource = this.bindingSource1;
            this.grdTailNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTailNum.Location = new System.Drawing.Point(0, 104);
            this.grdTailNum.MainView = this.gdTailNumView;
            this.grdTailNum.Name = "grdTailNum";
            this.grdTailNum.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccOrderType,
            this.gccAccetpUserStatus,
            this.txtStartJobNo,
            this.gccSearchLookUpEditUserCode,
            this.txtEndJobNo,
            this.gccCreateStationCode});
            this.grdTailNum.Size = new System.Drawing.Size(986, 423);
            this.grdTailNum.TabIndex = 2;
            this.grdTailNum.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdTailNumView});
            // 
            // gdTailNumView
            // 
            this.gdTailNumView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colComplaintType,
            this.colOrderStartNum,
            this.colOrderEndNum,
            this.colRecUserNum,
            this.colRecUserNm,
            this.colRecLeaderNum,
            this.colRecLeaderNm,
            this.colRecUserStatus,
            this.colCreateNm,
            this.colCreateStationCode});
            this.gdTailNumView.GridControl = this.grdTailNum;
            this.gdTailNumView.Name = "gdTailNumView";
            this.gdTailNumView.OptionsView.ShowGroupPanel = false;
            this.gdTailNumView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gdTailNumView_RowCellStyle);
            // 
            // colComplaintType
            // 
            this.colComplaintType.Caption = "客户类型";
            this.colComplaintType.ColumnEdit = this.gccOrderType;
            this.colComplaintType.FieldName = "complaint_type";
            this.colComplaintType.Name = "complaint_type";
            this.colComplaintType.OptionsColumn.AllowEdit = false;
            this.colComplaintType.OptionsColumn.ReadOnly = true;
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 4;
            // 
            // gccOrderType
            // 
            this.gccOrderType.AutoHeight = false;
            this.gccOrderType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccOrderType.Name = "gccOrderType";
            this.gccOrderType.NullText = "";
            // 
            // colOrderStartNum
            // 
            this.colOrderStartNum.Caption = "单号开始号码";
            this.colOrderStartNum.ColumnEdit = this.txtStartJobNo;
            this.colOrderStartNum.FieldName = "order_start_num";
            this.colOrderStartNum.Name = "colOrderStartNum";
            this.colOrderStartNum.Visible = true;
            this.colOrderStartNum.VisibleIndex = 0;
            // 
            // txtStartJobNo
            // 
            this.txtStartJobNo.AutoHeight = false;
            this.txtStartJobNo.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtStartJobNo.MaxLength = 3;
            this.txtStartJobNo.Name = "txtStartJobNo";
            // 
            // colOrderEndNum
            // 
            this.colOrderEndNum.Caption = "单号结束号码";
            this.colOrderEndNum.ColumnEdit = this.txtEndJobNo;
            this.colOrderEndNum.FieldName = "order_end_num";
            this.colOrderEndNum.Name = "colOrderEndNum";
            this.colOrderEndNum.Visible = true;
            this.colOrderEndNum.VisibleIndex = 1;
            // 
            // txtEndJobNo
            // 
            this.txtEndJobNo.AutoHeight = false;
            this.txtEndJobNo.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtEndJobNo.MaxLength = 3;
            this.txtEndJobNo.Name = "txtEndJobNo";
            // 
            // colRecUserNum
            // 
            this.colRecUserNum.Caption = "接收人工号";
            this.colRecUserNum.ColumnEdit = this.gccSearchLookUpEditUserCode;
            this.colRecUserNum.FieldName = "rec_user_num";
            this.colRecUserNum.Name = "colRecUserNum";
            this.colRecUserNum.Visible = true;
            this.colRecUserNum.VisibleIndex = 2;
            // 
            // gccSearchLookUpEditUserCode
            // 
            this.gccSearchLookUpEditUserCode.AutoHeight = false;
            this.gccSearchLookUpEditUserCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccSearchLookUpEditUserCode.Name = "gccSearchLookUpEditUserCode";
            this.gccSearchLookUpEditUserCode.View = this.repositoryItemSearchLookUpEdit1View;
            this.gccSearchLookUpEditUserCode.EditValueChanged += new System.EventHandler(this.gccSearchLookUpEdit_EditValueChanged);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colRecUserNm
            // 
            this.colRecUserNm.Caption = "接收人";
            this.colRecUserNm.FieldName = "rec_user_nm";
            this.colRecUserNm.Name = "colRecUserNm";
            this.colRecUserNm.OptionsColumn.AllowEdit = false;
            this.colRecUserNm.OptionsColumn.ReadOnly = true;
            this.colRecUserNm.Visible = true;
            this.colRecUserNm.VisibleIndex = 3;
            // 
            // colRecLeaderNum
            // 
            this.colRecLeaderNum.Caption = "接单领导工号";
            this.colRecLeaderNum.FieldName = "rec_leader_num";
            this.colRecLeaderNum.Name = "colRecLeaderNum";
            this.colRecLeaderNum.OptionsColumn.AllowEdit = false;
            this.colRecLeaderNum.Visible = true;
            this.colRecLeaderNum.VisibleIndex = 5;
            // 
            // colRecLeaderNm
            // 
            this.colRecLeaderNm.Caption = "接单领导";
            this.colRecLeaderNm.FieldName = "rec_leader_nm";
            this.colRecLeaderNm.Name = "colRecLeaderNm";
            this.colRecLeaderNm.OptionsColumn.AllowEdit = false;
            this.colRecLeaderNm.OptionsColumn.ReadOnly = true;
            this.colRecLeaderNm.Visible = true;
            this.colRecLeaderNm.VisibleIndex = 6;
            // 
            // colRecUserStatus
            // 
            this.colRecUserStatus.Caption = "接收人状态";
            this.colRecUserStatus.ColumnEdit = this.gccAccetpUserStatus;
            this.colRecUserStatus.FieldName = "is_enabled";
            this.colRecUserStatus.Name = "colRecUserStatus";
            // 
            // gccAccetpUserStatus
            // 
            this.gccAccetpUserStatus.AutoHeight = false;
            this.gccAccetpUserStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccAccetpUserStatus.Name = "gccAccetpUserStatus";
            this.gccAccetpUserStatus.NullText = "";
            // 
            // colCreateNm
            // 
            this.colCreateNm.Caption = "创建人";
            this.colCreateNm.FieldName = "create_staff_nm";
            this.colCreateNm.Name = "colCreateNm";
            this.colCreateNm.OptionsColumn.AllowFocus = false;
            this.colCreateNm.OptionsColumn.ReadOnly = true;
            this.colCreateNm.Visible = true;
            this.colCreateNm.VisibleIndex = 7;
            // 
            // colCreateStationCode
            // 
            this.colCreateStationCode.Caption = "创建部门";
            this.colCreateStationCode.ColumnEdit = this.gccCreateStationCode;
            this.colCreateStationCode.FieldName = "create_station_code";
            this.colCreateStationCode.Name = "colCreateStationCode";
            this.colCreateStationCode.OptionsColumn.AllowFocus = false;
            this.colCreateStationCode.Visible = true;
            this.colCreateStationCode.VisibleIndex = 8;
            // 
            // gccCreateStationCode
            // 
            this.gccCreateStationCode.AutoHeight = false;
            this.gccCreateStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccCreateStationCode.Name = "gccCreateStationCode";
            // 
            // lblOrderSType
            // 
            this.lblOrderSType.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblOrderSType.Location = new System.Drawing.Point(16, 28);
            this.lblOrderSType.Name = "lblOrderSType";
            this.lblOrderSType.Size = new System.Drawing.Size(48, 14);
            this.lblOrderSType.TabIndex = 1;
            this.lblOrderSType.Text = "客户类型";
            // 
            // cbbOrderType
            // 
            this.cbbOrderType.Location = new System.Drawing.Point(70, 25);
            this.cbbOrderType.Name = "cbbOrderType";
            this.cbbOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbOrderType.Properties.NullText = "";
            this.cbbOrderType.Size = new System.Drawing.Size(125, 20);
            this.cbbOrderType.TabIndex = 3;
            // 
            // lblRecSMember
            // 
            this.lblRecSMember.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblRecSMember.Location = new System.Drawing.Point(209, 28);
            this.lblRecSMember.Name = "lblRecSMember";
            this.lblRecSMember.Size = new System.Drawing.Size(36, 14);
            this.lblRecSMember.TabIndex = 4;
            this.lblRecSMember.Text = "接收人";
            // 
            // atxtReceiveUser
            // 
            this.atxtReceiveUser.ItemCount = 0;
            this.atxtReceiveUser.Location = new System.Drawing.Point(251, 25);
            this.atxtReceiveUser.Name = "atxtReceiveUser";
            this.atxtReceiveUser.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtReceiveUser.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtReceiveUser.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtReceiveUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.atxtReceiveUser.SelectAll = false;
            this.atxtReceiveUser.SelectItem = null;
            this.atxtReceiveUser.SelectValue = null;
            this.atxtReceiveUser.Size = new System.Drawing.Size(125, 20);
            this.atxtReceiveUser.TabIndex = 6;
            this.atxtReceiveUser.TriggersEnabled = true;
            this.atxtReceiveUser.ItemSelected += new System.Action<object>(this.atxtRecSUserCode_ItemSelected);
            this.atxtReceiveUser.TextChanged += new System.EventHandler(this.atxtReceiveUser_TextChanged);
            // 
            // lblRecSLeader
            // 
            this.lblRecSLeader.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblRecSLeader.Location = new System.Drawing.Point(384, 28);
            this.lblRecSLeader.Name = "lblRecSLeader";
            this.lblRecSLeader.Size = new System.Drawing.Size(60, 14);
            this.lblRecSLeader.TabIndex = 9;
            this.lblRecSLeader.Text = "接单领导人";
            // 
            // atxtReceiveLeader
            // 
            this.atxtReceiveLeader.ItemCount = 0;
            this.atxtReceiveLeader.Location = new System.Drawing.Point(450, 25);
            this.atxtReceiveLeader.Name = "atxtReceiveLeader";
            this.atxtReceiveLeader.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtReceiveLeader.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtReceiveLeader.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtReceiveLeader.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.atxtReceiveLeader.SelectAll = false;
            this.atxtReceiveLeader.SelectItem = null;
            this.atxtReceiveLeader.SelectValue = null;
            this.atxtReceiveLeader.Size = new System.Drawing.Size(125, 20);
            this.atxtReceiveLeader.TabIndex = 10;
            this.atxtReceiveLeader.TriggersEnabled = true;
            this.atxtReceiveLeader.ItemSelected += new System.Action<object>(this.atxRecSLeaderCode_ItemSelected);
            this.atxtReceiveLeader.TextChanged += new System.EventHandler(this.atxtReceiveLeader_TextChanged);
            // 
            // rdEnable
            // 
            this.rdEnable.Location = new System.Drawing.Point(645, 25);
            this.rdEnable.Name = "rdEnable";
            this.rdEnable.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdEnable.Properties.Appearance.Options.UseBackColor = true;
            this.rdEnable.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdEnable.Size = new System.Drawing.Size(125, 25);
            this.rdEnable.TabIndex = 16;
            this.rdEnable.Visible = false;
            // 
            // lblEnable
            // 
            this.lblEnable.Location = new System.Drawing.Point(580, 28);
            this.lblEnable.Name = "lblEnable";
            this.lblEnable.Size = new System.Drawing.Size(60, 14);
            this.lblEnable.TabIndex = 15;
            this.lblEnable.Text = "接收人状态";
            this.lblEnable.Visible = false;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(120, 50);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 13;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(10, 50);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 12;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblRecSMember);
            this.groupControl1.Controls.Add(this.rdEnable);
            this.groupControl1.Controls.Add(this.atxtReceiveLeader);
            this.groupControl1.Controls.Add(this.lblEnable);
            this.groupControl1.Controls.Add(this.lblOrderSType);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.cbbOrderType);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.atxtReceiveUser);
            this.groupControl1.Controls.Add(this.lblRecSLeader);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 24);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(986, 80);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "查询条件";
            // 
            // FrmSplitWorkTailNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(986, 527);
            this.Controls.Add(this.grdTailNum);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmSplitWorkTailNum";
            this.Text = "工单尾号分配";
            this.Load += new System.EventHandler(this.FrmSplitWorkTailNum_Load);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.grdTailNum, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTailNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdTailNumView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartJobNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndJobNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccSearchLookUpEditUserCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAccetpUserStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccCreateStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtReceiveUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtReceiveLeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdTailNum;
        private DevExpress.XtraGrid.Views.Grid.GridView gdTailNumView;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        private DevExpress.XtraGrid.Columns.GridColumn colRecUserNum;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderStartNum;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderEndNum;
        private DevExpress.XtraGrid.Columns.GridColumn colRecUserNm;
        private DevExpress.XtraGrid.Columns.GridColumn colRecLeaderNum;
        private DevExpress.XtraGrid.Columns.GridColumn colRecLeaderNm;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateNm;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccOrderType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccAccetpUserStatus;
        private DevExpress.XtraEditors.LabelControl lblOrderSType;
        private DevExpress.XtraEditors.LookUpEdit cbbOrderType;
        private DevExpress.XtraEditors.LabelControl lblRecSMember;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtReceiveUser;
        private DevExpress.XtraEditors.LabelControl lblRecSLeader;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtReceiveLeader;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.RadioGroup rdEnable;
        private DevExpress.XtraEditors.LabelControl lblEnable;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtStartJobNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit gccSearchLookUpEditUserCode;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtEndJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccCreateStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRecUserStatus;
    }
}

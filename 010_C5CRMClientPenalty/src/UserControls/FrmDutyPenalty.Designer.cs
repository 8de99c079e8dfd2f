namespace C5.CRM.Client.Penalty.UserControls
{
    partial class FrmDutyPenalty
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
            this.ucComplaintInfo1 = new C5.CRM.Client.Penalty.UserControls.UcComplaintInfo();
            this.gcDuty = new DevExpress.XtraGrid.GridControl();
            this.gvDuty = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDutyMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAddDutyStation = new DevExpress.XtraEditors.SimpleButton();
            this.btnNoneDuty = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // ucComplaintInfo1
            // 
            this.ucComplaintInfo1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucComplaintInfo1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucComplaintInfo1.Location = new System.Drawing.Point(0, 0);
            this.ucComplaintInfo1.Name = "ucComplaintInfo1";
            this.ucComplaintInfo1.Size = new System.Drawing.Size(904, 175);
            this.ucComplaintInfo1.TabIndex = 0;
            // 
            // gcDuty
            // 
            this.gcDuty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDuty.Location = new System.Drawing.Point(0, 175);
            this.gcDuty.MainView = this.gvDuty;
            this.gcDuty.Name = "gcDuty";
            this.gcDuty.Size = new System.Drawing.Size(904, 220);
            this.gcDuty.TabIndex = 1;
            this.gcDuty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDuty});
            // 
            // gvDuty
            // 
            this.gvDuty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStationCode,
            this.colDutyMoney,
            this.colProcessContent,
            this.colProcessUserName,
            this.colProcessTime});
            this.gvDuty.GridControl = this.gcDuty;
            this.gvDuty.Name = "gvDuty";
            this.gvDuty.OptionsBehavior.Editable = false;
            this.gvDuty.OptionsView.ShowGroupPanel = false;
            // 
            // colStationCode
            // 
            this.colStationCode.Caption = "责任网点";
            this.colStationCode.FieldName = "StationCode";
            this.colStationCode.Name = "colStationCode";
            this.colStationCode.Visible = true;
            this.colStationCode.VisibleIndex = 0;
            // 
            // colDutyMoney
            // 
            this.colDutyMoney.Caption = "考核金额";
            this.colDutyMoney.FieldName = "DutyMoney";
            this.colDutyMoney.Name = "colDutyMoney";
            this.colDutyMoney.Visible = true;
            this.colDutyMoney.VisibleIndex = 1;
            // 
            // colProcessContent
            // 
            this.colProcessContent.Caption = "处理内容";
            this.colProcessContent.FieldName = "ProcessContent";
            this.colProcessContent.Name = "colProcessContent";
            this.colProcessContent.Visible = true;
            this.colProcessContent.VisibleIndex = 2;
            this.colProcessContent.Width = 300;
            // 
            // colProcessUserName
            // 
            this.colProcessUserName.Caption = "处理人";
            this.colProcessUserName.FieldName = "ProcessUserName";
            this.colProcessUserName.Name = "colProcessUserName";
            this.colProcessUserName.Visible = true;
            this.colProcessUserName.VisibleIndex = 3;
            // 
            // colProcessTime
            // 
            this.colProcessTime.Caption = "处理时间";
            this.colProcessTime.FieldName = "ProcessTime";
            this.colProcessTime.Name = "colProcessTime";
            this.colProcessTime.Visible = true;
            this.colProcessTime.VisibleIndex = 4;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAddDutyStation);
            this.panelControl1.Controls.Add(this.btnNoneDuty);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 395);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(904, 40);
            this.panelControl1.TabIndex = 2;
            // 
            // btnAddDutyStation
            // 
            this.btnAddDutyStation.Location = new System.Drawing.Point(620, 8);
            this.btnAddDutyStation.Name = "btnAddDutyStation";
            this.btnAddDutyStation.Size = new System.Drawing.Size(100, 23);
            this.btnAddDutyStation.TabIndex = 0;
            this.btnAddDutyStation.Text = "增加责任网点";
            this.btnAddDutyStation.Click += new System.EventHandler(this.btnAddDutyStation_Click);
            // 
            // btnNoneDuty
            // 
            this.btnNoneDuty.Location = new System.Drawing.Point(730, 8);
            this.btnNoneDuty.Name = "btnNoneDuty";
            this.btnNoneDuty.Size = new System.Drawing.Size(75, 23);
            this.btnNoneDuty.TabIndex = 1;
            this.btnNoneDuty.Text = "无责";
            this.btnNoneDuty.Click += new System.EventHandler(this.btnNoneDuty_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(815, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmDutyPenalty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 435);
            this.Controls.Add(this.gcDuty);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ucComplaintInfo1);
            this.Name = "FrmDutyPenalty";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "责任处理";
            this.ResumeLayout(false);
        }

        #endregion

        private UcComplaintInfo ucComplaintInfo1;
        private DevExpress.XtraGrid.GridControl gcDuty;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDuty;
        private DevExpress.XtraGrid.Columns.GridColumn colStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDutyMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessContent;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessTime;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnAddDutyStation;
        private DevExpress.XtraEditors.SimpleButton btnNoneDuty;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}

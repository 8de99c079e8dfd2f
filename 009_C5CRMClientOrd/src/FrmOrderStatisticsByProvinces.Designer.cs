namespace C5.CRM.Client.Ord
{
    partial class FrmOrderStatisticsByProvinces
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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_StationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_StationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AcceptRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AcceptCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CancelCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CanvassRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_SuccessCanvassCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_FailureCanvassCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_OrderCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnDownLoad = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.ckIsAllStation = new DevExpress.XtraEditors.CheckEdit();
            this.dtOrderEndTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtOrderStartTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckIsAllStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrderEndTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrderEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrderStartTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrderStartTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 86);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(666, 234);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_StationCode,
            this.col_StationName,
            this.col_AcceptRate,
            this.col_AcceptCount,
            this.col_CancelCount,
            this.col_CanvassRate,
            this.col_SuccessCanvassCount,
            this.col_FailureCanvassCount,
            this.col_OrderCount});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // col_StationCode
            // 
            this.col_StationCode.AppearanceCell.Options.UseTextOptions = true;
            this.col_StationCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_StationCode.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_StationCode.Caption = "Station code";
            this.col_StationCode.FieldName = "StationCode";
            this.col_StationCode.Name = "col_StationCode";
            this.col_StationCode.Visible = true;
            this.col_StationCode.VisibleIndex = 0;
            // 
            // col_StationName
            // 
            this.col_StationName.AppearanceCell.Options.UseTextOptions = true;
            this.col_StationName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_StationName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_StationName.Caption = "Station name";
            this.col_StationName.FieldName = "StationName";
            this.col_StationName.Name = "col_StationName";
            this.col_StationName.Visible = true;
            this.col_StationName.VisibleIndex = 1;
            this.col_StationName.Width = 91;
            // 
            // col_AcceptRate
            // 
            this.col_AcceptRate.AppearanceCell.Options.UseTextOptions = true;
            this.col_AcceptRate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_AcceptRate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_AcceptRate.Caption = "Accept rate";
            this.col_AcceptRate.FieldName = "AcceptRate";
            this.col_AcceptRate.Name = "col_AcceptRate";
            this.col_AcceptRate.Visible = true;
            this.col_AcceptRate.VisibleIndex = 2;
            // 
            // col_AcceptCount
            // 
            this.col_AcceptCount.AppearanceCell.Options.UseTextOptions = true;
            this.col_AcceptCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_AcceptCount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_AcceptCount.Caption = "Accepted";
            this.col_AcceptCount.FieldName = "AcceptCount";
            this.col_AcceptCount.Name = "col_AcceptCount";
            this.col_AcceptCount.Visible = true;
            this.col_AcceptCount.VisibleIndex = 3;
            // 
            // col_CancelCount
            // 
            this.col_CancelCount.AppearanceCell.Options.UseTextOptions = true;
            this.col_CancelCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_CancelCount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_CancelCount.Caption = "Cancelled";
            this.col_CancelCount.FieldName = "CancelCount";
            this.col_CancelCount.Name = "col_CancelCount";
            this.col_CancelCount.Visible = true;
            this.col_CancelCount.VisibleIndex = 4;
            // 
            // col_CanvassRate
            // 
            this.col_CanvassRate.AppearanceCell.Options.UseTextOptions = true;
            this.col_CanvassRate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_CanvassRate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_CanvassRate.Caption = "Canvass rate";
            this.col_CanvassRate.FieldName = "CanvassRate";
            this.col_CanvassRate.Name = "col_CanvassRate";
            this.col_CanvassRate.Visible = true;
            this.col_CanvassRate.VisibleIndex = 5;
            // 
            // col_SuccessCanvassCount
            // 
            this.col_SuccessCanvassCount.AppearanceCell.Options.UseTextOptions = true;
            this.col_SuccessCanvassCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_SuccessCanvassCount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_SuccessCanvassCount.Caption = "Canvassed";
            this.col_SuccessCanvassCount.FieldName = "SuccessCanvassCount";
            this.col_SuccessCanvassCount.Name = "col_SuccessCanvassCount";
            this.col_SuccessCanvassCount.Visible = true;
            this.col_SuccessCanvassCount.VisibleIndex = 6;
            // 
            // col_FailureCanvassCount
            // 
            this.col_FailureCanvassCount.AppearanceCell.Options.UseTextOptions = true;
            this.col_FailureCanvassCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_FailureCanvassCount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_FailureCanvassCount.Caption = "Canvass failed";
            this.col_FailureCanvassCount.FieldName = "FailureCanvassCount";
            this.col_FailureCanvassCount.Name = "col_FailureCanvassCount";
            this.col_FailureCanvassCount.Visible = true;
            this.col_FailureCanvassCount.VisibleIndex = 7;
            // 
            // col_OrderCount
            // 
            this.col_OrderCount.AppearanceCell.Options.UseTextOptions = true;
            this.col_OrderCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_OrderCount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_OrderCount.Caption = "Orders";
            this.col_OrderCount.FieldName = "OrderCount";
            this.col_OrderCount.Name = "col_OrderCount";
            this.col_OrderCount.Visible = true;
            this.col_OrderCount.VisibleIndex = 8;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnDownLoad);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.ckIsAllStation);
            this.groupControl1.Controls.Add(this.dtOrderEndTime);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.dtOrderStartTime);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(666, 86);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Query conditions";
            // 
            // btnDownLoad
            // 
            this.btnDownLoad.Location = new System.Drawing.Point(109, 53);
            this.btnDownLoad.Name = "btnDownLoad";
            this.btnDownLoad.Size = new System.Drawing.Size(75, 23);
            this.btnDownLoad.TabIndex = 6;
            this.btnDownLoad.Text = "Export";
            this.btnDownLoad.Click += new System.EventHandler(this.btnDownLoad_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(6, 53);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // ckIsAllStation
            // 
            this.ckIsAllStation.Location = new System.Drawing.Point(409, 25);
            this.ckIsAllStation.Name = "ckIsAllStation";
            this.ckIsAllStation.Properties.Caption = "Sub-stations";
            this.ckIsAllStation.Size = new System.Drawing.Size(75, 19);
            this.ckIsAllStation.TabIndex = 4;
            // 
            // dtOrderEndTime
            // 
            this.dtOrderEndTime.EditValue = null;
            this.dtOrderEndTime.Location = new System.Drawing.Point(253, 27);
            this.dtOrderEndTime.Name = "dtOrderEndTime";
            this.dtOrderEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtOrderEndTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtOrderEndTime.Size = new System.Drawing.Size(150, 20);
            this.dtOrderEndTime.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(226, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "to";
            // 
            // dtOrderStartTime
            // 
            this.dtOrderStartTime.EditValue = null;
            this.dtOrderStartTime.Location = new System.Drawing.Point(60, 27);
            this.dtOrderStartTime.Name = "dtOrderStartTime";
            this.dtOrderStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtOrderStartTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtOrderStartTime.Size = new System.Drawing.Size(150, 20);
            this.dtOrderStartTime.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Order date";
            // 
            // FrmOrderStatisticsByProvinces
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 320);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmOrderStatisticsByProvinces";
            this.Text = "Order statistics by province";
            this.Load += new System.EventHandler(this.FrmOrderStatisticsByProvinces_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckIsAllStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrderEndTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrderEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrderStartTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrderStartTime.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn col_StationCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_StationName;
        private DevExpress.XtraGrid.Columns.GridColumn col_AcceptRate;
        private DevExpress.XtraGrid.Columns.GridColumn col_AcceptCount;
        private DevExpress.XtraGrid.Columns.GridColumn col_CancelCount;
        private DevExpress.XtraGrid.Columns.GridColumn col_CanvassRate;
        private DevExpress.XtraGrid.Columns.GridColumn col_SuccessCanvassCount;
        private DevExpress.XtraGrid.Columns.GridColumn col_FailureCanvassCount;
        private DevExpress.XtraGrid.Columns.GridColumn col_OrderCount;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnDownLoad;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.CheckEdit ckIsAllStation;
        private DevExpress.XtraEditors.DateEdit dtOrderEndTime;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dtOrderStartTime;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}

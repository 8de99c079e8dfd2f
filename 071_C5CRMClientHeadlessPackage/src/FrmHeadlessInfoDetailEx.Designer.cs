namespace C5.CRM.Client.HeadlessPackage
{
    partial class FrmHeadlessInfoDetailEx
    {
        private void InitializeComponentEx()
        {
            this.gridSubjoin = new DevExpress.XtraGrid.GridControl();
            this.gridViewSubjoin = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCreateStation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemCharacter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClaimStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridSubjoin)).BeginInit();
            this.SuspendLayout();
            //
            // gridSubjoin
            //
            this.gridSubjoin.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridSubjoin.MainView = this.gridViewSubjoin;
            this.gridSubjoin.Name = "gridSubjoin";
            this.gridSubjoin.Size = new System.Drawing.Size(404, 160);
            this.gridViewSubjoin.GridControl = this.gridSubjoin;
            this.gridViewSubjoin.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCreateStation, this.colCreateTime, this.colItemCharacter, this.colClaimStatus});
            this.gridViewSubjoin.OptionsBehavior.Editable = false;
            this.colCreateStation.Caption = "补录网点";
            this.colCreateStation.FieldName = "createStationName";
            this.colCreateStation.Visible = true;
            this.colCreateTime.Caption = "补录时间";
            this.colCreateTime.FieldName = "createTime";
            this.colCreateTime.Visible = true;
            this.colItemCharacter.Caption = "物品特征";
            this.colItemCharacter.FieldName = "itemCharacter";
            this.colItemCharacter.Visible = true;
            this.colClaimStatus.Caption = "认领状态";
            this.colClaimStatus.FieldName = "claimStatus";
            this.colClaimStatus.Visible = true;
            //
            // FrmHeadlessInfoDetailEx
            //
            this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, this.ClientSize.Height + 160);
            this.Controls.Add(this.gridSubjoin);
            this.Name = "FrmHeadlessInfoDetailEx";
            ((System.ComponentModel.ISupportInitialize)(this.gridSubjoin)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridSubjoin;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSubjoin;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateStation;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCharacter;
        private DevExpress.XtraGrid.Columns.GridColumn colClaimStatus;
    }
}

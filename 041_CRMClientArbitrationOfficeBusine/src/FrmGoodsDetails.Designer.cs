namespace CRM.Client.ArbitrationOffice.Business
{
   partial class FrmGoodsDetails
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

      #region Windows Form Designer generated code

      private void InitializeComponent()
      {
         this.lblSummary = new System.Windows.Forms.Label();
         this.gridControl1 = new DevExpress.XtraGrid.GridControl();
         this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colGoodsPrice = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colGoodsNum = new DevExpress.XtraGrid.Columns.GridColumn();
         ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
         this.SuspendLayout();
         // 
         // lblSummary
         // 
         this.lblSummary.Dock = System.Windows.Forms.DockStyle.Top;
         this.lblSummary.Height = 30;
         this.lblSummary.Name = "lblSummary";
         this.lblSummary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // gridControl1
         // 
         this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.gridControl1.MainView = this.gridView1;
         this.gridControl1.Name = "gridControl1";
         this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
         this.gridView1});
         // 
         // gridView1
         // 
         this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
         this.colGoodsName,
         this.colGoodsPrice,
         this.colGoodsNum});
         this.gridView1.GridControl = this.gridControl1;
         this.gridView1.Name = "gridView1";
         this.gridView1.OptionsBehavior.Editable = false;
         this.gridView1.OptionsView.ShowGroupPanel = false;
         // 
         // colGoodsName
         // 
         this.colGoodsName.Caption = "物品名称";
         this.colGoodsName.FieldName = "goodsName";
         this.colGoodsName.Name = "colGoodsName";
         this.colGoodsName.Visible = true;
         this.colGoodsName.VisibleIndex = 0;
         this.colGoodsName.Width = 300;
         // 
         // colGoodsPrice
         // 
         this.colGoodsPrice.Caption = "单价";
         this.colGoodsPrice.FieldName = "goodsPrice";
         this.colGoodsPrice.Name = "colGoodsPrice";
         this.colGoodsPrice.Visible = true;
         this.colGoodsPrice.VisibleIndex = 1;
         // 
         // colGoodsNum
         // 
         this.colGoodsNum.Caption = "数量";
         this.colGoodsNum.FieldName = "goodsNum";
         this.colGoodsNum.Name = "colGoodsNum";
         this.colGoodsNum.Visible = true;
         this.colGoodsNum.VisibleIndex = 2;
         // 
         // FrmGoodsDetails
         // 
         this.ClientSize = new System.Drawing.Size(640, 400);
         this.Controls.Add(this.gridControl1);
         this.Controls.Add(this.lblSummary);
         this.Name = "FrmGoodsDetails";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "物品明细";
         ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
         this.ResumeLayout(false);
      }

      #endregion

      private System.Windows.Forms.Label lblSummary;
      private DevExpress.XtraGrid.GridControl gridControl1;
      private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
      private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
      private DevExpress.XtraGrid.Columns.GridColumn colGoodsPrice;
      private DevExpress.XtraGrid.Columns.GridColumn colGoodsNum;
   }
}

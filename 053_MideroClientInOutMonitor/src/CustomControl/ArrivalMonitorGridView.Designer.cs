namespace Midero.Client.InOutMonitor.CustomControl
{
    partial class ArrivalMonitorGridView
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gcArrival = new DevExpress.XtraGrid.GridControl();
            this.bdsArrival = new System.Windows.Forms.BindingSource(this.components);
            this.gvArrival = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            // 
            // gcArrival
            // 
            this.gcArrival.DataSource = this.bdsArrival;
            this.gcArrival.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcArrival.Location = new System.Drawing.Point(0, 0);
            this.gcArrival.MainView = this.gvArrival;
            this.gcArrival.Name = "gcArrival";
            this.gcArrival.Size = new System.Drawing.Size(800, 400);
            this.gcArrival.TabIndex = 0;
            this.gcArrival.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvArrival});
            // 
            // gvArrival
            // 
            this.gvArrival.GridControl = this.gcArrival;
            this.gvArrival.Name = "gvArrival";
            this.gvArrival.OptionsView.ShowGroupPanel = false;
            // 
            // ArrivalMonitorGridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcArrival);
            this.Name = "ArrivalMonitorGridView";
            this.Size = new System.Drawing.Size(800, 400);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcArrival;
        private System.Windows.Forms.BindingSource bdsArrival;
        private DevExpress.XtraGrid.Views.Grid.GridView gvArrival;
    }
}

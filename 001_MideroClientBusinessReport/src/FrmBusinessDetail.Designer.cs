namespace Midero.Client.BusinessReport
{
    partial class FrmBusinessDetail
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
            this.lvDetail = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // lvDetail
            // 
            this.lvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDetail.Name = "lvDetail";
            this.lvDetail.View = System.Windows.Forms.View.Details;
            this.lvDetail.FullRowSelect = true;
            this.lvDetail.Columns.Add("项目", 220);
            this.lvDetail.Columns.Add("数值", 200);
            // 
            // FrmBusinessDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 560);
            this.Controls.Add(this.lvDetail);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBusinessDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "运营数据明细";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvDetail;
    }
}

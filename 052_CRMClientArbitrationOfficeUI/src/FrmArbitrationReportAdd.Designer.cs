namespace CRM.Client.ArbitrationOffice.UI
{
    partial class FrmArbitrationReportAdd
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
            this.ucArbitrationOfficeAdd1 = new CRM.Client.ArbitrationOffice.UI.UcArbitrationOfficeAdd();
            this.SuspendLayout();
            // 
            // ucArbitrationOfficeAdd1
            // 
            this.ucArbitrationOfficeAdd1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArbitrationOfficeAdd1.FrmBase = null;
            this.ucArbitrationOfficeAdd1.Info = null;
            this.ucArbitrationOfficeAdd1.Location = new System.Drawing.Point(0, 0);
            this.ucArbitrationOfficeAdd1.Name = "ucArbitrationOfficeAdd1";
            this.ucArbitrationOfficeAdd1.Size = new System.Drawing.Size(1021, 585);
            this.ucArbitrationOfficeAdd1.TabIndex = 0;
            // 
            // FrmArbitrationReportAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 585);
            this.Controls.Add(this.ucArbitrationOfficeAdd1);
            this.Name = "FrmArbitrationReportAdd";
            this.Text = "FrmArbitrationReportAdd";
            this.Load += new System.EventHandler(this.FrmArbitrationReportAdd_Load);
            this.ResumeLayout(false);

        }

        #endregion

        public UcArbitrationOfficeAdd ucArbitrationOfficeAdd1;

    }
}

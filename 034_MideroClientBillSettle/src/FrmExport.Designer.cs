namespace Midero.Client.BillSettle
{
    partial class FrmExport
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lalText = new DevExpress.XtraEditors.LabelControl();
            this.lukTemp = new DevExpress.XtraEditors.LookUpEdit();
            this.chkLetter = new DevExpress.XtraEditors.CheckEdit();
            this.btnSettCode = new DevExpress.XtraEditors.SimpleButton();
            this.btnAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            // 
            // lalText
            // 
            this.lalText.Name = "lalText";
            this.lalText.Text = "选择以下方式导出";
            // 
            // lukTemp
            // 
            this.lukTemp.Name = "lukTemp";
            // 
            // chkLetter
            // 
            this.chkLetter.Name = "chkLetter";
            this.chkLetter.Properties.Caption = "导出函件";
            // 
            // btnSettCode
            // 
            this.btnSettCode.Name = "btnSettCode";
            this.btnSettCode.Text = "按结算客户导出";
            this.btnSettCode.Click += new System.EventHandler(this.btnSettCode_Click);
            // 
            // btnAll
            // 
            this.btnAll.Name = "btnAll";
            this.btnAll.Text = "全部导出";
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // layout items
            // 
            this.layoutlableTxt = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.lalText) { Name = "layoutlableTxt", TextVisible = false };
            this.layoutTemp = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.lukTemp) { Name = "layoutTemp", Text = "导出模板" };
            this.layoutControlLetter = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.chkLetter) { Name = "layoutControlLetter", TextVisible = false };
            this.layoutSettCode = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.btnSettCode) { Name = "layoutSettCode", TextVisible = false };
            this.layoutBtnAll = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.btnAll) { Name = "layoutBtnAll", TextVisible = false };
            this.layoutBtnSave = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.btnSave) { Name = "layoutBtnSave", TextVisible = false };
            // 
            // FrmExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 240);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmExport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "导出";
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        public DevExpress.XtraEditors.LabelControl lalText;
        private DevExpress.XtraEditors.LookUpEdit lukTemp;
        private DevExpress.XtraEditors.CheckEdit chkLetter;
        private DevExpress.XtraEditors.SimpleButton btnSettCode;
        private DevExpress.XtraEditors.SimpleButton btnAll;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        public DevExpress.XtraLayout.LayoutControlItem layoutlableTxt;
        private DevExpress.XtraLayout.LayoutControlItem layoutTemp;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlLetter;
        public DevExpress.XtraLayout.LayoutControlItem layoutSettCode;
        public DevExpress.XtraLayout.LayoutControlItem layoutBtnAll;
        public DevExpress.XtraLayout.LayoutControlItem layoutBtnSave;
    }
}

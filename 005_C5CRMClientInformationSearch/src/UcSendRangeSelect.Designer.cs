namespace C5.CRM.Client.InformationSearch
{
    partial class UcSendRangeSelect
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.memoRange = new DevExpress.XtraEditors.MemoEdit();
            this.SuspendLayout();
            // 
            // memoRange
            // 
            this.memoRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoRange.Name = "memoRange";
            this.memoRange.ReadOnly = true;
            // 
            // UcSendRangeSelect
            // 
            this.Controls.Add(this.memoRange);
            this.Name = "UcSendRangeSelect";
            this.Size = new System.Drawing.Size(600, 200);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit memoRange;
    }
}

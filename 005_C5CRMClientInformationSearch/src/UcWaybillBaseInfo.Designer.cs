namespace C5.CRM.Client.InformationSearch
{
    partial class UcWaybillBaseInfo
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
            this.memoBase = new DevExpress.XtraEditors.MemoEdit();
            this.memoMaterial = new DevExpress.XtraEditors.MemoEdit();
            this.SuspendLayout();
            // 
            // memoBase
            // 
            this.memoBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoBase.Name = "memoBase";
            this.memoBase.ReadOnly = true;
            // 
            // memoMaterial
            // 
            this.memoMaterial.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.memoMaterial.Height = 60;
            this.memoMaterial.Name = "memoMaterial";
            this.memoMaterial.ReadOnly = true;
            // 
            // UcWaybillBaseInfo
            // 
            this.Controls.Add(this.memoBase);
            this.Controls.Add(this.memoMaterial);
            this.Name = "UcWaybillBaseInfo";
            this.Size = new System.Drawing.Size(700, 300);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit memoBase;
        private DevExpress.XtraEditors.MemoEdit memoMaterial;
    }
}

/*
 * Registers this form under a view path and fills it with one phone-attribute selection control
 * docked to cover the whole client area. It has no logic of its own beyond building and disposing
 * that control.
 */
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.InformationSearch
{
    [View("/InformationSearch/FrmPhoneAttribute")]
    public class FrmPhoneAttribute : FrmBase
    {
        private System.ComponentModel.IContainer components;
        private UserControls.UcSelectPhoneAttribute ucSelectPhoneAttribute1;

        #region 基础方法

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the base class disposes the child
            // controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucSelectPhoneAttribute1 = new C5.CRM.Client.InformationSearch.UserControls.UcSelectPhoneAttribute();
            this.SuspendLayout();
            // 
            // ucSelectPhoneAttribute1
            // 
            this.ucSelectPhoneAttribute1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSelectPhoneAttribute1.Location = new System.Drawing.Point(0, 0);
            this.ucSelectPhoneAttribute1.Name = "ucSelectPhoneAttribute1";
            this.ucSelectPhoneAttribute1.Size = new System.Drawing.Size(602, 400);
            this.ucSelectPhoneAttribute1.TabIndex = 0;
            // 
            // FrmPhoneAttribute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 400);
            this.Controls.Add(this.ucSelectPhoneAttribute1);
            this.Name = "FrmPhoneAttribute";
            this.Text = "检测竞品";
            this.ResumeLayout(false);

        }

        #endregion

        public FrmPhoneAttribute()
        {
            InitializeComponent();
        }
    }
}

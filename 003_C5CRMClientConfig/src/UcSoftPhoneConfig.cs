/*
 * A WinForms control that edits one soft-phone setting, a service address held in the shared
 * CRMSettings instance. On load, outside the designer, it shows the panel and fills the text box
 * from the stored address. Save stores the trimmed text and a fixed call type, then writes the
 * settings. Restore defaults resets only the address key, writes the settings, and reloads the
 * box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.Config
{
    /// <summary>
    /// 软电话设置界面
    /// </summary>
    public class UcSoftPhoneConfig : UserControl
    {
        private IContainer components;
        private PanelControl pclJustCall;
        private TextEdit txtJustCallAddress;
        private LabelControl labelControl7;
        private SimpleButton btnJustDefault;
        private SimpleButton btnJustSave;

        public UcSoftPhoneConfig()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 软电话配置显示
        /// </summary>
        private void ControlSoftCallShow()
        {
            this.pclJustCall.Visible = true;
            this.pclJustCall.Dock = DockStyle.Fill;
        }

        private void UcSoftPhoneConfig_Load(object sender, EventArgs e)
        {
            // This skips the settings lookup while the control is hosted in the Visual Studio
            // designer.
            if (!this.DesignMode)
            {
                ControlSoftCallShow();
                this.txtJustCallAddress.Text = CRMSettings.Instance().GetString(CRMSettings.KP_SWDH_WEBSERVICE);
            }
        }


        #region 按钮事件

        /// <summary>
        /// 保存参数
        /// </summary>
        private void btnJustSave_Click(object sender, EventArgs e)
        {
            try
            {
                CRMSettings.Instance().SetValue(CRMSettings.KP_SWDH_WEBSERVICE, this.txtJustCallAddress.Text.TrimEnd());
                // Each save also stamps this call type, even when the address is unchanged.
                CRMSettings.Instance().SetValue(CRMSettings.KP_CALL_SOFT_TYPE, "HAYASCTI");
                CRMSettings.Instance().Write();
                CommonUI.ShowNoticeMessageBox("配置修改成功!");
            }
            catch (Exception ex)
            {
                // If any settings call throws, the success notice is skipped and the error goes to
                // the shared handler.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 恢复默认
        /// </summary>
        private void btnJustDefault_Click(object sender, EventArgs e)
        {
            // Settings stay untouched unless the user answers Yes.
            if (CommonUI.ShowQuestionMessageBox("是否要恢复默认软电话配置?") == DialogResult.Yes)
            {
                CRMSettings.Instance().SetDefaultValue(new string[] { CRMSettings.KP_SWDH_WEBSERVICE });
                CRMSettings.Instance().Write();
                // The box is reloaded from the settings so it shows the default value they now
                // hold.
                this.txtJustCallAddress.Text = CRMSettings.Instance().GetString(CRMSettings.KP_SWDH_WEBSERVICE);
                CommonUI.ShowNoticeMessageBox("恢复默认软电话配置成功!");
            }
        }

        #endregion

        #region IDispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// This builds the layout and wires the Load and Click handlers, which depend on these
        /// controls existing.
        /// </summary>
        private void InitializeComponent()
        {
            this.pclJustCall = new PanelControl();
            this.btnJustDefault = new SimpleButton();
            this.btnJustSave = new SimpleButton();
            this.txtJustCallAddress = new TextEdit();
            this.labelControl7 = new LabelControl();
            ((ISupportInitialize)(this.pclJustCall)).BeginInit();
            this.pclJustCall.SuspendLayout();
            ((ISupportInitialize)(this.txtJustCallAddress.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pclJustCall
            // 
            this.pclJustCall.Controls.Add(this.btnJustDefault);
            this.pclJustCall.Controls.Add(this.btnJustSave);
            this.pclJustCall.Controls.Add(this.txtJustCallAddress);
            this.pclJustCall.Controls.Add(this.labelControl7);
            this.pclJustCall.Dock = DockStyle.Fill;
            this.pclJustCall.Location = new System.Drawing.Point(0, 0);
            this.pclJustCall.Name = "pclJustCall";
            this.pclJustCall.Size = new System.Drawing.Size(370, 98);
            this.pclJustCall.TabIndex = 2;
            // 
            // btnJustDefault
            // 
            this.btnJustDefault.Location = new System.Drawing.Point(95, 50);
            this.btnJustDefault.Name = "btnJustDefault";
            this.btnJustDefault.Size = new System.Drawing.Size(87, 24);
            this.btnJustDefault.TabIndex = 28;
            this.btnJustDefault.Text = "Restore defaults";
            this.btnJustDefault.Click += new EventHandler(this.btnJustDefault_Click);
            // 
            // btnJustSave
            // 
            this.btnJustSave.Location = new System.Drawing.Point(218, 50);
            this.btnJustSave.Name = "btnJustSave";
            this.btnJustSave.Size = new System.Drawing.Size(87, 24);
            this.btnJustSave.TabIndex = 29;
            this.btnJustSave.Text = "Save";
            this.btnJustSave.Click += new EventHandler(this.btnJustSave_Click);
            // 
            // txtJustCallAddress
            // 
            this.txtJustCallAddress.Location = new System.Drawing.Point(95, 15);
            this.txtJustCallAddress.Name = "txtJustCallAddress";
            this.txtJustCallAddress.Size = new System.Drawing.Size(213, 20);
            this.txtJustCallAddress.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(17, 18);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(72, 14);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "Service address:";
            // 
            // UcSoftPhoneConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pclJustCall);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcSoftPhoneConfig";
            this.Size = new System.Drawing.Size(370, 98);
            this.Load += new EventHandler(this.UcSoftPhoneConfig_Load);
            ((ISupportInitialize)(this.pclJustCall)).EndInit();
            this.pclJustCall.ResumeLayout(false);
            this.pclJustCall.PerformLayout();
            ((ISupportInitialize)(this.txtJustCallAddress.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

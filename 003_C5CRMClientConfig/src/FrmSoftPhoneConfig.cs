/*
 * A dialog that edits one CRM setting, the JustCall address, through the shared CRMSettings
 * instance. Loading fills the text box from the stored value. Save stores the trimmed text, sets
 * CallCenterType to "1", writes, and closes the dialog with OK. Restore default resets only the
 * JustCall key, writes, and shows the result. A failure while saving goes to
 * CommonUI.HandleUIException and leaves the dialog open.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.Config
{
    [View("/Config/FrmSoftPhoneConfig")]
    public class FrmSoftPhoneConfig : FrmBase
    {
        private IContainer components = null;
        private SimpleButton btnJustDefault;
        private SimpleButton btnJustSave;
        private TextEdit txtJustCallAddress;
        private LabelControl labelControl7;

        public FrmSoftPhoneConfig()
        {
            this.InitializeComponent();
        }

        private void FrmSoftPhoneConfig_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so design-time loading does not construct the settings
            // instance.
            if (!base.DesignMode)
            {
                this.txtJustCallAddress.Text = CRMSettings.Instance().GetString(CRMSettingKeys.JustCallAddress);
            }
        }

        private void btnJustSave_Click(object sender, EventArgs e)
        {
            try
            {
                // TrimEnd with an empty array removes trailing whitespace only, so "addr  "
                // becomes "addr" while leading spaces stay.
                CRMSettings.Instance().SetValue(CRMSettingKeys.JustCallAddress, this.txtJustCallAddress.Text.TrimEnd(new char[0]));
                CRMSettings.Instance().SetValue(CRMSettingKeys.CallCenterType, "1");
                // Both values are set before one Write. If Write throws, the notice and
                // DialogResult are skipped and the form stays open.
                CRMSettings.Instance().Write();
                CommonUI.ShowNoticeMessageBox("保存成功。");
                // Setting DialogResult on a modal form closes it.
                base.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnJustDefault_Click(object sender, EventArgs e)
        {
            if (CommonUI.ShowQuestionMessageBox("是否确定采用默认设置？") == DialogResult.Yes)
            {
                // Only the JustCall key is reset; other keys keep their values. The box is
                // refilled afterwards from the stored value.
                CRMSettings.Instance().SetDefaultValue(new string[] { CRMSettingKeys.JustCallAddress });
                CRMSettings.Instance().Write();
                this.txtJustCallAddress.Text = CRMSettings.Instance().GetString(CRMSettingKeys.JustCallAddress);
                CommonUI.ShowNoticeMessageBox("已恢复默认值");
            }
        }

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

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnJustDefault = new DevExpress.XtraEditors.SimpleButton();
            this.btnJustSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtJustCallAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtJustCallAddress.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnJustDefault
            // 
            this.btnJustDefault.Location = new System.Drawing.Point(91, 61);
            this.btnJustDefault.Name = "btnJustDefault";
            this.btnJustDefault.Size = new System.Drawing.Size(87, 24);
            this.btnJustDefault.TabIndex = 32;
            this.btnJustDefault.Text = "恢复默认";
            this.btnJustDefault.Click += new System.EventHandler(this.btnJustDefault_Click);
            // 
            // btnJustSave
            // 
            this.btnJustSave.Location = new System.Drawing.Point(214, 61);
            this.btnJustSave.Name = "btnJustSave";
            this.btnJustSave.Size = new System.Drawing.Size(87, 24);
            this.btnJustSave.TabIndex = 33;
            this.btnJustSave.Text = "保存设置";
            this.btnJustSave.Click += new System.EventHandler(this.btnJustSave_Click);
            // 
            // txtJustCallAddress
            // 
            this.txtJustCallAddress.Location = new System.Drawing.Point(91, 26);
            this.txtJustCallAddress.Name = "txtJustCallAddress";
            this.txtJustCallAddress.Size = new System.Drawing.Size(213, 20);
            this.txtJustCallAddress.TabIndex = 31;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(13, 29);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(72, 14);
            this.labelControl7.TabIndex = 30;
            this.labelControl7.Text = "JustCall地址：";
            // 
            // FrmSoftPhoneConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 118);
            this.Controls.Add(this.btnJustDefault);
            this.Controls.Add(this.btnJustSave);
            this.Controls.Add(this.txtJustCallAddress);
            this.Controls.Add(this.labelControl7);
            this.Name = "FrmSoftPhoneConfig";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "电话服务设置";
            this.Load += new System.EventHandler(this.FrmSoftPhoneConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtJustCallAddress.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

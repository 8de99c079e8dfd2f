/*
 * A user control that edits the "OrderService" and "OrderValidateCode" values in
 * BaseRegularSettings rather than CRMSettings. Loading fills both boxes outside design mode. Save
 * trims trailing whitespace from each box, sets both values, writes once, and shows a notice. Any
 * exception goes to CommonUI.HandleUIException. There is no DialogResult and no restore-default
 * action here.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.Config
{
    public class UcOrderConfig : System.Windows.Forms.UserControl
    {
        private IContainer components;
        private LabelControl labelControl1;
        private TextEdit txtOrderService;
        private SimpleButton btnSave;
        private LabelControl labelControl2;
        private TextEdit txtOrderValidateCode;

        public UcOrderConfig()
        {
            this.InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The keys are literal strings and must match those read in UcOrderConfig_Load, or
                // saved values would not be shown again.
                C5.Common.Client.BaseRegularSettings.Instance().SetValue("OrderService", this.txtOrderService.Text.TrimEnd(new char[0]));
                C5.Common.Client.BaseRegularSettings.Instance().SetValue("OrderValidateCode", this.txtOrderValidateCode.Text.TrimEnd(new char[0]));
                // One Write covers both values. If it throws, the success notice is not shown.
                C5.Common.Client.BaseRegularSettings.Instance().Write();
                CommonUI.ShowNoticeMessageBox("保存成功。");
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void UcOrderConfig_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so design-time loading does not touch BaseRegularSettings.
            if (!this.DesignMode)
            {
                this.txtOrderService.Text = C5.Common.Client.BaseRegularSettings.Instance().GetString("OrderService");
                this.txtOrderValidateCode.Text = C5.Common.Client.BaseRegularSettings.Instance().GetString("OrderValidateCode");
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrderService = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrderValidateCode = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderValidateCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "OrderService：";
            // 
            // txtOrderService
            // 
            this.txtOrderService.Location = new System.Drawing.Point(107, 16);
            this.txtOrderService.Name = "txtOrderService";
            this.txtOrderService.Size = new System.Drawing.Size(379, 20);
            this.txtOrderService.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(29, 80);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(32, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "验证码：";
            // 
            // txtOrderValidateCode
            // 
            this.txtOrderValidateCode.Location = new System.Drawing.Point(107, 50);
            this.txtOrderValidateCode.Name = "txtOrderValidateCode";
            this.txtOrderValidateCode.Size = new System.Drawing.Size(379, 20);
            this.txtOrderValidateCode.TabIndex = 4;
            // 
            // UcOrderConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtOrderValidateCode);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtOrderService);
            this.Controls.Add(this.labelControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcOrderConfig";
            this.Size = new System.Drawing.Size(527, 122);
            this.Load += new System.EventHandler(this.UcOrderConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderService.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderValidateCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}

/*
 * A dialog that gathers a time, one or more of six check boxes and a remark, and hands them to its
 * owner. Load fills in a default time. The confirm button checks the input and then raises
 * Replayed, and subscribers read the values from the public controls. The close button shuts the
 * form without raising anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using C5.CRM.Common;
using C5.CRM.Service.Contract;
using DevExpress.XtraGrid.Columns;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.QualityInspection
{
    public class FrmQualityRollCallClassState : FrmBase
    {
        /// <summary>
        /// Raised only after every check in btnPhone_Click passes; the form neither stores nor
        /// sends the values itself.
        /// </summary>
        public event Action Replayed;

        /// <summary>
        /// The null check skips the call when nothing has subscribed.
        /// </summary>
        private void OnReplayed()
        {
            if (Replayed != null)
                Replayed();
        }

        public DevExpress.XtraEditors.SimpleButton btnPhone;

        private void btnPhone_Click(object sender, EventArgs e)
        {
            // The checks run in order: check boxes, then time, then remark. The first failure
            // shows its notice and returns, so each click gives at most one message.
            if (ckEditQualityBig264.Checked == false && ckEditQualityBig261.Checked == false
                && ckEditQualityBig263.Checked == false && ckEditQualityBig265.Checked == false
                && ckEditQualityBig205.Checked == false && ckEditQualityBig262.Checked == false)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox(CoreI18N.ResourceManager.GetValue("BigTypeNot"));
                return;
            }
            DateTime qualityTime;
            // The time must parse and be strictly later than CoreTime.SystemTime. A value equal to
            // the system time is rejected, as is text that does not parse.
            if (!DateTime.TryParse(QualityTime.Text, out qualityTime) || qualityTime <= CoreTime.SystemTime)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox(CoreI18N.ResourceManager.GetValue("TImeNot"));
                return;
            }
            // Trim makes a remark of only spaces count as empty.
            if (txtRemark.Text.Trim() == "")
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox(CoreI18N.ResourceManager.GetValue("ContentNot"));
                return;
            }
            // The form stays open after raising the event; closing it is left to the subscriber or
            // the close button.
            OnReplayed();
        }

        #region 组件设计
        /// <summary>
        /// 关闭
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnClose;
        /// <summary>
        /// 必须的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.DateEdit QualityTime;
        public DevExpress.XtraEditors.CheckEdit ckEditQualityBig261;
        public DevExpress.XtraEditors.CheckEdit ckEditQualityBig264;
        public DevExpress.XtraEditors.CheckEdit ckEditQualityBig205;
        public DevExpress.XtraEditors.CheckEdit ckEditQualityBig263;
        public DevExpress.XtraEditors.CheckEdit ckEditQualityBig265;
        public DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.CheckEdit ckEditQualityBig262;

        public FrmQualityRollCallClassState()
        
        {
            InitializeComponent();
        }

        private void FrmQualityRollCallClassState_Load(object sender, EventArgs e)
        {
            // The guard keeps the designer from reading CoreTime while it hosts the form.
            if (!base.DesignMode)
            {
                // The default is three days after the system time, so an unchanged field passes
                // the later-than-now check.
                QualityTime.Text = Convert.ToString(CoreTime.SystemTime.AddDays(3));
                this.MaximizeBox = false;
                this.MinimizeBox = false;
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnPhone = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.QualityTime = new DevExpress.XtraEditors.DateEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ckEditQualityBig262 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ckEditQualityBig205 = new DevExpress.XtraEditors.CheckEdit();
            this.ckEditQualityBig263 = new DevExpress.XtraEditors.CheckEdit();
            this.ckEditQualityBig265 = new DevExpress.XtraEditors.CheckEdit();
            this.ckEditQualityBig261 = new DevExpress.XtraEditors.CheckEdit();
            this.ckEditQualityBig264 = new DevExpress.XtraEditors.CheckEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.QualityTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QualityTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditQualityBig262.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditQualityBig205.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditQualityBig263.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditQualityBig265.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditQualityBig261.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditQualityBig264.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(264, 269);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(74, 25);
            this.btnClose.TabIndex = 234;
            this.btnClose.Text = "@10027";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPhone
            // 
            this.btnPhone.Location = new System.Drawing.Point(128, 269);
            this.btnPhone.Name = "btnPhone";
            this.btnPhone.Size = new System.Drawing.Size(75, 25);
            this.btnPhone.TabIndex = 233;
            this.btnPhone.Text = "@1002718";
            this.btnPhone.Click += new System.EventHandler(this.btnPhone_Click);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Location = new System.Drawing.Point(8, 60);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(112, 14);
            this.labelControl11.TabIndex = 235;
            this.labelControl11.Text = "@1001369@10009";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(44, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 14);
            this.labelControl1.TabIndex = 237;
            this.labelControl1.Text = "@1001369@10010";
            // 
            // QualityTime
            // 
            this.QualityTime.EditValue = null;
            this.QualityTime.Location = new System.Drawing.Point(130, 20);
            this.QualityTime.Name = "QualityTime";
            this.QualityTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.QualityTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.QualityTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.QualityTime.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.QualityTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.QualityTime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.QualityTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.QualityTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.QualityTime.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.QualityTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.QualityTime.Size = new System.Drawing.Size(208, 20);
            this.QualityTime.TabIndex = 238;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ckEditQualityBig262);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.QualityTime);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.ckEditQualityBig205);
            this.panelControl1.Controls.Add(this.ckEditQualityBig263);
            this.panelControl1.Controls.Add(this.ckEditQualityBig265);
            this.panelControl1.Controls.Add(this.ckEditQualityBig261);
            this.panelControl1.Controls.Add(this.ckEditQualityBig264);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnPhone);
            this.panelControl1.Controls.Add(this.txtRemark);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(485, 305);
            this.panelControl1.TabIndex = 239;
            // 
            // ckEditQualityBig262
            // 
            this.ckEditQualityBig262.Location = new System.Drawing.Point(343, 58);
            this.ckEditQualityBig262.Name = "ckEditQualityBig262";
            this.ckEditQualityBig262.Properties.Caption = "@1008740";
            this.ckEditQualityBig262.Size = new System.Drawing.Size(75, 19);
            this.ckEditQualityBig262.TabIndex = 241;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(344, 23);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(139, 14);
            this.labelControl3.TabIndex = 240;
            this.labelControl3.Text = "@1001369@10028@10029";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(68, 134);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 14);
            this.labelControl2.TabIndex = 238;
            this.labelControl2.Text = "@1001369@10030";
            // 
            // ckEditQualityBig205
            // 
            this.ckEditQualityBig205.Location = new System.Drawing.Point(342, 96);
            this.ckEditQualityBig205.Name = "ckEditQualityBig205";
            this.ckEditQualityBig205.Properties.Caption = "@1003819";
            this.ckEditQualityBig205.Size = new System.Drawing.Size(98, 19);
            this.ckEditQualityBig205.TabIndex = 237;
            // 
            // ckEditQualityBig263
            // 
            this.ckEditQualityBig263.Location = new System.Drawing.Point(236, 58);
            this.ckEditQualityBig263.Name = "ckEditQualityBig263";
            this.ckEditQualityBig263.Properties.Caption = "@1003811";
            this.ckEditQualityBig263.Size = new System.Drawing.Size(75, 19);
            this.ckEditQualityBig263.TabIndex = 236;
            // 
            // ckEditQualityBig265
            // 
            this.ckEditQualityBig265.Location = new System.Drawing.Point(235, 96);
            this.ckEditQualityBig265.Name = "ckEditQualityBig265";
            this.ckEditQualityBig265.Properties.Caption = "@1003815";
            this.ckEditQualityBig265.Size = new System.Drawing.Size(75, 19);
            this.ckEditQualityBig265.TabIndex = 235;
            // 
            // ckEditQualityBig261
            // 
            this.ckEditQualityBig261.Location = new System.Drawing.Point(129, 58);
            this.ckEditQualityBig261.Name = "ckEditQualityBig261";
            this.ckEditQualityBig261.Properties.Caption = "@11168";
            this.ckEditQualityBig261.Size = new System.Drawing.Size(75, 19);
            this.ckEditQualityBig261.TabIndex = 1;
            // 
            // ckEditQualityBig264
            // 
            this.ckEditQualityBig264.Location = new System.Drawing.Point(128, 96);
            this.ckEditQualityBig264.Name = "ckEditQualityBig264";
            this.ckEditQualityBig264.Properties.Caption = "@1008739";
            this.ckEditQualityBig264.Size = new System.Drawing.Size(75, 19);
            this.ckEditQualityBig264.TabIndex = 0;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(130, 131);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(311, 132);
            this.txtRemark.TabIndex = 239;
            // 
            // FrmQualityRollCallClassState
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 305);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmQualityRollCallClassState";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "@4001";
            this.Load += new System.EventHandler(this.FrmQualityRollCallClassState_Load);
            ((System.ComponentModel.ISupportInitialize)(this.QualityTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QualityTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditQualityBig262.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditQualityBig205.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditQualityBig263.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditQualityBig265.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditQualityBig261.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditQualityBig264.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Closes without raising Replayed, even if the input is valid.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}

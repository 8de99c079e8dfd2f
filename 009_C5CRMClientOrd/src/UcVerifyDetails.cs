/*
 * Shows a saved review record without allowing edits, because every editor here is read-only.
 * SetData copies the check content, station name, creator name and formatted creation time into
 * the editors. It selects the first radio option when CheckFlag is 40 and the second otherwise.
 * The radio items carry null values, so only the selected index has meaning.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.Ord
{
   
    /// <summary>
    /// 异常复核详情控件
    /// </summary>
    public class UcVerifyDetails : UcBaseControl
    {
        #region 控件

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.MemoEdit txtCheckContent;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.RadioGroup rgVerifyStates;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txtVerifyUserName;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtVerifyTime;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtVerifyStation;
        private DevExpress.XtraEditors.LabelControl labelControl15;

        #endregion

        public UcVerifyDetails()
        {
          this.  InitializeComponent();
        }

         public  void SetData(ReportVerifyInfo reportVerifyInfo)
        {
            txtCheckContent.Text = reportVerifyInfo.CheckContent;
            txtVerifyStation.Text = reportVerifyInfo.CreateStationName;
            // When CreateTime is null the time box keeps its earlier text. Otherwise the value is
            // turned into a string, parsed back with Convert.ToDateTime and shown as yyyy-MM-dd
            // HH:mm:ss on a 24-hour clock.
            if (reportVerifyInfo.CreateTime != null)
            {
                var time = Convert.ToDateTime(reportVerifyInfo.CreateTime.ToString());
                txtVerifyTime.Text = time.ToString("yyyy-MM-dd HH:mm:ss");
            }
            txtVerifyUserName.Text = reportVerifyInfo.CreateUserName;
            // Same mapping as UcVerify: 40 selects index 0, and any other flag selects index 1.
            rgVerifyStates.SelectedIndex = reportVerifyInfo.CheckFlag == 40 ? 0 : 1;
        }

        #region 组件设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtCheckContent = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.rgVerifyStates = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtVerifyUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtVerifyTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtVerifyStation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgVerifyStates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVerifyUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVerifyTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVerifyStation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtCheckContent);
            this.panelControl1.Controls.Add(this.labelControl19);
            this.panelControl1.Controls.Add(this.rgVerifyStates);
            this.panelControl1.Controls.Add(this.labelControl18);
            this.panelControl1.Controls.Add(this.txtVerifyUserName);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Controls.Add(this.txtVerifyTime);
            this.panelControl1.Controls.Add(this.labelControl16);
            this.panelControl1.Controls.Add(this.txtVerifyStation);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(650, 159);
            this.panelControl1.TabIndex = 1;
            // 
            // txtCheckContent
            // 
            this.txtCheckContent.Location = new Point(61, 74);
            this.txtCheckContent.Name = "txtCheckContent";
            this.txtCheckContent.Properties.ReadOnly = true;
            this.txtCheckContent.Size = new Size(583, 78);
            this.txtCheckContent.TabIndex = 45;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new Point(6, 111);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new Size(48, 14);
            this.labelControl19.TabIndex = 44;
            this.labelControl19.Text = "";
            // 
            // rgVerifyStates
            // 
            this.rgVerifyStates.Location = new Point(61, 35);
            this.rgVerifyStates.Name = "rgVerifyStates";
            this.rgVerifyStates.Properties.Appearance.BackColor = Color.FromArgb(245, 245, 247);
            this.rgVerifyStates.Properties.Appearance.Options.UseBackColor = true;
            this.rgVerifyStates.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "异常已排除,可以上报"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "异常未排除,无法上报")});
            this.rgVerifyStates.Properties.ReadOnly = true;
            this.rgVerifyStates.Size = new Size(220, 33);
            this.rgVerifyStates.TabIndex = 43;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new Point(6, 44);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new Size(48, 14);
            this.labelControl18.TabIndex = 42;
            this.labelControl18.Text = "";
            // 
            // txtVerifyUserName
            // 
            this.txtVerifyUserName.Location = new Point(494, 5);
            this.txtVerifyUserName.Name = "txtVerifyUserName";
            this.txtVerifyUserName.Properties.ReadOnly = true;
            this.txtVerifyUserName.Size = new Size(150, 20);
            this.txtVerifyUserName.TabIndex = 37;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new Point(451, 8);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new Size(36, 14);
            this.labelControl17.TabIndex = 41;
            this.labelControl17.Text = "";
            // 
            // txtVerifyTime
            // 
            this.txtVerifyTime.Location = new Point(283, 5);
            this.txtVerifyTime.Name = "txtVerifyTime";
            this.txtVerifyTime.Properties.ReadOnly = true;
            this.txtVerifyTime.Size = new Size(150, 20);
            this.txtVerifyTime.TabIndex = 40;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new Point(229, 8);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new Size(48, 14);
            this.labelControl16.TabIndex = 39;
            this.labelControl16.Text = "";
            // 
            // txtVerifyStation
            // 
            this.txtVerifyStation.Location = new Point(61, 5);
            this.txtVerifyStation.Name = "txtVerifyStation";
            this.txtVerifyStation.Properties.ReadOnly = true;
            this.txtVerifyStation.Size = new Size(150, 20);
            this.txtVerifyStation.TabIndex = 38;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new Point(6, 8);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new Size(48, 14);
            this.labelControl15.TabIndex = 36;
            this.labelControl15.Text = "";
            // 
            // UcVerifyDetails
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "UcVerifyDetails";
            this.Size = new Size(650, 159);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgVerifyStates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVerifyUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVerifyTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVerifyStation.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

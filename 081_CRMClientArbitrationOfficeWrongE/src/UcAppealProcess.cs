/*
 * A WinForms user control lets an operator accept or reject an appeal on a liability record and
 * sends the decision to a network-management service. InitInfo stores the record and remembers its
 * state at load time. The save handler writes the reply and a new state into that same record and
 * passes it, with the remembered state, to AppealProcess. It then clears the form and raises
 * DoClearEvent so the host can react. Rejecting requires a reason.
 */
using CRM.Client.ArbitrationOffice.Common;
using CRM.Client.ArbitrationOffice.Common.Controls;
using CRM.Client.ArbitrationOffice.Common.Extension;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;
using C5.Common;
using C5.Mdm.Client.Service;
using CRM.Service.ArbitrationOffice.Contract.IService;
using CRM.Service.ArbitrationOffice.Contract.Service.NMExpresses;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.Net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CRM.Client.ArbitrationOffice.WrongExpress
{
    public class UcAppealProcess : UcBaseControl
    {
        /// <summary>
        /// Holds the record's State as it was when InitInfo ran, so the service still receives it
        /// after the save handler overwrites State.
        /// </summary>
        private int? state = null;

        private IContainer components = null;
        private GroupControl groupControl1;
        private SimpleButton btnSave;
        private MemoEdit txtReason;
        private LabelControl lalReason;
        private LabelControl labelControl1;
        private RadioGroup radioProcess;

        public UcAppealProcess()
        {
            InitializeComponent();
        }

        private NMLiabilitysInfo m_NMLiabilitysInfo
        {
            get;
            set;
        }

        /// <summary>
        /// Must run before saving; otherwise the save handler shows a notice and stops.
        /// </summary>
        public void InitInfo(NMLiabilitysInfo item)
        {
            m_NMLiabilitysInfo = item;
            this.state = m_NMLiabilitysInfo.State;
        }

        //清空数据
        public void ClearData()
        {
            m_NMLiabilitysInfo = null;
            // Index 0 is the accept option, so clearing resets the choice to accepting.
            radioProcess.SelectedIndex = 0;
            txtReason.Text = string.Empty;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (m_NMLiabilitysInfo == null)
            {
                CommonUI.ShowNoticeMessageBox("请选择需要处理的投诉信息！");
                return;
            }
            var nmLiabilitys = new NMLiabilitysInfo();
            // nmLiabilitys now refers to the same object as m_NMLiabilitysInfo, so the edits below
            // change the stored record itself.
            nmLiabilitys = m_NMLiabilitysInfo;
            if (this.radioProcess.SelectedIndex == 0)
            {
                // Accepting allows an empty reply; the reason is stored trimmed.
                nmLiabilitys.ArbitrageReply = txtReason.Text.Trim();
                nmLiabilitys.State = 6;
            }
            else
            {
                if (string.IsNullOrEmpty(txtReason.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请输入拒绝理由。");
                    return;
                }
                nmLiabilitys.State = 14;
                nmLiabilitys.ArbitrageReply = txtReason.Text.Trim();
            }
            // Sends the updated record together with the state captured in InitInfo.
            ServiceInvoker.Invoke<INetWorkManageService>(Service => Service.AppealProcess(nmLiabilitys, this.state), ModuleName.CRM);
            CommonUI.ShowNoticeMessageBox("保存成功！");
            // Sets the stored record to null, so a second click without a new InitInfo shows the
            // selection notice.
            ClearData();
            this.OnDoClearEvent();
        }

        /// <summary>
        /// Assigned by the host; invoked with null after each successful save.
        /// </summary>
        public Action<string> DoClearEvent;
        private void OnDoClearEvent()
        {
            DoClearEvent.Invoke(null);
        }

        private void radioProcess_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The label turns red when the reject option is chosen, marking the reason as
            // required.
            if (this.radioProcess.SelectedIndex == 0)
            {
                lalReason.ForeColor = Color.Black;
            }
            else
            {
                lalReason.ForeColor = Color.Red;
            }
        }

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
            this.groupControl1 = new GroupControl();
            this.btnSave = new SimpleButton();
            this.txtReason = new MemoEdit();
            this.lalReason = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.radioProcess = new RadioGroup();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.txtReason.Properties)).BeginInit();
            ((ISupportInitialize)(this.radioProcess.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnSave);
            this.groupControl1.Controls.Add(this.txtReason);
            this.groupControl1.Controls.Add(this.lalReason);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.radioProcess);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(408, 183);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "申诉处理";
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(55, 155);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // txtReason
            // 
            this.txtReason.Location = new Point(55, 54);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new Size(332, 96);
            this.txtReason.TabIndex = 3;
            // 
            // lalReason
            // 
            this.lalReason.Location = new Point(25, 54);
            this.lalReason.Name = "lalReason";
            this.lalReason.Size = new Size(24, 14);
            this.lalReason.TabIndex = 2;
            this.lalReason.Text = "理由";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(25, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(24, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "处理";
            // 
            // radioProcess
            // 
            this.radioProcess.Location = new Point(55, 24);
            this.radioProcess.Name = "radioProcess";
            this.radioProcess.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(null, "同意申诉"),
                new RadioGroupItem(null, "拒绝")});
            this.radioProcess.Size = new Size(155, 25);
            this.radioProcess.TabIndex = 0;
            this.radioProcess.SelectedIndexChanged += new EventHandler(this.radioProcess_SelectedIndexChanged);
            // 
            // UcAppealProcess
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "UcAppealProcess";
            this.Size = new Size(408, 183);
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize)(this.txtReason.Properties)).EndInit();
            ((ISupportInitialize)(this.radioProcess.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

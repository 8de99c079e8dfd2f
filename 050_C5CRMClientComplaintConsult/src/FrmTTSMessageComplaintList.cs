/*
 * List window for voice-message complaints that wraps a query control. Selecting a message opens a
 * processing window, and closing that window triggers a fresh search. The form passes no
 * criterion, and no Load-time query is wired here, so results appear only after the control itself
 * searches.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Service.Contract.IService;
using C5.Mdm.Service.Contract.Model;
using C5.Mdm.Service.Contract.Request;
using C5.Mdm.Service.Contract.Response;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.Common;
using C5.CRM.Client.ComplaintConsult.QueryUserControls;

namespace C5.CRM.Client.ComplaintConsult
{
    [View("/ComplaintConsult/TTSMessageComplaintList")]
    public class FrmTTSMessageComplaintList : FrmBase
    {
        private C5.CRM.Client.ComplaintConsult.QueryUserControls.UcTTSMessageComplaintQuery ucTTSMessageComplaintQuery1;
        private System.ComponentModel.IContainer components = null;

        public FrmTTSMessageComplaintList()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent because the control field is created there.
            ucTTSMessageComplaintQuery1.ComplaintSelected += ucTTSMessageComplaintQuery1_ComplaintSelected;
        }

        /// <summary>
        /// 显示详细页面
        /// </summary>
        /// <param name="ttsMessageInfo">语音留言</param>
        private void ucTTSMessageComplaintQuery1_ComplaintSelected(TTSMessageInfo ttsMessageInfo)
        {
            // Failures while building or showing the processing window are routed to the shared UI
            // exception handler instead of propagating out of the control's event.
            try
            {
                FrmTTSMsgComplaintProcess frm = new FrmTTSMsgComplaintProcess();
                // Subscribing before ShowEdit makes sure a close during the edit session still
                // triggers the refresh.
                frm.FrmTTSMsgComplaintProcessClosing += frmTTSMsgComplaintProcess_FrmUpgradeProcessClosing;
                frm.ShowEdit(ttsMessageInfo);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 详细弹框关闭，查询列表
        /// </summary>
        private void frmTTSMsgComplaintProcess_FrmUpgradeProcessClosing()
        {
            // Re-queries with the control's current criteria so edits made in the closed window
            // show up.
            this.ucTTSMessageComplaintQuery1.SearchData();
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucTTSMessageComplaintQuery1 = new C5.CRM.Client.ComplaintConsult.QueryUserControls.UcTTSMessageComplaintQuery();
            this.SuspendLayout();
            // 
            // ucTTSMessageComplaintQuery1
            // 
            this.ucTTSMessageComplaintQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTTSMessageComplaintQuery1.FrmBase = null;
            this.ucTTSMessageComplaintQuery1.Location = new System.Drawing.Point(0, 0);
            this.ucTTSMessageComplaintQuery1.Name = "ucTTSMessageComplaintQuery1";
            this.ucTTSMessageComplaintQuery1.SendStationCode = null;
            this.ucTTSMessageComplaintQuery1.Size = new System.Drawing.Size(1008, 594);
            this.ucTTSMessageComplaintQuery1.TabIndex = 0;
            this.ucTTSMessageComplaintQuery1.TTSMessageCriterion = null;
            // 
            // FrmTTSMessageComplaintList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 594);
            this.Controls.Add(this.ucTTSMessageComplaintQuery1);
            this.Name = "FrmTTSMessageComplaintList";
            this.Text = "语音留言投诉查询";
            this.ResumeLayout(false);

        }

        #endregion
    }
}

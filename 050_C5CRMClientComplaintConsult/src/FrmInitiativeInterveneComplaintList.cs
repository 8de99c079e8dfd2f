/*
 * Windows Forms list window that hosts a complaint query control and opens a processing window for
 * whichever row the user picks. When the window is built with a criterion, it stamps the current
 * login name into that criterion. On Load it hands the criterion to the control and runs the first
 * query; without a criterion no query starts. A selected row is routed by its TypeCode and
 * ComplaintType. When an upgrade processing window closes, the list re-queries. F2 starts an
 * outbound call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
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
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.ComplaintConsult
{
    [View("/ComplaintConsult/FrmInitiativeInterveneComplaintList")]
    public class FrmInitiativeInterveneComplaintList : FrmBase
    {
        /// <summary>
        /// Created inside InitializeComponent, so it is null until that call returns; each
        /// constructor subscribes to its event only afterwards.
        /// </summary>
        private UcInitiativeInterveneComplaintQuery ucInitiativeInterveneComplaintQuery;
        private System.ComponentModel.IContainer components = null;

        public FrmInitiativeInterveneComplaintList()
        {
            InitializeComponent();
            ucInitiativeInterveneComplaintQuery.ComplaintSelected += ucBackComplaintQuery1_ComplaintSelected;
        }


        public FrmInitiativeInterveneComplaintList(ComplaintProblemCriterion criterion)
        {
            InitializeComponent();
            ComplaintProblemCriterion = criterion;
            // Mutates the caller's criterion object, overwriting any AcceptUserCode it carried
            // with the logged-in user's name; a null criterion throws here.
            ComplaintProblemCriterion.AcceptUserCode = AuthManager.AuthUserInfo.LoginName;
            ucInitiativeInterveneComplaintQuery.ComplaintSelected += ucBackComplaintQuery1_ComplaintSelected;
        }

        /// <summary>
        /// Stays null with the parameterless constructor, in which case Load runs no query and the
        /// control waits for user input.
        /// </summary>
        public ComplaintProblemCriterion ComplaintProblemCriterion { get; set; }



        private void FrmInitiativeInterveneComplaintList_Load(object sender, EventArgs e)
        {

            // Skipped in the designer so that opening the form there does not trigger a data
            // query.
            if (!DesignMode)
            {
                if (ComplaintProblemCriterion != null)
                {
                    // Parameters must be set before LoadData, which queries with whatever
                    // criterion the control currently holds.
                    ucInitiativeInterveneComplaintQuery.SetQueryParams(ComplaintProblemCriterion);
                    ucInitiativeInterveneComplaintQuery.LoadData();
                }
            }
        }

        /// <summary>
        /// 显示详细页面
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        void ucBackComplaintQuery1_ComplaintSelected(ComplaintProblemInfo complaintProblemInfo)
        {
            // TypeCode 1 with ComplaintType 1, 2 or 3 opens a complaint window; every other
            // combination drops to the consult branch. For example TypeCode 1 with ComplaintType 4
            // reaches the else, matches none of 0, 2 or 4 there, and nothing opens.
            if (complaintProblemInfo.TypeCode == 1 && complaintProblemInfo.ComplaintType == 1)  //一般投诉退件反馈
            {
                FrmCompGeneralProcess frm = new FrmCompGeneralProcess();
                // No closing handler is attached for this window or the one below, so the list is
                // not refreshed after they close.
                frm.ShowEdit(complaintProblemInfo);
            }
            else if (complaintProblemInfo.TypeCode == 1 && complaintProblemInfo.ComplaintType == 2)   //淘宝凭证退件反馈
            {
                FrmComTaoBaoProcess frm = new FrmComTaoBaoProcess();
                frm.ShowEdit(complaintProblemInfo);
            }
            else if (complaintProblemInfo.TypeCode == 1 && complaintProblemInfo.ComplaintType == 3)//高速投诉退件反馈
            {
                // Fetches the full record by Id to read its ActiveAssistList; the row object, not
                // this fetched copy, is still what ShowEdit receives. A null result would throw on
                // the next line.
                var data = ServiceInvoker.Invoke<IComplaintConsultService, ComplaintProblemInfo>(service => service.GetComplaintProblemById(complaintProblemInfo.Id), ModuleName.CRM);
                if (data.ActiveAssistList != null && data.ActiveAssistList.Count > 0) //有网点协办信息
                {
                    List<ComplaintStationAssistInfo> assistInfo = data.ActiveAssistList.Where(i => i.ProcessStationCode == AuthManager.AuthUserInfo.StationId).ToList();//网点协办信息
                    // A user whose StationId matches any assist's ProcessStationCode, or equals
                    // the literal "999999", gets FrmCompUpgradeProcess. For example, assists from
                    // stations A and B and user station B give one match.
                    if (assistInfo.Count > 0 || AuthManager.AuthUserInfo.StationId == "999999")
                    {
                        FrmCompUpgradeProcess frm = new FrmCompUpgradeProcess();
                        // Each upgrade window, whichever variant, subscribes so that closing it
                        // re-runs the list query.
                        frm.FrmUpgradeProcessClosing += frmUpgradeComplaintProcess_FrmUpgradeProcessClosing;
                        frm.ShowEdit(complaintProblemInfo);
                    }
                    else //不是中心工号或站点工号
                    {
                        FrmStationCompUpgradeProcess frm = new FrmStationCompUpgradeProcess();
                        frm.FrmUpgradeProcessClosing += frmUpgradeComplaintProcess_FrmUpgradeProcessClosing;
                        frm.ShowEdit(complaintProblemInfo);
                    }
                }
                else
                {
                    // With no assist entries the decision falls back to comparing the user's
                    // station with the accepting station.
                    if (AuthManager.AuthUserInfo.StationId == complaintProblemInfo.AcceptStationCode || AuthManager.AuthUserInfo.StationId == "999999")
                    {
                        FrmCompUpgradeProcess frm = new FrmCompUpgradeProcess();
                        frm.FrmUpgradeProcessClosing += frmUpgradeComplaintProcess_FrmUpgradeProcessClosing;
                        frm.ShowEdit(complaintProblemInfo);
                    }
                    else
                    {
                        FrmStationCompUpgradeProcess frm = new FrmStationCompUpgradeProcess();
                        frm.FrmUpgradeProcessClosing += frmUpgradeComplaintProcess_FrmUpgradeProcessClosing;
                        frm.ShowEdit(complaintProblemInfo);
                    }
                }
            }
            else
            {
                // Remains null for any TypeCode other than 0, 2 or 4, and then no window is shown.
                FrmConsultProcess activeForm = null;
                if (complaintProblemInfo.TypeCode == 0)
                {
                    activeForm = new FrmConsultProcess("咨询处理");
                }
                if (complaintProblemInfo.TypeCode == 2)
                {
                    activeForm = new FrmConsultProcess("快件查询处理");
                }
                if (complaintProblemInfo.TypeCode == 4)
                {
                    activeForm = new FrmConsultProcess("问题件上报");
                }
                if (activeForm != null)
                {
                    activeForm.ProcessConsult(complaintProblemInfo);
                    activeForm.StartPosition = FormStartPosition.CenterScreen;
                    // Modal: blocks until the user closes it, and no refresh follows.
                    activeForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 详细弹框关闭，查询列表
        /// </summary>
        void frmUpgradeComplaintProcess_FrmUpgradeProcessClosing()
        {
            // Re-runs the control's query so the list reflects changes made in the closed window.
            ucInitiativeInterveneComplaintQuery.SearchData();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            KeyEventArgs e = new KeyEventArgs(keyData);

            switch (keyData)
            {
                //拨打电话
                case Keys.F2:
                    CallPhoneManager.OutCall();
                    break;
                default:
                    break;
            }

            // The base call still runs after F2, so the key is not marked handled here and other
            // shortcut processing continues.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucInitiativeInterveneComplaintQuery = new C5.CRM.Client.ComplaintConsult.UcInitiativeInterveneComplaintQuery();
            this.SuspendLayout();

            // 
            // ucInitiativeInterveneComplaintQuery
            // 
            this.ucInitiativeInterveneComplaintQuery.ComplaintProblemCriterion = null;
            this.ucInitiativeInterveneComplaintQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInitiativeInterveneComplaintQuery.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucInitiativeInterveneComplaintQuery.FrmBase = null;
            this.ucInitiativeInterveneComplaintQuery.Location = new System.Drawing.Point(0, 0);
            this.ucInitiativeInterveneComplaintQuery.Name = "ucInitiativeInterveneComplaintQuery";
            this.ucInitiativeInterveneComplaintQuery.RegisterStationCode = null;
            this.ucInitiativeInterveneComplaintQuery.Size = new System.Drawing.Size(805, 470);
            this.ucInitiativeInterveneComplaintQuery.TabIndex = 0;
            // 
            // FrmInitiativeInterveneComplaintList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 470);
            this.Controls.Add(this.ucInitiativeInterveneComplaintQuery);
            this.Name = "FrmInitiativeInterveneComplaintList";
            this.Text = "主动介入工单查询";
            this.Load += new System.EventHandler(this.FrmInitiativeInterveneComplaintList_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

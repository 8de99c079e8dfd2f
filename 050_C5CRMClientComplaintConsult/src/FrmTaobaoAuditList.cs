/*
 * List window for voucher audits that wraps a query control. An optional criterion passed to the
 * constructor is applied on Load, and the first query runs then; without one, nothing loads until
 * the user searches. Choosing a row opens an audit processing window by record Id, and when that
 * window closes the list searches again. F2 starts an outbound call.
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
    [View("/ComplaintConsult/FrmTaobaoAuditList")]
    public class FrmTaobaoAuditList : FrmBase
    {
        private C5.CRM.Client.ComplaintConsult.QueryUserControls.UcTaobaoVoucherAudit ucTaobaoVoucherAudit1;
        private System.ComponentModel.IContainer components = null;

        public FrmTaobaoAuditList()
        {
            InitializeComponent();
            ucTaobaoVoucherAudit1.ComplaintSelected += ucTaobaoVoucherAudit1_ComplaintSelected;
        }


        /// <summary>
        /// Unlike the intervention list, this constructor stores the criterion as given, without
        /// stamping a user name into it.
        /// </summary>
        public FrmTaobaoAuditList(ComplaintTaobaoAuditCriterion criterion)
        {
            InitializeComponent();
            ComplaintTaobaoAuditCriterion = criterion;
            ucTaobaoVoucherAudit1.ComplaintSelected += ucTaobaoVoucherAudit1_ComplaintSelected;
        }

        /// <summary>
        /// Null with the parameterless constructor; Load then leaves the list empty.
        /// </summary>
        public ComplaintTaobaoAuditCriterion ComplaintTaobaoAuditCriterion { get; set; }



        private void FrmTaobaoAuditList_Load(object sender, EventArgs e)
        {
            // Guard keeps the designer from running the query.
            if (!DesignMode)
            {
                if (ComplaintTaobaoAuditCriterion != null)
                {
                    // Order matters: LoadData queries with the parameters set on the previous
                    // line.
                    this.ucTaobaoVoucherAudit1.SetQueryParams(ComplaintTaobaoAuditCriterion);
                    this.ucTaobaoVoucherAudit1.LoadData();
                }
            }
        }

        /// <summary>
        /// 显示详细页面
        /// </summary>
        /// <param name="complaintTaobaoAudit"></param>
        void ucTaobaoVoucherAudit1_ComplaintSelected(ComplaintTaobaoAudit complaintTaobaoAudit)
        {
            // Passes UsePosition.Back to the processing window's constructor.
            FrmTaobaoVoucherAuditProcess frm = new FrmTaobaoVoucherAuditProcess(UsePosition.Back);
            frm.FrmTaobaoVoucherAuditProcessClosing += frmTaobaoVoucherAuditProcess_FrmTaobaoVoucherAuditProcessClosing;
            // Only the Id is passed, not the row object.
            frm.ShowEdit(complaintTaobaoAudit.Id);
        }

        /// <summary>
        /// 详细弹框关闭，查询列表
        /// </summary>
        void frmTaobaoVoucherAuditProcess_FrmTaobaoVoucherAuditProcessClosing()
        {
            // Refreshes the list after the audit window closes so status changes are visible.
            ucTaobaoVoucherAudit1.SearchData();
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

            // F2 falls through to the base handler, whose return value decides whether the key
            // counts as handled.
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
            this.ucTaobaoVoucherAudit1 = new C5.CRM.Client.ComplaintConsult.QueryUserControls.UcTaobaoVoucherAudit();
            this.SuspendLayout();

            // 
            // ucTaobaoVoucherAudit1
            // 
            this.ucTaobaoVoucherAudit1.ComplaintTaobaoAuditCriterion = null;
            this.ucTaobaoVoucherAudit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTaobaoVoucherAudit1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucTaobaoVoucherAudit1.FrmBase = null;
            this.ucTaobaoVoucherAudit1.Location = new System.Drawing.Point(0, 0);
            this.ucTaobaoVoucherAudit1.Name = "ucTaobaoVoucherAudit1";
            this.ucTaobaoVoucherAudit1.RegisterStationCode = null;
            this.ucTaobaoVoucherAudit1.Size = new System.Drawing.Size(1008, 632);
            this.ucTaobaoVoucherAudit1.TabIndex = 0;
            // 
            // FrmTaobaoVoucherAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 632);
            this.Controls.Add(this.ucTaobaoVoucherAudit1);
            this.Name = "FrmTaobaoVoucherAudit";
            this.Text = "淘宝凭证审核查询";
            this.Load += new System.EventHandler(this.FrmTaobaoAuditList_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

/*
 * Verifies a list of order reports in one step: the caller passes the list, the embedded verify
 * control supplies one shared verification entry, and Save sends that entry with the whole list to
 * the CRM service. Only the first report's ReportState chooses the service call. States 40 and 50
 * go to ListUpdateReportVerify, and any other state goes to ListReportVerify. The control's save
 * and cancel events reach Save and Cancel through handlers attached in the Load event.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.IService;
using NORRAREL.Framework.Client.Net;
using C5.Common;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.Ord
{
    public class FrmReportListVerify : FrmBase
    {

        private IList<OrderReportInfo> orderReportInfos;

        private System.ComponentModel.IContainer components;
        private UcVerify ucVerify1;

        /// <summary>
        /// The empty list made first is replaced by the caller's list once InitializeComponent has
        /// run, and a null argument is stored as it is.
        /// </summary>
        public FrmReportListVerify(IList<OrderReportInfo> list)
        {
            orderReportInfos = new List<OrderReportInfo>();
            InitializeComponent();
            orderReportInfos = list;
        }

        /// <summary>
        /// SetStely runs before the handlers are attached, and the handlers are attached once for
        /// each time the form loads.
        /// </summary>
        private void FrmReportListVerify_Load(object sender, EventArgs e)
        {
            ucVerify1.SetStely();
            ucVerify1.DoSave += Save;
            ucVerify1.DoCancel += Cancel;
        }

        public void Save()
        {
            try
            {
                ReportVerifyInfo reportVerifyInfo = ucVerify1.ReportVerifyInfo;
                // Only an exactly empty CheckContent is rejected here, so a null or
                // whitespace-only entry passes this check.
                if (reportVerifyInfo.CheckContent == string.Empty)
                {
                    CommonUI.ShowErrorMessageBox("险情处理意见不能为空！");
                    return;
                }

                // Only element 0 is checked, so a list that mixes states is handled entirely by
                // the call the first report selects.
                if(orderReportInfos[0].ReportState!= 40 && orderReportInfos[0].ReportState != 50)
                {
                    //险情处理批量审核
                    ServiceInvoker.Invoke<ICalderenOrderService>(service => service.ListReportVerify(orderReportInfos, reportVerifyInfo), ModuleName.CRM);

                    CommonUI.ShowMessageBox("险情上报审核批量处理完毕！");
                    this.Close();
                }
                else
                {
                    //险情结案批量审核
                    ServiceInvoker.Invoke<ICalderenOrderService>(service => service.ListUpdateReportVerify(orderReportInfos, reportVerifyInfo), ModuleName.CRM);

                    CommonUI.ShowMessageBox("险情结案审核批量处理完毕！");
                    this.Close();
                }
                
            }
            catch (Exception ex)
            {
                // Any failure from the check or the service call ends here, and the form stays
                // open because Close is never reached.
                ExceptionHelper.HandleException(ex);
            }
        }

        public void Cancel()
        {
            this.Close();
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
            this.ucVerify1 = new UcVerify();
            this.SuspendLayout();
            // 
            // ucVerify1
            // 
            this.ucVerify1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucVerify1.FrmBase = null;
            this.ucVerify1.Location = new System.Drawing.Point(0, 0);
            this.ucVerify1.Name = "ucVerify1";
            this.ucVerify1.Size = new System.Drawing.Size(518, 185);
            this.ucVerify1.TabIndex = 0;
            // 
            // FrmReportListVerify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 185);
            this.Controls.Add(this.ucVerify1);
            this.Name = "FrmReportListVerify";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "险情批量审核";
            this.Load += new System.EventHandler(this.FrmReportListVerify_Load);
            this.ResumeLayout(false);
        }
    }
}

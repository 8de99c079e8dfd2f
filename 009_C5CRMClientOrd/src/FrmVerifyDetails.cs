/*
 * Shows one order report's details and, for reports that are verified or not verified, a list of
 * their verification records fetched from the order service. ShowEdit stores the report, which
 * GetVerifyDetails needs before it calls the service. SetData then builds a group panel holding
 * one line control per record. Finally the form is loaded into the main window on that window's
 * thread, under the order number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.CoreManager.Model;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.IService;
using C5.Common;

namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// 审核明细
    /// </summary>
    public class FrmVerifyDetails : FrmBase
    {
        public FrmVerifyDetails()
        {
            InitializeComponent();
        }
        OrderReportInfo OrderReportInfo;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// 查看信息
        /// </summary>
        /// <param name="orderReportInfo"></param>
        public void ShowEdit(OrderReportInfo orderReportInfo)
        {
            OrderReportInfo = orderReportInfo;

            ucReportDetails1.SetReportInfo(orderReportInfo);
            // Records are fetched only in these two states; in any other state no panel is added
            // and only the report details show.
            if (orderReportInfo.ReportState == (int)ReportState.Verified || orderReportInfo.ReportState == (int)ReportState.NotVerified)
            {
                GetVerifyDetails();
            }
          
            

            var frmMainBase = FrmMainParent.GetFrmMain;

            // Invoke runs LoadView on the thread that owns the main form and waits until it
            // returns.
            frmMainBase.Invoke(new Action(() => 
            {
                frmMainBase.LoadView(this, orderReportInfo.OrderNO, 5);
            }));
        }

        IList<ReportVerifyInfo> ReportVerifyInfos;
        /// <summary>
        /// 获取审核详情
        /// </summary>
        public void GetVerifyDetails()
        {

            // With no stored report, the service is not called and the earlier list is reused.
            if (OrderReportInfo != null)
            {
                ReportVerifyInfos = ServiceInvoker.Invoke<ICalderenOrderService, IList<ReportVerifyInfo>>(service => service.FindList(OrderReportInfo), ModuleName.CRM);
            }
            SetData();
        }

        /// <summary>
        /// 数据
        /// </summary>
        public void SetData()
        {
            GroupControl gp = new GroupControl();
            this.Controls.Add(gp);
            // Bringing the panel to the front makes it dock last, so Fill takes only the space
            // left below the top-docked report details.
            gp.BringToFront();
            gp.AutoScroll = true;
            gp.AutoSize = true;
            gp.Text = "审核明细";
            gp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            gp.Dock = System.Windows.Forms.DockStyle.Fill;
            foreach (ReportVerifyInfo info in ReportVerifyInfos)
            {
                UcVerifyDetails ucLine = new UcVerifyDetails();
                ucLine.SetData(info);
                gp.Controls.Add(ucLine);
                // Top-docked controls added later dock first and sit higher, so the last record in
                // the list appears at the top.
                ucLine.Dock = System.Windows.Forms.DockStyle.Top;
            }
        }
        /// <summary>
        /// 即时释放
        /// </summary>
        /// <param name="disposing"></param>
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
            this.ucReportDetails1 = new C5.CRM.Client.Ord.UcReportDetails();
            this.SuspendLayout();
            // 
            // ucReportDetails1
            // 
            this.ucReportDetails1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucReportDetails1.FrmBase = null;
            this.ucReportDetails1.Location = new System.Drawing.Point(0, 0);
            this.ucReportDetails1.Name = "ucReportDetails1";
            this.ucReportDetails1.Size = new System.Drawing.Size(783, 381);
            this.ucReportDetails1.TabIndex = 0;
            // 
            // FrmVerifyDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 722);
            this.Controls.Add(this.ucReportDetails1);
            this.Name = "FrmVerifyDetails";
            this.Text = "审核详情";
            this.ResumeLayout(false);

        }

        private UcReportDetails ucReportDetails1;
    }
}

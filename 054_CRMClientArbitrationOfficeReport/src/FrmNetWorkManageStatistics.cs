/*
 * Shows a paged network management statistics report by hosting one user control that fills the
 * form and supplying its data and export behaviour. The constructor hands the control two
 * callbacks: one fetches a page from the report service for the control's paging criterion, and
 * the other exports the full result set. Both go through ServiceInvoker against IReportService in
 * the CRM module and pass any exception to CommonUI.HandleUIException, so errors do not escape to
 * the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C5.Common;
using C5.Mdm.Service.Contract;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;

namespace CRM.Client.ArbitrationOffice.Report
{
    [View("/Report/NetworkManageStatistics")]
    public class FrmNetWorkManageStatistics : FrmBase
    {
        private IContainer components;

        #region 变量&常量

        private UcNetWorkManageStatistics ucNetWorkManageStatistics1;

        #endregion

        #region 生命周期
        public FrmNetWorkManageStatistics()
        {
            InitializeComponent();
            // The control is created inside InitializeComponent, so these subscriptions must come
            // after it or they would dereference null.
            ucNetWorkManageStatistics1.LoadPageData += new Func<PageCriterion<NetWorkManageDataStatosticsCriterion>, PageData<NetWorkManageDataStatosticsInfo>>(PageDataLoad);
            ucNetWorkManageStatistics1.HandleExport += new Action<object, EventArgs>(HandleExport);
        }
        #endregion

        #region 方法
        /// <summary>
        /// 分页数据
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns>绑定数据</returns>
        private PageData<NetWorkManageDataStatosticsInfo> PageDataLoad(PageCriterion<NetWorkManageDataStatosticsCriterion> criterion)
        {
            try
            {
                var resData = ServiceInvoker.Invoke<IReportService, PageData<NetWorkManageDataStatosticsInfo>>(
                 service => service.NetWorkManageDataStatosticFindPage(criterion), ModuleName.CRM);
                if (resData != null)
                {
                    return resData;
                }
            }
            catch (Exception exception)
            {
                CommonUI.HandleUIException(exception);
            }

            // Reached when the service returns null or the call throws, so the control receives
            // null instead of a page and has to cope with it.
            return null;
        }

        /// <summary>
        /// 多表头导出
        /// </summary>
        private void HandleExport(object sender, EventArgs e)
        {
            try
            {
                // Export asks the service for an unpaged list built from the control's current
                // NetWorkManageDataStatosticsCriterion, so it is a separate request from the
                // grid's page loads.
                var resData = ServiceInvoker.Invoke<IReportService, System.Collections.Generic.IList<NetWorkManageDataStatosticsInfo>>(
               service => service.ExportNetWorkManageDataStatosticReport(ucNetWorkManageStatistics1.NetWorkManageDataStatosticsCriterion), ModuleName.CRM);
                // A null or empty list shows a notice instead of producing an empty export.
                if (null != resData && resData.Count > 0)
                {
                    // Runs on the control's grid before the export call that writes resData under
                    // the report title.
                    Util.ExportBestWith(ucNetWorkManageStatistics1.gvWaybillSearch);
                    Util.Export("网络管理统计报表", ucNetWorkManageStatistics1.Control, resData);
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("没有满足条件的数据");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Base disposal runs whether or not components was set.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ucNetWorkManageStatistics1 = new CRM.Client.ArbitrationOffice.Report.UcNetWorkManageStatistics();
            this.SuspendLayout();
            // 
            // ucNetWorkManageStatistics1
            // 
            this.ucNetWorkManageStatistics1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucNetWorkManageStatistics1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucNetWorkManageStatistics1.FrmBase = null;
            this.ucNetWorkManageStatistics1.Location = new System.Drawing.Point(0, 0);
            this.ucNetWorkManageStatistics1.Name = "ucNetWorkManageStatistics1";
            this.ucNetWorkManageStatistics1.Size = new System.Drawing.Size(1113, 621);
            this.ucNetWorkManageStatistics1.TabIndex = 0;
            // 
            // FrmNetWorkManageStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1113, 621);
            this.Controls.Add(this.ucNetWorkManageStatistics1);
            this.Name = "UiCtrlNetWorkManageStatistics";
            this.Text = "网络管理统计报表";
            this.ResumeLayout(false);

        }
        #endregion       
    }
}

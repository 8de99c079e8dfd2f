/*
 * A window that shows a paged station audit report and exports its rows. It hosts one user control
 * and handles the control's paging and export events. Both handlers call the CRM report service
 * through ServiceInvoker. Each handler passes any exception to CommonUI.HandleUIException instead
 * of rethrowing it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CRM.Client.ArbitrationOffice.Business;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.Contract;
using C5.Common;
using CRM.Service.ArbitrationOffice.Contract.IService;

namespace CRM.Client.ArbitrationOffice.Report
{
    [View("/Report/CAStationAduit")]
    public class FrmCAStationAduit : FrmBase
    {

        public FrmCAStationAduit()
        {
            // This must run before the event subscriptions below, because it creates
            // ucStationAduit1; subscribing earlier would hit a null field.
            InitializeComponent();
            ucStationAduit1.LoadPageData += PageDataLoad;
            ucStationAduit1.HandleExport += HandleExport;
        }

        private PageData<StationAduitInfo> PageDataLoad(PageCriterion<StationAduitCriterion> criterion)
        {
            try
            {
                // The criterion from the control goes to the service unchanged, so paging and
                // filtering are decided by the control and the service.
                var data = ServiceInvoker.Invoke<ICAReportService, PageData<StationAduitInfo>>(
                    service => service.CAStationAduitFindPage(criterion), ModuleName.CRM);

                if (data != null)
                    return data;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // Reached on a null result or after an exception, so the control must accept null as
            // the page data.
            return null;
        }

        private void HandleExport(object sender, EventArgs e)
        {
            try
            {
                // Export fetches its rows again with the control's current StationAduitCriterion,
                // not from the page already shown.
                var result = ServiceInvoker.Invoke<ICAReportService, IList<StationAduitInfo>>(
                    service => service.CAExportStationAduitReport(ucStationAduit1.StationAduitCriterion), ModuleName.CRM);

                if (result != null && result.Count > 0)
                {
                    // The grid goes through ExportBestWith before Util.Export writes the rows
                    // under the form's Text as title.
                    Util.ExportBestWith(ucStationAduit1.gvWaybillSearch);
                    Util.Export(Text, ucStationAduit1.Control, result);
                }
                else
                {
                    // An empty or null result gives only a notice, and nothing is exported.
                    CommonUI.ShowNoticeMessageBox("没有符合该条件的数据");
                    return;
                } 
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private UcCAStationAduit ucStationAduit1;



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
            this.ucStationAduit1 = new CRM.Client.ArbitrationOffice.Report.UcCAStationAduit();
            this.SuspendLayout();
            // 
            // ucStationAduit1
            // 
            this.ucStationAduit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStationAduit1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucStationAduit1.FrmBase = null;
            this.ucStationAduit1.Location = new System.Drawing.Point(0, 0);
            this.ucStationAduit1.Name = "ucStationAduit1";
            this.ucStationAduit1.Size = new System.Drawing.Size(1113, 621);
            this.ucStationAduit1.TabIndex = 0;
            // 
            // FrmCAStationAduit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1113, 621);
            this.Controls.Add(this.ucStationAduit1);
            this.Name = "FrmCAStationAduit";
            this.Text = "网点建点审批";
            this.ResumeLayout(false);

        }

        #endregion
    }
}

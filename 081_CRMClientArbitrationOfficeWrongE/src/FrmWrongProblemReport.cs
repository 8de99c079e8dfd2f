/*
 * Hosts a DevExpress tabbed form for filing, searching and following up problem reports on
 * waybills. On load it subscribes to events of its child controls, and those handlers drive the
 * rest. A waybill picked on the problem search, award or liability tab switches to the
 * express-process tab and queries that waybill. The tab header turns red when arbitration records
 * exist, and the saved color is restored otherwise. An appeal on a liability row fills both bottom
 * panels of the liability tab, and the appeal panel's clear event empties them and reloads the
 * liability list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter;
using NORRAREL.Framework.Client.OfflineForm;
using CRM.Client.ArbitrationOffice.WrongExpress.UserControls;
using NORRAREL.Framework.Utility;

namespace CRM.Client.ArbitrationOffice.WrongExpress
{
    [ViewAttribute("/FrmProblemReport")]
    public class FrmWrongProblemReport : FrmBase
    {
        #region ==== 字段属性 ====
        /// <summary>
        /// Header color of the express-process tab, read once on load and used to undo the red
        /// highlight.
        /// </summary>
        private Color backColor; 
        #endregion

        #region ==== 控件 ====
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tbcProblemReoprt;
        private DevExpress.XtraTab.XtraTabPage tbProblemReport;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private UcProblemApply ucProblemApply;
        private DevExpress.XtraTab.XtraTabPage tbProlemSearch;
        private UcProblemApplySearch ucProblemApplySearch;
        private DevExpress.XtraTab.XtraTabPage tbSearchAward;
        private UcSearchAward ucSearchAward1;
        private DevExpress.XtraTab.XtraTabPage tbLiabilitySearch;
        private DevExpress.XtraTab.XtraTabPage tbExpressProcess;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private C5.CRM.Client.InformationSearch.UcWaybillBaseInfo ucWaybillBaseInfo1;
        private C5.CRM.Client.InformationSearch.ucWaybillNoSelect ucWaybillNoSelect1;
        private C5.CRM.Client.InformationSearch.ucWaybillNoSelectNo ucWaybillNoSelectNo1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private UcSearchLiability ucSearchLiability1;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private CRM.Client.ArbitrationOffice.WrongExpress.UserControls.UcStationAppeal ucStationAppeal1;
        private UcReportProcessInfo ucReportProcessInfo1;
        #endregion

        #region ==== 构造方法 ====
        public FrmWrongProblemReport()
        {
            InitializeComponent();
        } 
        #endregion

        #region ==== 事件处理 ====

        private void FrmWrongProblemReport_Load(object sender, EventArgs e)
        {
            // Read before any handler is wired, so it holds the default color rather than a red
            // one left by an earlier query.
            backColor = tbExpressProcess.Appearance.Header.GetBackColor();
            ucProblemApply.OnSubmit += OnSubmit;
            ucProblemApplySearch.DoClickEvent += SelectWaybillNo;
            ucSearchAward1.btnSelectwaybill += SelectWaybillNo;
            ucSearchLiability1.btnSelectwaybill += SelectWaybillNo;
            ucSearchLiability1.DoAppealEvent += Appeal;
            ucStationAppeal1.DoClearEvent += Clear;
        }


        #endregion

        #region ==== 控件事件 ====
        //提交
        private void OnSubmit(ProblemReportInfo info, object sender, EventArgs e)
        {
            string ErrorTip = "";
            // Validate reports failure through the ref message; an empty message on failure leads
            // to a silent return below.
            if (ucProblemApply.Validate(ref ErrorTip))
            {
                try
                {
                    // The report goes to the service as a JSON string; any RetVal other than 0 is
                    // treated as failure, its FailMessage is shown and the entered data stays in
                    // place.
                    ResponseBase response = ServiceInvoker.Invoke<INetWorkManageService, ResponseBase>(service => service.InsertProblemReportInfo(Newtonsoft.Json.JsonConvert.SerializeObject(info)), C5.Common.ModuleName.CRM);
                    if (response.RetVal != 0)
                    {
                        CommonUI.ShowNoticeMessageBox(response.FailMessage);
                        return;
                    }
                    CommonUI.ShowMessageBox("提交成功!");
                    // Input is cleared only after a successful insert, so a rejected or failing
                    // submit keeps what the user typed.
                    ucProblemApply.ClearControlData();                    
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
            else
            {
                if (string.IsNullOrEmpty(ErrorTip))
                    return;
                CommonUI.ShowNoticeMessageBox(ErrorTip);
            }
        }

        //选定运单号
        private void SelectWaybillNo(string waybillNo)
        {
            // Switches tabs first, so the query result appears on the page the user is now looking
            // at.
            tbcProblemReoprt.SelectedTabPageIndex = tbcProblemReoprt.TabPages.IndexOf(tbExpressProcess);
            try
            {
                ShowProgress("正在查询快件处理信息...");
                C5.CRM.Service.Contract.Model.JgWaybillAllInfo res = ucWaybillNoSelect1.SelectWaybillNo(waybillNo);
                ucWaybillBaseInfo1.SetBillBaseAndProblemInfo(res);
                // For example, a result with two arbitration records makes the header red, and a
                // result with none or a null list restores backColor.
                if (res.ArbitrationInfos != null && res.ArbitrationInfos.Count > 0)
                {
                    tbExpressProcess.Appearance.Header.BackColor = Color.Red;
                }
                else
                {
                    tbExpressProcess.Appearance.Header.BackColor = backColor;
                }
                    
            }
            catch (Exception exception)
            {
                CommonUI.HandleUIException(exception);
            }
            finally
            {
                // Runs on both success and exception, so the progress indicator is never left
                // showing.
                HideProgress();
            }
        }
        #endregion

        /// <summary>
        /// Handles the liability control's appeal event and passes the same liability record to
        /// both the process-info panel and the appeal panel.
        /// </summary>
        private void Appeal(NMLiabilitysInfo liabilitys)
        {
            ucReportProcessInfo1.InitProblemReportInfo(liabilitys);
            ucStationAppeal1.InitProcessInfo(liabilitys);
        }

        /// <summary>
        /// Handles the appeal panel's clear event; the string argument is not used.
        /// </summary>
        public void Clear(string str)
        {
            ucReportProcessInfo1.ClearData();
            ucSearchLiability1.pagerControl1.ReLoadData();
        }

        #region ==== 窗体设计 ====
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out five tabs. The liability tab has the search control filling the space above a
        /// bottom panel, which holds process info docked left and the appeal control filling the
        /// rest. This method also attaches the Load handler that wires the events.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tbcProblemReoprt = new DevExpress.XtraTab.XtraTabControl();
            this.tbProblemReport = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ucProblemApply = new UcProblemApply();
            this.tbProlemSearch = new DevExpress.XtraTab.XtraTabPage();
            this.ucProblemApplySearch = new UcProblemApplySearch();
            this.tbSearchAward = new DevExpress.XtraTab.XtraTabPage();
            this.ucSearchAward1 = new UcSearchAward();
            this.tbLiabilitySearch = new DevExpress.XtraTab.XtraTabPage();
            this.ucSearchLiability1 = new UcSearchLiability();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.ucStationAppeal1 = new CRM.Client.ArbitrationOffice.WrongExpress.UserControls.UcStationAppeal();
            this.ucReportProcessInfo1 = new UcReportProcessInfo();
            this.tbExpressProcess = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.ucWaybillBaseInfo1 = new C5.CRM.Client.InformationSearch.UcWaybillBaseInfo();
            this.ucWaybillNoSelect1 = new C5.CRM.Client.InformationSearch.ucWaybillNoSelect();
            this.ucWaybillNoSelectNo1 = new C5.CRM.Client.InformationSearch.ucWaybillNoSelectNo();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcProblemReoprt)).BeginInit();
            this.tbcProblemReoprt.SuspendLayout();
            this.tbProblemReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.tbProlemSearch.SuspendLayout();
            this.tbSearchAward.SuspendLayout();
            this.tbLiabilitySearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            this.tbExpressProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tbcProblemReoprt);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(998, 636);
            this.panelControl1.TabIndex = 0;
            // 
            // tbcProblemReoprt
            // 
            this.tbcProblemReoprt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcProblemReoprt.Location = new System.Drawing.Point(2, 2);
            this.tbcProblemReoprt.Name = "tbcProblemReoprt";
            this.tbcProblemReoprt.SelectedTabPage = this.tbProblemReport;
            this.tbcProblemReoprt.Size = new System.Drawing.Size(994, 632);
            this.tbcProblemReoprt.TabIndex = 1;
            this.tbcProblemReoprt.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbProblemReport,
            this.tbProlemSearch,
            this.tbSearchAward,
            this.tbLiabilitySearch,
            this.tbExpressProcess});
            // 
            // tbProblemReport
            // 
            this.tbProblemReport.Controls.Add(this.panelControl2);
            this.tbProblemReport.Name = "tbProblemReport";
            this.tbProblemReport.Size = new System.Drawing.Size(988, 603);
            this.tbProblemReport.Text = "Problem Report";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Controls.Add(this.ucProblemApply);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(988, 603);
            this.panelControl2.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Controls.Add(this.labelControl8);
            this.panelControl3.Controls.Add(this.labelControl10);
            this.panelControl3.Controls.Add(this.labelControl9);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(2, 180);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(984, 421);
            this.panelControl3.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(7, 91);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(264, 14);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Note 3";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Location = new System.Drawing.Point(7, 63);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(228, 14);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Text = "Note 2";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl10.Location = new System.Drawing.Point(7, 37);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(204, 14);
            this.labelControl10.TabIndex = 7;
            this.labelControl10.Text = "Note 1";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl9.Location = new System.Drawing.Point(7, 6);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 6;
            this.labelControl9.Text = "Notes";
            // 
            // ucProblemApply
            // 
            this.ucProblemApply.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucProblemApply.Location = new System.Drawing.Point(2, 2);
            this.ucProblemApply.Name = "ucProblemApply";
            this.ucProblemApply.Size = new System.Drawing.Size(984, 178);
            this.ucProblemApply.TabIndex = 0;
            // 
            // tbProlemSearch
            // 
            this.tbProlemSearch.Controls.Add(this.ucProblemApplySearch);
            this.tbProlemSearch.Name = "tbProlemSearch";
            this.tbProlemSearch.Size = new System.Drawing.Size(988, 603);
            this.tbProlemSearch.Text = "Problem Search";
            // 
            // ucProblemApplySearch
            // 
            this.ucProblemApplySearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucProblemApplySearch.Location = new System.Drawing.Point(0, 0);
            this.ucProblemApplySearch.Name = "ucProblemApplySearch";
            this.ucProblemApplySearch.Size = new System.Drawing.Size(988, 603);
            this.ucProblemApplySearch.TabIndex = 0;
            // 
            // tbSearchAward
            // 
            this.tbSearchAward.Controls.Add(this.ucSearchAward1);
            this.tbSearchAward.Name = "tbSearchAward";
            this.tbSearchAward.Size = new System.Drawing.Size(988, 603);
            this.tbSearchAward.Text = "Award Search";
            // 
            // ucSearchAward1
            // 
            this.ucSearchAward1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSearchAward1.FrmBase = null;
            this.ucSearchAward1.Location = new System.Drawing.Point(0, 0);
            this.ucSearchAward1.Name = "ucSearchAward1";
            this.ucSearchAward1.Size = new System.Drawing.Size(988, 603);
            this.ucSearchAward1.TabIndex = 0;
            // 
            // tbLiabilitySearch
            // 
            this.tbLiabilitySearch.Controls.Add(this.ucSearchLiability1);
            this.tbLiabilitySearch.Controls.Add(this.panelControl5);
            this.tbLiabilitySearch.Name = "tbLiabilitySearch";
            this.tbLiabilitySearch.Size = new System.Drawing.Size(988, 603);
            this.tbLiabilitySearch.Text = "Liability Search";
            // 
            // ucSearchLiability1
            // 
            this.ucSearchLiability1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSearchLiability1.FrmBase = null;
            this.ucSearchLiability1.Location = new System.Drawing.Point(0, 0);
            this.ucSearchLiability1.Name = "ucSearchLiability1";
            this.ucSearchLiability1.Size = new System.Drawing.Size(988, 319);
            this.ucSearchLiability1.TabIndex = 2;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.ucStationAppeal1);
            this.panelControl5.Controls.Add(this.ucReportProcessInfo1);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(0, 319);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(988, 284);
            this.panelControl5.TabIndex = 1;
            // 
            // ucStationAppeal1
            // 
            this.ucStationAppeal1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStationAppeal1.FrmBase = null;
            this.ucStationAppeal1.Location = new System.Drawing.Point(569, 2);
            this.ucStationAppeal1.Name = "ucStationAppeal1";
            this.ucStationAppeal1.Size = new System.Drawing.Size(417, 280);
            this.ucStationAppeal1.TabIndex = 1;
            // 
            // ucReportProcessInfo1
            // 
            this.ucReportProcessInfo1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucReportProcessInfo1.FrmBase = null;
            this.ucReportProcessInfo1.Location = new System.Drawing.Point(2, 2);
            this.ucReportProcessInfo1.Name = "ucReportProcessInfo1";
            this.ucReportProcessInfo1.Size = new System.Drawing.Size(567, 280);
            this.ucReportProcessInfo1.TabIndex = 0;
            // 
            // tbExpressProcess
            // 
            this.tbExpressProcess.Controls.Add(this.panelControl4);
            this.tbExpressProcess.Name = "tbExpressProcess";
            this.tbExpressProcess.Size = new System.Drawing.Size(988, 603);
            this.tbExpressProcess.Text = "Express Process";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.ucWaybillBaseInfo1);
            this.panelControl4.Controls.Add(this.ucWaybillNoSelect1);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(988, 603);
            this.panelControl4.TabIndex = 0;
            // 
            // ucWaybillBaseInfo1
            // 
            this.ucWaybillBaseInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWaybillBaseInfo1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucWaybillBaseInfo1.Location = new System.Drawing.Point(2, 197);
            this.ucWaybillBaseInfo1.Name = "ucWaybillBaseInfo1";
            this.ucWaybillBaseInfo1.Size = new System.Drawing.Size(984, 404);
            this.ucWaybillBaseInfo1.TabIndex = 1;
            // 
            // ucWaybillNoSelect1
            // 
            this.ucWaybillNoSelect1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucWaybillNoSelect1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucWaybillNoSelect1.FrmBase = null;
            this.ucWaybillNoSelect1.Location = new System.Drawing.Point(2, 2);
            this.ucWaybillNoSelect1.Name = "ucWaybillNoSelect1";
            this.ucWaybillNoSelect1.Size = new System.Drawing.Size(984, 195);
            this.ucWaybillNoSelect1.TabIndex = 0;
            // 
            // ucWaybillNoSelectNo1
            // 
            this.ucWaybillNoSelectNo1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucWaybillNoSelectNo1.FrmBase = null;
            this.ucWaybillNoSelectNo1.Location = new System.Drawing.Point(554, 17);
            this.ucWaybillNoSelectNo1.Name = "ucWaybillNoSelectNo1";
            this.ucWaybillNoSelectNo1.Size = new System.Drawing.Size(1190, 235);
            this.ucWaybillNoSelectNo1.TabIndex = 5;
            // 
            // FrmWrongProblemReport
            // 
            this.ClientSize = new System.Drawing.Size(998, 636);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmWrongProblemReport";
            this.Text = "Problem Report";
            this.Load += new System.EventHandler(this.FrmWrongProblemReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcProblemReoprt)).EndInit();
            this.tbcProblemReoprt.ResumeLayout(false);
            this.tbProblemReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.tbProlemSearch.ResumeLayout(false);
            this.tbSearchAward.ResumeLayout(false);
            this.tbLiabilitySearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.tbExpressProcess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

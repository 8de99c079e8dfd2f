/*
 * Runs a DevExpress window where a station handles one customer complaint. The window has three
 * tabs: complaint handling, waybill lookup and origin-station lookup. The constructor that takes a
 * complaint wires events from the embedded user controls back to this form. Some events close the
 * form, and others switch tabs and load waybill or station data. ProcessComplaint or BindComplaint
 * reloads the complaint by its Id, stores it in a field and pushes it into every child control.
 * ReComplaint reads that field, so one of them must run before a re-complaint. Closing the form
 * raises FrmUpgradeProcessClosing so a subscriber can refresh.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Client.ComplaintConsult;
using C5.CRM.Client.InformationSearch;
using DevExpress.XtraGrid.Columns;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Core;
using C5.CRM.Service.Contract;
using C5.CRM.Common;


namespace C5.CRM.Client.StationComplaintConsult
{
    public class FrmComplaintProcess : NORRAREL.Framework.Client.CoreManager.FrmBase
    {
        /// <summary>
        /// Holds the complaint as last fetched by ProcessComplaint or BindComplaint; it stays null
        /// until one of them runs.
        /// </summary>
        private ComplaintProblemInfo ComplaintProblemInfo;
        public FrmComplaintProcess()
            : base()
        {
            components = null;
            InitializeComponent();

            // Runs on every construction path, because the complaint constructor chains through
            // this().
            ucStationComplaint1.HideControl();
        }
        public void ShowEdit(string waybillNo)
        {
            // Invoke runs LoadView on the main form's UI thread, handing it this form, the waybill
            // number and 5.
            NORRAREL.Framework.Client.CoreManager.FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;
            ((Control)frmMainBase).Invoke(new System.Action(() =>
            {
                frmMainBase.LoadView(this, waybillNo, 5);
            }));
        }
        /// <summary> 
        /// 构造函数 
        /// </summary> 
        /// <param name="complaintProblemInfo">投诉信息</param> 
        public FrmComplaintProcess(ComplaintProblemInfo complaintProblemInfo)
            : this()
        {
            // Event wiring happens only in this constructor; a form built with the parameterless
            // constructor leaves these child events unhandled. Replying, completing and the
            // related-station close all end in Close, which also raises FrmUpgradeProcessClosing.
            ucStationRegisterReply1.Replayed += new System.Action(ColseThisTab);
            ucStationRegisterReply1.Completed += new System.Action(ColseThisTab);
            ucStationRegisterReply1.BindOftenLanguageConfig(20);
            ucStationRegisterReply1.ComplaintProblemInfo = complaintProblemInfo;
            ucStationComplaintRelatedStation1.DoClose += new System.Action(ColseThisTab);
            ucStationComplaint1.OnSaveComplaint += new System.Action(ModifyComplaint);
            ucStationComplaint1.DoSelectBillEvent += new System.Action<string>(SelectWaybillNo);
            ucStationComplaint1.DoReComplaint += new System.Action(ReComplaint);
            ucWaybillNoSelectNo1.DoClickEvent += new System.Action<StationDataCriterion>(SetStationOtherInfo);
            ucStationInfoSelect1.DoDetailsEvent += new System.Action<StationDataInfo>(SetStationDetails);
        }
        /// <summary>
        /// Exposes the update button of the inner complaint control so callers outside the form can
        /// reach it.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton UpdateButton   
        {
            get { return ucStationComplaint1.UpdateButton; }
        }
        private void ModifyComplaint()
        {
            ucStationComplaint1.UpdateComplaint();
        }
        /// <summary>
        /// 关闭当前窗口
        /// </summary>
        private void ColseThisTab()
        {
            this.Close();
        }
        /// <summary>
        /// 重新投诉
        /// </summary>
        private void ReComplaint()
        {
            // ShowDialog blocks until the re-complaint dialog closes, so the reload below sees
            // whatever that dialog changed.
            FrmStationReComplaint frmReComplaint = new FrmStationReComplaint();
            frmReComplaint.SetComplaintInfo(ComplaintProblemInfo, null);
            frmReComplaint.ShowDialog();
            // ProcessComplaint uses only the Id of cpInfo and fetches the complaint again, so the
            // form is refreshed from a second lookup.
            ComplaintProblemInfo cpInfo = this.ucStationComplaint1.GetComplaintById(ComplaintProblemInfo.Id);
            ProcessComplaint(cpInfo);
        }
        /// <summary>
        /// 切换到始发站信息页并查询站点信息
        /// </summary>
        /// <param name="criterion"></param>
        private void SetStationOtherInfo(StationDataCriterion criterion)
        {
            try
            {
                // Index 2 is xtraTabPage3, the origin-station page, given the order in which
                // InitializeComponent adds the pages.
                this.xtraTabControl1.SelectedTabPageIndex = 2;

                this.ucStationInfoSelect1.SelectStationInfo(criterion);
            }
            catch (Exception ex)
            {
                // Failures are handed to the UI exception policy instead of propagating back into
                // the control that raised the event.
                ExceptionHelper.HandleException(ex, PolicyEmnu.UIPolicy);
            }
        }

        /// <summary>
        /// 派送范围详情显示
        /// </summary>
        /// <param name="stationDataInfo"></param>
        private void SetStationDetails(StationDataInfo stationDataInfo)
        {
            try
            {
                // Fills the send-range control under the station query with the station the user
                // chose on the same tab.
                ucSendRangeSelect1.SetData(stationDataInfo);
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.UIPolicy);
            }
        }

        private void SelectWaybillNo(string waybillNo)
        {
            try
            {
                // The progress indicator is shown before the lookup; the finally block hides it
                // again even when the lookup throws.
                ShowProgress("正在加载面单信息...");

                // Index 1 is xtraTabPage2, the waybill lookup page.
                this.xtraTabControl1.SelectedTabPageIndex = 1;
                JgWaybillAllInfo info = ucWaybillNoSelectNo1.SelectWaybillNo(waybillNo);

                ucWaybillBaseInfo1.SetBillBaseAndProblemInfo(info);
            }
            catch (Exception exp)
            {
                CommonUI.HandleUIException(exp);
            }
            finally
            {
                HideProgress();
            }
        }

        public void ProcessComplaint(ComplaintProblemInfo complaintProblemInfo)
        {
            // Only the argument's Id is used; the field is replaced by the freshly fetched object,
            // and every call below reads the field.
            ComplaintProblemInfo = ucStationComplaint1.GetComplaintById(complaintProblemInfo.Id);
            ucStationComplaint1.SetComplaintData();
            ucStationRegisterReplyList1.GetComplaintStationReplay(this.ComplaintProblemInfo.Id);
            ucRegisterDetails1.SetComplaintProblemData(ComplaintProblemInfo);
            ucStationRegisterReply1.ComplaintProblemInfo = ComplaintProblemInfo;
            ucStationRegisterReply1.SetVisible();

            
            ucStationComplaintRelatedStation1.SetComplaintRelatedStations(this.ComplaintProblemInfo);

            ucComplaintEditInfo1.SetComplaintProblemData(ComplaintProblemInfo);

            //已结案，隐藏界面上的多个按钮和事件登记，...
            if (ComplaintProblemInfo.StateId == 60)
            {
                // Runs only when StateId equals 60. Nothing in this form makes these parts visible
                // again, so they stay hidden for the life of the form.
                this.ucStationComplaintRelatedStation1.HideBarManager();
                this.ucStationComplaint1.HideComplaintContent();
                this.grpAddRemark.Visible = false;
            }



        }

        /// <summary>
        /// Same sequence as ProcessComplaint, except that it calls BindComplaintData instead of
        /// SetComplaintData and passes true to SetVisible.
        /// </summary>
        public void BindComplaint(ComplaintProblemInfo complaintProblemInfo)
        {
            ComplaintProblemInfo = ucStationComplaint1.GetComplaintById(complaintProblemInfo.Id);
            ucStationComplaint1.BindComplaintData();
            ucStationRegisterReplyList1.GetComplaintStationReplay(this.ComplaintProblemInfo.Id);
            ucRegisterDetails1.SetComplaintProblemData(ComplaintProblemInfo);
            ucStationRegisterReply1.ComplaintProblemInfo = ComplaintProblemInfo;
            ucStationRegisterReply1.SetVisible(true);

            ucStationComplaintRelatedStation1.SetComplaintRelatedStations(this.ComplaintProblemInfo);

            ucComplaintEditInfo1.SetComplaintProblemData(ComplaintProblemInfo);

            //已结案，隐藏界面上的多个按钮和事件登记，...
            if (ComplaintProblemInfo.StateId == 60)
            {
                this.ucStationComplaintRelatedStation1.HideBarManager();
                this.ucStationComplaint1.HideComplaintContent();
                this.grpAddRemark.Visible = false;
            }   
        }

        #region 升级窗体关闭事件
        /// <summary>
        /// 升级单刷新 
        /// </summary>
        public event System.Action FrmUpgradeProcessClosing;

        /// <summary>
        /// Raises the event only when it has at least one subscriber.
        /// </summary>
        private void OnFrmUpgradeProcessClosing()
        {
            if (this.FrmUpgradeProcessClosing != null)
            {
                this.FrmUpgradeProcessClosing();
            }

        }
        #endregion

        /// <summary>
        /// Wired to FormClosing in InitializeComponent, so it fires on every close attempt,
        /// including the ones made by ColseThisTab.
        /// </summary>
        private void FrmComplaintProcess_FormClosing(object sender, FormClosingEventArgs e)
        {
            OnFrmUpgradeProcessClosing();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。 
        /// </summary> 
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param> 
        protected override void Dispose(bool disposing)
        {
            // components is set to null in the constructor and InitializeComponent never assigns
            // it, so only base.Dispose does work here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private C5.CRM.Client.StationComplaintConsult.UcStationComplaint ucStationComplaint1;
        private DevExpress.XtraEditors.GroupControl grpAddRemark;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private C5.CRM.Client.StationComplaintConsult.UcStationRegisterReply ucStationRegisterReply1;
        private UcStationRegisterReplyList ucStationRegisterReplyList1;
        /// <summary>
        /// Holds xtraTabPage1, xtraTabPage2 and xtraTabPage3, added in that order, which gives them
        /// the indices 0, 1 and 2 that the handlers select.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private ucWaybillNoSelectNo ucWaybillNoSelectNo1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private UcStationInfoSelect ucStationInfoSelect1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private UcStationComplaintEditInfo ucComplaintEditInfo1;
        private UcStationComplaintRelatedStation ucStationComplaintRelatedStation1;
        private C5.CRM.Client.InformationSearch.UcWaybillBaseInfo ucWaybillBaseInfo1;
        private UcRegisterDetails ucRegisterDetails1;
        private DevExpress.XtraTab.XtraTabPage xtpReComplaint;
        private UcSendRangeSelect ucSendRangeSelect1;


        /// <summary> 
        /// 设计器支持所需的方法 － 不要 
        /// 使用代码编辑器修改此方法的内容。 
        /// </summary> 
        private void InitializeComponent()
        {
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.ucStationRegisterReplyList1 = new C5.CRM.Client.StationComplaintConsult.UcStationRegisterReplyList();
            this.grpAddRemark = new DevExpress.XtraEditors.GroupControl();
            this.ucStationRegisterReply1 = new C5.CRM.Client.StationComplaintConsult.UcStationRegisterReply();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.ucStationComplaintRelatedStation1 = new C5.CRM.Client.StationComplaintConsult.UcStationComplaintRelatedStation();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ucRegisterDetails1 = new C5.CRM.Client.StationComplaintConsult.UcRegisterDetails();
            this.ucComplaintEditInfo1 = new C5.CRM.Client.StationComplaintConsult.UcStationComplaintEditInfo();
            this.ucStationComplaint1 = new C5.CRM.Client.StationComplaintConsult.UcStationComplaint();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.ucWaybillBaseInfo1 = new C5.CRM.Client.InformationSearch.UcWaybillBaseInfo();
            this.ucWaybillNoSelectNo1 = new C5.CRM.Client.InformationSearch.ucWaybillNoSelectNo();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.ucSendRangeSelect1 = new C5.CRM.Client.InformationSearch.UcSendRangeSelect();
            this.ucStationInfoSelect1 = new C5.CRM.Client.InformationSearch.UcStationInfoSelect();
            this.xtpReComplaint = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAddRemark)).BeginInit();
            this.grpAddRemark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtpReComplaint.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.ucStationRegisterReplyList1);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Location = new System.Drawing.Point(668, 190);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(410, 434);
            this.groupControl4.TabIndex = 2;
            this.groupControl4.Text = "站点答复登记";
            // 
            // ucStationRegisterReplyList1
            // 
            this.ucStationRegisterReplyList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStationRegisterReplyList1.FrmBase = null;
            this.ucStationRegisterReplyList1.Location = new System.Drawing.Point(2, 22);
            this.ucStationRegisterReplyList1.Name = "ucStationRegisterReplyList1";
            this.ucStationRegisterReplyList1.Size = new System.Drawing.Size(406, 410);
            this.ucStationRegisterReplyList1.TabIndex = 0;
            // 
            // grpAddRemark
            // 
            this.grpAddRemark.Controls.Add(this.ucStationRegisterReply1);
            this.grpAddRemark.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpAddRemark.Location = new System.Drawing.Point(668, 0);
            this.grpAddRemark.Name = "grpAddRemark";
            this.grpAddRemark.Size = new System.Drawing.Size(410, 190);
            this.grpAddRemark.TabIndex = 1;
            this.grpAddRemark.Text = "电话登记";
            // 
            // ucStationRegisterReply1
            // 
            this.ucStationRegisterReply1.ComplaintProblemInfo = null;
            this.ucStationRegisterReply1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStationRegisterReply1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucStationRegisterReply1.FrmBase = null;
            this.ucStationRegisterReply1.Location = new System.Drawing.Point(2, 22);
            this.ucStationRegisterReply1.Name = "ucStationRegisterReply1";
            this.ucStationRegisterReply1.Size = new System.Drawing.Size(406, 166);
            this.ucStationRegisterReply1.TabIndex = 0;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.groupControl1);
            this.groupControl2.Controls.Add(this.ucStationComplaint1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(668, 624);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "客户投诉信息";
            // 
            // ucStationComplaintRelatedStation1
            // 
            this.ucStationComplaintRelatedStation1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucStationComplaintRelatedStation1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucStationComplaintRelatedStation1.FrmBase = null;
            this.ucStationComplaintRelatedStation1.Location = new System.Drawing.Point(2, 22);
            this.ucStationComplaintRelatedStation1.Name = "ucStationComplaintRelatedStation1";
            this.ucStationComplaintRelatedStation1.Size = new System.Drawing.Size(660, 122);
            this.ucStationComplaintRelatedStation1.TabIndex = 3;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ucComplaintEditInfo1);
            this.groupControl1.Controls.Add(this.ucStationComplaintRelatedStation1);
            this.groupControl1.Controls.Add(this.ucRegisterDetails1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(2, 389);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(664, 233);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "登记&处理";
            // 
            // ucRegisterDetails1
            // 
            this.ucRegisterDetails1.AutoScroll = true;
            this.ucRegisterDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRegisterDetails1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucRegisterDetails1.FrmBase = null;
            this.ucRegisterDetails1.Location = new System.Drawing.Point(2, 22);
            this.ucRegisterDetails1.Name = "ucRegisterDetails1";
            this.ucRegisterDetails1.Size = new System.Drawing.Size(660, 209);
            this.ucRegisterDetails1.TabIndex = 1;
            // 
            // ucComplaintEditInfo1
            // 
            this.ucComplaintEditInfo1.AutoScroll = true;
            this.ucComplaintEditInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucComplaintEditInfo1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucComplaintEditInfo1.FrmBase = null;
            this.ucComplaintEditInfo1.Location = new System.Drawing.Point(2, 144);
            this.ucComplaintEditInfo1.Name = "ucComplaintEditInfo1";
            this.ucComplaintEditInfo1.Size = new System.Drawing.Size(660, 87);
            this.ucComplaintEditInfo1.TabIndex = 0;
            // 
            // ucStationComplaint1
            // 
            this.ucStationComplaint1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucStationComplaint1.FrmBase = null;
            this.ucStationComplaint1.Location = new System.Drawing.Point(2, 22);
            this.ucStationComplaint1.Name = "ucStationComplaint1";
            this.ucStationComplaint1.Size = new System.Drawing.Size(664, 308);
            this.ucStationComplaint1.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1084, 653);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage1);
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage2);
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage3);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.groupControl4);
            this.xtraTabPage1.Controls.Add(this.grpAddRemark);
            this.xtraTabPage1.Controls.Add(this.groupControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1078, 624);
            this.xtraTabPage1.Text = "客户投诉信息";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.ucWaybillBaseInfo1);
            this.xtraTabPage2.Controls.Add(this.ucWaybillNoSelectNo1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1078, 624);
            this.xtraTabPage2.Text = "查询面单信息";
            // 
            // ucWaybillBaseInfo1
            // 
            this.ucWaybillBaseInfo1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucWaybillBaseInfo1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucWaybillBaseInfo1.Location = new System.Drawing.Point(0, 235);
            this.ucWaybillBaseInfo1.Name = "ucWaybillBaseInfo1";
            this.ucWaybillBaseInfo1.Size = new System.Drawing.Size(1078, 175);
            this.ucWaybillBaseInfo1.TabIndex = 1;
            // 
            // ucWaybillNoSelectNo1
            // 
            this.ucWaybillNoSelectNo1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucWaybillNoSelectNo1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucWaybillNoSelectNo1.FrmBase = null;
            this.ucWaybillNoSelectNo1.Location = new System.Drawing.Point(0, 0);
            this.ucWaybillNoSelectNo1.Name = "ucWaybillNoSelectNo1";
            this.ucWaybillNoSelectNo1.Size = new System.Drawing.Size(1078, 235);
            this.ucWaybillNoSelectNo1.TabIndex = 0;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.ucSendRangeSelect1);
            this.xtraTabPage3.Controls.Add(this.ucStationInfoSelect1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1078, 624);
            this.xtraTabPage3.Text = "始发站信息";
            // 
            // ucSendRangeSelect1
            // 
            this.ucSendRangeSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSendRangeSelect1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucSendRangeSelect1.FrmBase = null;
            this.ucSendRangeSelect1.Location = new System.Drawing.Point(0, 172);
            this.ucSendRangeSelect1.Name = "ucSendRangeSelect1";
            this.ucSendRangeSelect1.Size = new System.Drawing.Size(1078, 452);
            this.ucSendRangeSelect1.TabIndex = 1;
            // 
            // ucStationInfoSelect1
            // 
            this.ucStationInfoSelect1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucStationInfoSelect1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucStationInfoSelect1.FrmBase = null;
            this.ucStationInfoSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucStationInfoSelect1.Name = "ucStationInfoSelect1";
            this.ucStationInfoSelect1.Size = new System.Drawing.Size(1078, 172);
            this.ucStationInfoSelect1.TabIndex = 0;
            // 
            // xtpReComplaint
            // 
            this.xtpReComplaint.Name = "xtpReComplaint";
            this.xtpReComplaint.Size = new System.Drawing.Size(1078, 624);
            this.xtpReComplaint.Text = "投诉升级";
            // 
            // FrmComplaintProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 653);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FrmComplaintProcess";
            this.Text = "客户投诉消息处理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmComplaintProcess_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpAddRemark)).EndInit();
            this.grpAddRemark.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtpReComplaint.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

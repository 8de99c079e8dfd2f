/*
 * Hosts the arbitration-problem editing control in a main-window tab and sets it up for one of
 * several entry paths. Each public Show method makes the waybill box read-only, disables the
 * search button, loads this form into the main window through Invoke, fills the control from the
 * caller's data, and then tags the control with a queryType and formUrl. OnNotify does the same
 * work from a pushed message, branching on its Type. The Load handlers connect the control's
 * update and close events back to this form, and close() posts HandleRefreshForm to the first open
 * form after closing.
 */
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using System;
using NORRAREL.Framework.Client.CoreManager;
using System.Windows.Forms;
using System.Collections.Generic;
using NORRAREL.Framework.Client.Net;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    /// <summary>
    /// 仲裁问题修改
    /// </summary>
    [View("ArbitrationProblem/FrmUpdateArbitrationReportNew")]
    public class FrmUpdateArbitrationReportNew : FrmBase
    {
        /// <summary>
        /// Set in the constructor to the first entry of Application.OpenForms, then used by close()
        /// to send the refresh callback to that form's UI thread.
        /// </summary>
        System.Windows.Forms.Form m_parent = null;
        public FrmUpdateArbitrationReportNew()
        {
            m_parent = System.Windows.Forms.Application.OpenForms[0];
            InitializeComponent();
        }
        //窗体加载事件委托
        private void FrmArbitrationReport_Load(object sender, EventArgs e)
        {
            // The subscription is made on Load, so the control's update event only closes this
            // form once Load has run.
            UcArbitrationOfficeAdd1.DoArbitrationUpdateEvent += close;
        }
        //close后的刷新操作
        public event Action<object, EventArgs> HandleRefreshForm;
        public void close()
        {
            this.Close();
            // BeginInvoke queues the call without waiting, so close() returns without blocking on
            // the refresh handlers.
            m_parent.BeginInvoke(HandleRefreshForm, new object[] { null, null });
        }
        //用于请求界面类型为3的
        public void ShowEdit(ProblemApplyInfo applyInfo)
        {
            NORRAREL.Framework.Client.CoreManager.FrmMainBase frm = NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain;
            UcArbitrationOfficeAdd1.txtWaybillNo.Properties.ReadOnly = true;
            UcArbitrationOfficeAdd1.BtnSearch.Enabled = false;
            // Invoke runs LoadView on the main form's thread and waits for it, so the view is
            // loaded with the waybill number before SetValue fills the control.
            frm.Invoke((Action)delegate { frm.LoadView(this, applyInfo.WaybillNo, 4); });
            UcArbitrationOfficeAdd1.SetValue(applyInfo);
            // The tags are written after the data is loaded. ShowEdit and ShowEditNew set the same
            // queryType 3 and formUrl and differ only in which setter fills the control.
            UcArbitrationOfficeAdd1.queryType = 3;
            UcArbitrationOfficeAdd1.formUrl = "CAUI.ShowEdit";
        }

        //用于请求界面类型为3的
        public void ShowEditNew(ProblemApplyResponseInfo info,string WaybillNo)
        {
            NORRAREL.Framework.Client.CoreManager.FrmMainBase frm = NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain;
            UcArbitrationOfficeAdd1.txtWaybillNo.Properties.ReadOnly = true;
            UcArbitrationOfficeAdd1.BtnSearch.Enabled = false;
            frm.Invoke((Action)delegate { frm.LoadView(this, WaybillNo, 4); });
            UcArbitrationOfficeAdd1.SetValueNew(info);
            UcArbitrationOfficeAdd1.queryType = 3;
            UcArbitrationOfficeAdd1.formUrl = "CAUI.ShowEdit";
        }

        //用于请求界面类型为4的
        public void ShowEdits(ProblemApplyInfo applyInfo, IList<InsuredPictureInfo> list)
        {
            NORRAREL.Framework.Client.CoreManager.FrmMainBase frm = NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain;
            UcArbitrationOfficeAdd1.txtWaybillNo.Properties.ReadOnly = true;
            UcArbitrationOfficeAdd1.BtnSearch.Enabled = false;
            frm.Invoke((Action)delegate { frm.LoadView(this, applyInfo.WaybillNo, 4); });
            // Follows the same path as ShowEdit, but calls the SetValue overload that takes the
            // "Insure" string and tags the control with queryType 4.
            UcArbitrationOfficeAdd1.SetValue(applyInfo, "Insure");
            UcArbitrationOfficeAdd1.queryType = 4;
            UcArbitrationOfficeAdd1.formUrl = "CAUI.ShowEdits";
        }
        //添加从无忧申请为下一步操作
        public void ShowEditByWorryFree(ArbitrationWorrySearch WorryInfo, List<PictureInfo> picDatas, ReplyContentInsert replyContentInsert)
        {
            NORRAREL.Framework.Client.CoreManager.FrmMainBase frm = NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain;
            UcArbitrationOfficeAdd1.txtWaybillNo.Properties.ReadOnly = true;
            UcArbitrationOfficeAdd1.BtnSearch.Enabled = false;
            frm.Invoke((Action)delegate { frm.LoadView(this, WorryInfo.WaybillNo, 4); });
            // This path uses queryType 2, the same value that OnNotify sets in its "claim" branch.
            UcArbitrationOfficeAdd1.SetValueByWorryFree(WorryInfo, picDatas, replyContentInsert);
            UcArbitrationOfficeAdd1.queryType = 2;
            UcArbitrationOfficeAdd1.formUrl = "CAUI.ShowEditByWorryFree";
        }

        //返回修订的界面
        public void ShowWorryDataRevision(A_ProblemApply applyInfo, IList<ProblemApplyPicInfo> picDatas,string queryType)
        {
            NORRAREL.Framework.Client.CoreManager.FrmMainBase frm = NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain;
            UcArbitrationOfficeAdd1.txtWaybillNo.Properties.ReadOnly = true;
            UcArbitrationOfficeAdd1.BtnSearch.Enabled = false;
            frm.Invoke((Action)delegate { frm.LoadView(this, applyInfo.WaybillNo, 4); });
            // The caller's queryType string goes to SetWorryDataRevision, and the control's own
            // queryType field is then set to 5, so the two values are separate.
            UcArbitrationOfficeAdd1.SetWorryDataRevision(applyInfo, picDatas, queryType);
            UcArbitrationOfficeAdd1.formUrl = "CAUI.ShowWorryDataRevision";
            UcArbitrationOfficeAdd1.queryType = 5;
        }
       

        //修改界面从放弃单独送达跳转到完善放弃
        public void ArbitrationOfficePerfectByFa(ProblemApplyInfo ProInfo)
        {
            // Any exception from loading the view or filling the control shows a notice and closes
            // this form.
            try
            {
                FrmMainBase frm = NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain;
                UcArbitrationOfficeAdd1.txtWaybillNo.Properties.ReadOnly = true;
                UcArbitrationOfficeAdd1.BtnSearch.Enabled = false;
                frm.Invoke((Action)delegate { frm.LoadView(this, ProInfo.WaybillNo, 4); });
                UcArbitrationOfficeAdd1.ArbitrationOfficePerfectByFaJian(ProInfo);
                UcArbitrationOfficeAdd1.formUrl = "CAUI.ArbitrationOfficePerfectByFa";
                UcArbitrationOfficeAdd1.queryType = 3;
            }
            catch (Exception)
            {
                CommonUI.ShowNoticeMessageBox("跳转完善/放弃界面失败");
                this.Close();
            }

        }
        //修改界面为变更界面
        public void ShowEditChangeType(ProblemApplyInfo applyInfo)
        {
            NORRAREL.Framework.Client.CoreManager.FrmMainBase frm = NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain;
            UcArbitrationOfficeAdd1.txtWaybillNo.Properties.ReadOnly = true;
            UcArbitrationOfficeAdd1.BtnSearch.Enabled = false;
            frm.Invoke((Action)delegate { frm.LoadView(this, applyInfo.WaybillNo, 4); });
            // Only the read-only setup, the view load and the ChangeType call happen here; the
            // control's queryType and formUrl keep whatever values they already had.
            UcArbitrationOfficeAdd1.ChangeType(applyInfo);
        }



        //关闭跳转
        private void HandleClose(object sender, EventArgs e) {
            // Bound to the control's HandleClose event in FrmUpdateArbitrationReport_Load. Unlike
            // close(), it closes without raising HandleRefreshForm.
            this.Close();
        }

        private void FrmUpdateArbitrationReport_Load(object sender, System.EventArgs e)
        {
            UcArbitrationOfficeAdd1.HandleClose += HandleClose;
        }

        //自动跳转界面方法
        public override void OnNotify(object[] append, string msgtype)
        {
            try
            {
                // append[0] is serialised to JSON and parsed back as TraceStepResponse, which
                // converts whatever object the sender passed. An empty append array or a failed
                // conversion ends in the outer catch.
                TraceStepResponse data = NORRAREL.Framework.Client.Net.DataConvert.JsonToType<TraceStepResponse>(NORRAREL.Framework.Client.Net.DataConvert.TypeToJson(append[0]));
                // A null result, an empty Id or an empty Type leaves the form unchanged.
                if (data != null && !string.IsNullOrEmpty(data.Id))
                {
                    if (!string.IsNullOrEmpty(data.Type))
                    {
                        //问题件
                        if (data.Type == "ao")
                        {
                            try
                            {
                                ProblemApplyInfo ProInfo = new ProblemApplyInfo();
                                ProblemApplyResponseInfo info = new ProblemApplyResponseInfo();
                                info = new AoCommonHelper().SearchPcProblemApplyInfo(data.Id, null);
                                // If the lookup by Id gives null, nothing is set and the form
                                // stays open as it is.
                                if (info != null)
                                {
                                    UcArbitrationOfficeAdd1.txtWaybillNo.Properties.ReadOnly = true;
                                    UcArbitrationOfficeAdd1.BtnSearch.Enabled = false;
                                    ProInfo = info.ProblemApplyInfo;
                                    // ProInfo is the lookup result's ProblemApplyInfo, so that
                                    // record fills the control, and the tab name comes
                                    // from ProInfo.WaybillNo.
                                    UcArbitrationOfficeAdd1.ArbitrationOfficePerfectByFaJian(ProInfo);
                                    UcArbitrationOfficeAdd1.formUrl = "ArbitrationOfficePerfectByFa";
                                    UcArbitrationOfficeAdd1.queryType = 3;
                                    FrmMainBase frm = NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain;
                                    // Relabels this form's tab with the waybill number, instead of
                                    // calling LoadView as the Show methods do.
                                    frm.SetTabPageName(this, ProInfo.WaybillNo);
                                }

                            }
                            catch (Exception)
                            {
                                // Failures in this branch show their own message and close the
                                // form, so the outer catch is not reached.
                                CommonUI.ShowNoticeMessageBox("共享一站式跳转完善/放弃界面失败");
                                this.Close();
                            }

                        }
                        //无忧
                        else if (data.Type == "claim")
                        {

                            // Only the Id is passed on to the control. Unlike the "ao" branch, the
                            // waybill box and search button are left as they are.
                            UcArbitrationOfficeAdd1.SetValueByWorryFreeByWeb(data.Id);
                            UcArbitrationOfficeAdd1.queryType = 2;
                            UcArbitrationOfficeAdd1.formUrl = "ToArbitrationOfficeByWeb";
                        }
                        //放弃
                        else
                        {
                            // Any other non-empty Type closes the form.
                            this.Close();
                        }
                    }
                }
            }
            catch (Exception)
            {
                CommonUI.ShowNoticeMessageBox("无忧跳转完善仲裁界面失败");
                this.Close();
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only base.Dispose
            // runs.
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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();

            this.UcArbitrationOfficeAdd1 = new CRM.Client.ArbitrationOffice.CAUI.UcCAArbitrationOfficeAdd();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();

            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.UcArbitrationOfficeAdd1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1187, 750);
            this.panelControl2.TabIndex = 273;
            // 
            // UcArbitrationOfficeAdd1
            // 
            this.UcArbitrationOfficeAdd1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UcArbitrationOfficeAdd1.Info = null;
            this.UcArbitrationOfficeAdd1.Location = new System.Drawing.Point(2, 2);
            this.UcArbitrationOfficeAdd1.Name = "UcArbitrationOfficeAdd1";
            this.UcArbitrationOfficeAdd1.Size = new System.Drawing.Size(1183, 746);
            this.UcArbitrationOfficeAdd1.TabIndex = 0;
            // 
            // FrmUpdateArbitrationReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1187, 750);
            this.Controls.Add(this.panelControl2);
            this.Name = "FrmUpdateArbitrationReport";
            this.Text = "修改仲裁问题件上报";
            this.Load += new System.EventHandler(FrmArbitrationReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();

            this.Load += new System.EventHandler(this.FrmUpdateArbitrationReport_Load);
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// The single editing control that every entry method drives; InitializeComponent creates
        /// it and docks it inside panelControl2.
        /// </summary>
        private UcCAArbitrationOfficeAdd UcArbitrationOfficeAdd1;
    }
}

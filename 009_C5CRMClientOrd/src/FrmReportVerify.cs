/*
 * Shows one order report for verification and saves the verifier's decision. ShowEdit must run
 * first: it stores the report, fills the details control, and for states 40 and 50 loads the
 * existing verification record into the verify control. It then asks the main form to display this
 * form and wires the control's save and cancel events. Save takes one of two paths by state. Any
 * other state inserts a new verification and stamps the report's state and update fields from the
 * entry and the logged-in user. States 40 and 50 send an update with both the edited entry and the
 * record loaded earlier.
 */
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.IService;
using NORRAREL.Framework.Client.Net;
using C5.Common;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.Ord
{
    public class FrmReportVerify : FrmBase
    {

        /// <summary>
        /// The report under verification is set by ShowEdit, and Save's insert path writes to this
        /// same object.
        /// </summary>
        private OrderReportInfo orderReportInfo;
        public OrderReportInfo OrderReportInfo
        {
            get { return orderReportInfo; }
            set { orderReportInfo = value; }
        }

        /// <summary>
        /// The record fetched in ShowEdit stays null when the report is not in state 40 or 50 or
        /// when Find returns null. Save's update path passes it as the third argument.
        /// </summary>
        ReportVerifyInfo reportVerifyInfo;
        public ReportVerifyInfo ReportVerifyInfo
        {
            get { return reportVerifyInfo; }
            set { reportVerifyInfo = value; }
        }

        private System.ComponentModel.IContainer components;
        private UcReportDetails ucReportDetails1;
        private UcVerify ucVerify1;

        public FrmReportVerify()
        {
            InitializeComponent();

        }

        public void ShowEdit(OrderReportInfo orderReportInfo)
        {
            OrderReportInfo = orderReportInfo;
            ucReportDetails1.SetReportInfo(orderReportInfo);
            //若该单据不是刚上报状态，重新获取审批信息
            if (OrderReportInfo.ReportState == 40 || OrderReportInfo.ReportState == 50)
            {
                // An exception from this lookup is not caught here and reaches ShowEdit's caller.
                ReportVerifyInfo reportVerifyInfo =
                   ServiceInvoker.Invoke<ICalderenOrderService, ReportVerifyInfo>(service => service.Find(OrderReportInfo), ModuleName.CRM);
                //返回结果不为空，说明存在审核信息
                if (reportVerifyInfo != null)
                {
                    ReportVerifyInfo = reportVerifyInfo;
                    ucVerify1.SetData(reportVerifyInfo);
                }
            }
            FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;
            // LoadView runs through Invoke on the main form, so it runs on that form's UI thread
            // even when ShowEdit is called from another thread.
            frmMainBase.Invoke(new Action(() =>
            {
                frmMainBase.LoadView(this, orderReportInfo.OrderNO, ViewType.TableDetail);
            }));
            ucVerify1.DoSave += Save;
            ucVerify1.DoCancel += Cancel;
        }

        public void Save()
        {
            //审核
            if (OrderReportInfo.ReportState != 40 && OrderReportInfo.ReportState != 50)
            {
                // This uses the same empty-content rule as the update path, so a null CheckContent
                // is not rejected.
                ReportVerifyInfo reportVerifyInfo = ucVerify1.ReportVerifyInfo;
                if (reportVerifyInfo.CheckContent == string.Empty)
                {
                    CommonUI.ShowErrorMessageBox("险情处理意见不能为空！");
                    return;
                }
                // The entry is linked to this report's ID before it is sent.
                reportVerifyInfo.OrderReportID = OrderReportInfo.ID;
                // The state and all five update fields are kept so they can be put back if the
                // insert fails.
                var oldReportState = OrderReportInfo.ReportState;
                var oldUpdateUserCode = OrderReportInfo.UpdateUserCode;
                var oldUpdateUserName = OrderReportInfo.UpdateUserName;
                var oldUpdateStationCode = OrderReportInfo.UpdateStationCode;
                var oldUpdateStationName = OrderReportInfo.UpdateStationName;
                var oldUpdateTime = OrderReportInfo.UpdateTime;
                bool saved = false;
                // The entry's CheckFlag becomes the report's new state. For example, a flag of 40
                // means a later ShowEdit on this report fetches the stored verification and Save
                // takes the update path.
                OrderReportInfo.ReportState = reportVerifyInfo.CheckFlag;
                OrderReportInfo.UpdateUserCode = AuthManager.AuthUserInfo.LoginName;
                OrderReportInfo.UpdateUserName = AuthManager.AuthUserInfo.UserName;
                OrderReportInfo.UpdateStationCode = AuthManager.AuthUserInfo.StationId;
                OrderReportInfo.UpdateStationName = AuthManager.AuthUserInfo.StationName;
                OrderReportInfo.UpdateTime = CoreTime.SystemTime;



                try
                {
                    ServiceInvoker.Invoke<ICalderenOrderService>(service => service.InsertReportVerify(reportVerifyInfo, OrderReportInfo), ModuleName.CRM);
                    // saved turns true only after Invoke returns, so a failure in the service call
                    // restores the old values. A failure in ShowMessageBox or Close keeps the new
                    // ones.
                    saved = true;
                    CommonUI.ShowMessageBox("险情审核完毕！");
                    this.Close();
                }
                catch (Exception ex)
                {
                    if (!saved)
                    {
                        OrderReportInfo.ReportState = oldReportState;
                        OrderReportInfo.UpdateUserCode = oldUpdateUserCode;
                        OrderReportInfo.UpdateUserName = oldUpdateUserName;
                        OrderReportInfo.UpdateStationCode = oldUpdateStationCode;
                        OrderReportInfo.UpdateStationName = oldUpdateStationName;
                        OrderReportInfo.UpdateTime = oldUpdateTime;
                    }
                    ExceptionHelper.HandleException(ex);
                }
            }
            //修改
            else
            {
                ReportVerifyInfo reportVerifyInfo = ucVerify1.ReportVerifyInfo;
                if (reportVerifyInfo.CheckContent == string.Empty)
                {
                    CommonUI.ShowErrorMessageBox("险情处理意见不能为空！");
                    return;
                }
                try
                {
                    // The control's edited entry and the record loaded in ShowEdit are both sent.
                    // The report's own fields are not changed on this path, and if Find returned
                    // null the third argument is null.
                    ServiceInvoker.Invoke<ICalderenOrderService>(service => service.UpdateVerify(OrderReportInfo, reportVerifyInfo, ReportVerifyInfo), ModuleName.CRM);
                    CommonUI.ShowMessageBox("险情已更新！");
                    this.Close();
                }
                catch (Exception ex)
                {
                    // On failure the form stays open with the user's entry still in the control.
                    ExceptionHelper.HandleException(ex);
                }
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

        /// <summary>
        /// The details control is docked to the top at a height of 412, and the verify control
        /// fills the remaining 200 of the 612-pixel client height.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucReportDetails1 = new UcReportDetails();
            this.ucVerify1 = new UcVerify();
            this.SuspendLayout();
            // 
            // ucReportDetails1
            // 
            this.ucReportDetails1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucReportDetails1.FrmBase = null;
            this.ucReportDetails1.Location = new System.Drawing.Point(0, 0);
            this.ucReportDetails1.Name = "ucReportDetails1";
            this.ucReportDetails1.Size = new System.Drawing.Size(778, 412);
            this.ucReportDetails1.TabIndex = 0;
            // 
            // ucVerify1
            // 
            this.ucVerify1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucVerify1.FrmBase = null;
            this.ucVerify1.Location = new System.Drawing.Point(0, 412);
            this.ucVerify1.Name = "ucVerify1";
            this.ucVerify1.Size = new System.Drawing.Size(778, 200);
            this.ucVerify1.TabIndex = 1;
            // 
            // FrmReportVerify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 612);
            this.Controls.Add(this.ucVerify1);
            this.Controls.Add(this.ucReportDetails1);
            this.Name = "FrmReportVerify";
            this.Text = "险情审核";
            this.ResumeLayout(false);
        }
    }
}

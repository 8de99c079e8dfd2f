/*
 * A complaint-entry user control for TTS messages that fills the inherited form from two shared
 * properties: TTSMessageInfo, which the caller must set, and ComplaintProblemInfo, which
 * GetComplaintById loads from the CRM service. Both fetch methods show an error box and return
 * null when the service returns nothing; exceptions go to CommonUI.HandleUIException and also
 * yield null. On Load, SetComplaintData copies message fields into the controls and resolves send
 * and duty stations through OrgDataService. Changes to the big and small problem category combos
 * resize pnlBaseProblem and clear the employee fields unless the small category matches one of
 * three keywords.
 */
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors.Repository;
using System;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;

using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.Common;
using NORRAREL.Framework.Utility;
using DevExpress.XtraEditors;
using System.Collections.Generic;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public class UcTTSMessageComplaint : UcTTSComplaintBase
    {
        /// <summary>
        /// Designer container, disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UcTTSMessageComplaint()
        {
            InitializeComponent();
        }

        #region 投诉信息属性

        /// <summary>
        /// Read by SetComplaintData on Load, so it must be assigned beforehand; GetTTSComplaintById
        /// returns a value but does not store it here.
        /// </summary>
        public TTSMessageInfo TTSMessageInfo
        {
            get;
            set;
        }
        #endregion

        #region 回访时获取TTS投诉信息

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TTSMessageInfo GetTTSComplaintById(string id)
        {
            try
            {
                TTSMessageCriterion criterion = new TTSMessageCriterion();
                criterion.Id = id;

                // The criterion filters by Id only.
                IList<TTSMessageInfo> list = ServiceInvoker.Invoke<IComplaintConsultService, IList<TTSMessageInfo>>(service => service.GetTTSMessageData(criterion), ModuleName.CRM);

                // A null list and an empty list are handled the same way: the user sees an error
                // box and gets null.
                if (list == null || list.Count < 1)
                {
                    CommonUI.ShowErrorMessageBox("获取客户投诉信息失败，请重新操作！");
                    return null;
                }

                // If several rows match the id, only the first is used.
                return list[0];
            }
            catch (Exception ex)
            {
                // After the exception is handled, control falls through to the final return null.
                CommonUI.HandleUIException(ex);
            }

            return null;
        }

        #endregion

        #region 根据id获取投诉信息

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ComplaintProblemInfo GetComplaintById(string id)
        {
            try
            {
                // The result is stored before it is checked, so a null reply also replaces any
                // earlier ComplaintProblemInfo.
                this.ComplaintProblemInfo = ServiceInvoker.Invoke<IComplaintConsultService, ComplaintProblemInfo>(service => service.GetComplaintProblemById(id), ModuleName.CRM);

                if (ComplaintProblemInfo == null)
                {
                    CommonUI.ShowErrorMessageBox("获取客户投诉信息失败，请重新操作！");
                    return null;
                }

                return ComplaintProblemInfo;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

            return null;
        }
        #endregion

        //页面加载绑定数据
        #region 页面加载
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UcTTSMessageComplaint_Load(object sender, EventArgs e)
        {
            this.SetComplaintData();
        }

        #endregion

        #region 处理数据

        //绑定投诉单属性信息
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetComplaintData()
        {

            // When TTSMessageInfo is null, this block is skipped, but the duty-station loop below
            // still runs.
            if (this.TTSMessageInfo != null)
            {
                this.txtWaybillNo.Text = this.TTSMessageInfo.WaybillNo;
                this.txtWaybillNo.Properties.ReadOnly = true;
                this.cmbBigProblem.EditValue = this.TTSMessageInfo.BigProblemId;
                this.cmbComplaintSource.Properties.ReadOnly = true;
                this.txtTelephone.Text = this.TTSMessageInfo.MessagePhone;
                this.lklbTotalCount.Text = this.TTSMessageInfo.MessageCount.ToString();
                // StateId is mapped to the status enum, while ComplaintType is always set to the
                // enum member with value 1.
                this.ComplaintProcessStatus = EnumHelper.GetEnumByValue<ComplaintProcessStatus>(this.TTSMessageInfo.StateId);
                this.ComplaintType = EnumHelper.GetEnumByValue<ComplaintType>(1);
                // Expects MessageTime to have a value and shows it as year-month-day with 24-hour
                // time.
                this.labComplaintTime.Text = this.TTSMessageInfo.MessageTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                if (!string.IsNullOrEmpty(this.TTSMessageInfo.SendStationCode))
                {
                    this.SetSendStation(this.TTSMessageInfo.SendStationCode);
                }
            }

            if (this.ComplaintProblemInfo != null && this.ComplaintProblemInfo.ComplaintStations != null)
            {
                foreach (var s in this.ComplaintProblemInfo.ComplaintStations)
                {
                    // A station is skipped only when both flags are nonzero. For example, flags
                    // (1,1) are skipped and (1,0) is used. Each station that is used overwrites
                    // the duty station, so the last one wins.
                    if (s.ComplaintFlag != 0 && s.SendStationFlag != 0)
                    {
                        continue;
                    }
                    this.SetDutyStation(s.LiablityStationCode);
                }
            }
        }

        //设置发件网点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSendStation(string code)
        {
            // The NAME column is shown as text, and the whole row is kept in Tag.
            DataRowView drv = OrgDataService.FindOrgByCode(code);

            autotxtSendStation.Text = drv["NAME"] as string;
            autotxtSendStation.Tag = drv;
        }

        //设置责任网点
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetDutyStation(string code)
        {
            DataRowView drv = OrgDataService.FindOrgByCode(code);

            autotxtDutyStation.Text = drv["NAME"] as string;

            autotxtDutyStation.Tag = drv;
        }

        //大分类改变触发
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // If the small category contains any of the three keywords, the panel is set to height
            // 92 and the employee fields are left as they are. Otherwise the panel shrinks to 69,
            // the employee labels turn black, and the employee code and name are cleared.
            if (this.cmbSmallProblem.Text.Contains("扣费") || this.cmbSmallProblem.Text.Contains("罚款") || this.cmbSmallProblem.Text.Contains("搭班车扫描丢包"))
            {
                this.pnlBaseProblem.Height = 92;
                return;
            }

            this.pnlBaseProblem.Height = 69;
            this.labEmpCode.ForeColor = Color.Black;
            this.labEmpName.ForeColor = Color.Black;
            this.txtEmpCode.Text = string.Empty;
            this.txtEmpName.Text = string.Empty;
        }

        //小分类改变触发
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbSmallProblem_EditValueChanged(object sender, EventArgs e)
        {
            // Unlike the big-category handler, this one acts only when the big category text
            // contains this category name; otherwise it changes nothing.
            if (this.cmbBigProblem.Text.Contains("员工违规类"))
            {
                if (this.cmbSmallProblem.Text.Contains("扣费") || this.cmbSmallProblem.Text.Contains("罚款") || this.cmbSmallProblem.Text.Contains("搭班车扫描丢包"))
                {
                    this.pnlBaseProblem.Height = 92;
                    return;
                }

                this.pnlBaseProblem.Height = 69;
                this.labEmpCode.ForeColor = Color.Black;
                this.labEmpName.ForeColor = Color.Black;
                this.txtEmpCode.Text = string.Empty;
                this.txtEmpName.Text = string.Empty;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and SuspendLayout batch the property changes until the matching EndInit and
        /// ResumeLayout calls at the end. Casting to ButtonEdit reaches the Properties of the
        /// auto-complete boxes. The combo change handlers and the Load handler are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.chkDuty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((ButtonEdit)this.autotxtDutyStation).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((ButtonEdit)this.autotxtSendStation).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMsgContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((ButtonEdit)this.autoOfficeCode).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseProblem)).BeginInit();
            this.pnlBaseProblem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOtherInfo)).BeginInit();
            this.pnlOtherInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStationEdit)).BeginInit();
            this.pnlStationEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).BeginInit();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatus)).BeginInit();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpgradeToNorrarelTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkDuty
            // 
            this.chkDuty.Properties.Appearance.ForeColor = Color.Black;
            this.chkDuty.Properties.Appearance.Options.UseForeColor = true;
            // 
            // cmbSmallProblem
            // 
            this.cmbSmallProblem.EditValueChanged += new System.EventHandler(this.cmbSmallProblem_EditValueChanged);
            // 
            // cmbBigProblem
            // 
            this.cmbBigProblem.EditValueChanged += new System.EventHandler(this.cmbBigProblem_EditValueChanged);
            // 
            // rgLevel
            // 
            this.rgLevel.Properties.Appearance.BackColor = Color.Transparent;
            this.rgLevel.Properties.Appearance.Font = new Font("FONT_NAME_A", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rgLevel.Properties.Appearance.Options.UseBackColor = true;
            this.rgLevel.Properties.Appearance.Options.UseFont = true;
            // 
            // rgSex
            // 
            this.rgSex.Properties.Appearance.BackColor = Color.Transparent;
            this.rgSex.Properties.Appearance.Font = new Font("FONT_NAME_A", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rgSex.Properties.Appearance.Options.UseBackColor = true;
            this.rgSex.Properties.Appearance.Options.UseFont = true;
            // 
            // labels
            // 
            this.labelControl60.Appearance.ForeColor = Color.Red;
            this.lblOrderOrWaybill.Appearance.ForeColor = Color.Red;
            this.labelControl123.Appearance.ForeColor = Color.Red;
            this.labelControl45.Appearance.ForeColor = Color.Red;
            this.labelControl138.Appearance.ForeColor = Color.Red;
            this.lblComplaint.Appearance.ForeColor = Color.Red;
            this.lblOfficeCode.Appearance.ForeColor = Color.Black;
            this.labelControl1.Appearance.ForeColor = Color.Black;
            // 
            // panels
            // 
            this.pnlBaseProblem.Size = new Size(677, 118);
            this.pnlOtherInfo.Size = new Size(677, 166);
            this.pnlStationEdit.Size = new Size(677, 23);
            this.pnlButton.Size = new Size(677, 29);
            this.ucComplaintRelatedStation1.Size = new Size(677, 292);
            this.labelControl3.Appearance.ForeColor = Color.Black;
            this.pnlStatus.Size = new Size(677, 25);
            // 
            // labComplaintType
            // 
            this.labComplaintType.Appearance.Font = new Font("FONT_NAME_B", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labComplaintType.Appearance.ForeColor = Color.Red;
            // 
            // labStatus
            // 
            this.labStatus.Appearance.Font = new Font("FONT_NAME_B", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labStatus.Appearance.ForeColor = Color.Red;
            // 
            // labComplaintTime
            // 
            this.labComplaintTime.Appearance.Font = new Font("FONT_NAME_B", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labComplaintTime.Appearance.ForeColor = Color.Black;
            this.labelControl4.Appearance.ForeColor = Color.Red;
            this.labEmpName.Appearance.ForeColor = Color.Black;
            this.labEmpCode.Appearance.ForeColor = Color.Black;
            // 
            // UcTTSMessageComplaint
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UcTTSMessageComplaint";
            this.Size = new Size(677, 653);
            this.Load += new System.EventHandler(this.UcTTSMessageComplaint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkDuty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((ButtonEdit)this.autotxtDutyStation).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((ButtonEdit)this.autotxtSendStation).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMsgContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((ButtonEdit)this.autoOfficeCode).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseProblem)).EndInit();
            this.pnlBaseProblem.ResumeLayout(false);
            this.pnlBaseProblem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOtherInfo)).EndInit();
            this.pnlOtherInfo.ResumeLayout(false);
            this.pnlOtherInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStationEdit)).EndInit();
            this.pnlStationEdit.ResumeLayout(false);
            this.pnlStationEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).EndInit();
            this.pnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatus)).EndInit();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpgradeToNorrarelTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpCode.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

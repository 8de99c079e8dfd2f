/*
 * Adapts the shared complaint control for station use: the constructor fixes the usage position
 * and complaint type, and the members show or hide base controls and pass complaint fields to and
 * from the consult side. Saving still runs through the base control's event, to which
 * OnSaveComplaint attaches handlers directly.
 */
using System;
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraEditors;

namespace C5.CRM.Client.StationComplaintConsult
{
    /// <summary>
    /// 网点投诉登记与处理控件：投诉基础控件按网点使用
    /// </summary>
    public class UcStationComplaint : UcComplaintBase
    {
        public UcStationComplaint()
        {
            UsePosition = UsePosition.Station;
            ComplaintType = C5.CRM.Common.ComplaintType.General;
            // Clicks do nothing when no handler is attached to DoReComplaint.
            btnReComplaint.Click += (sender, e) => DoReComplaint?.Invoke();
        }

        /// <summary>
        /// 保存投诉（保存按钮）
        /// </summary>
        public event Action OnSaveComplaint
        {
            // Handlers go straight onto the base BtnSaveData event, so removing one needs the same
            // delegate that was added.
            add { BtnSaveData += value; }
            remove { BtnSaveData -= value; }
        }

        /// <summary>
        /// 重复投诉（重复投诉按钮）
        /// </summary>
        public event Action DoReComplaint;

        /// <summary>
        /// 修改按钮
        /// </summary>
        public SimpleButton UpdateButton
        {
            get { return btnEdit; }
        }

        /// <summary>
        /// 投诉人信息
        /// </summary>
        public CustomerCallInfo GetConsultCusInfo
        {
            get { return GetComplaintCusInfo; }
        }

        /// <summary>
        /// 处理界面不再加载面单：去掉加载按钮
        /// </summary>
        public void HideControl()
        {
            btnLoadBill.Visible = false;
        }

        /// <summary>
        /// 修改投诉
        /// </summary>
        public void UpdateComplaint()
        {
            EditData();
        }

        /// <summary>
        /// 只查看投诉（驿站登记）：显示投诉，不显示操作按钮
        /// </summary>
        public void BindComplaintData()
        {
            // Fills the fields through the base control before hiding the button panel.
            SetComplaintData();
            pnlButton.Visible = false;
        }

        /// <summary>
        /// 已结案：投诉只读，不显示操作按钮
        /// </summary>
        public void HideComplaintContent()
        {
            txtComplaintContent.Properties.ReadOnly = true;
            pnlButton.Visible = false;
        }

        /// <summary>
        /// 投诉信息（转咨询时带过去）
        /// </summary>
        public ComplaintProblemInfo GetComplaintInfo()
        {
            // A blank waybill becomes null, otherwise it is trimmed and upper-cased, e.g. " ab12 "
            // gives "AB12"; CustomerSex is Convert.ToInt32 of the radio group value, so no
            // selection (null) gives 0.
            return new ComplaintProblemInfo()
            {
                WaybillNo = string.IsNullOrWhiteSpace(this.txtWaybillNo.Text) ? null : this.txtWaybillNo.Text.Trim().ToUpper(),
                CustomerName = this.txtCustomerName.Text.Trim(),
                CustomerTel = this.txtTelephone.Text.Trim(),
                CustomerSex = Convert.ToInt32(this.rgSex.EditValue),
                Extend5 = this.txtOtherPhone.Text.Trim(),
                ComplaintContent = this.txtComplaintContent.Text.Trim(),
            };
        }

        /// <summary>
        /// 咨询转投诉：单号为空时带入咨询的单号
        /// </summary>
        public void SetComplaintInfo(ComplaintProblemInfo complaintProblemInfo)
        {
            // Only fills an empty waybill box and never overwrites one; an empty incoming waybill
            // or 无 is ignored. The argument must not be null.
            if (!string.IsNullOrEmpty(complaintProblemInfo.WaybillNo)
                && complaintProblemInfo.WaybillNo != "无" && this.txtWaybillNo.Text == string.Empty)
            {
                this.txtWaybillNo.Text = complaintProblemInfo.WaybillNo;
            }
        }
    }
}

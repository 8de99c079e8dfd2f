/*
 * Shows one Taobao voucher audit record, lets the user edit it, and passes waybill lookups to
 * whoever handles DoSelectBillEvent. A host first calls GetTaobaoAuditById, which loads and caches
 * the record and, for a closed record, makes the control read-only. The Load handler then copies
 * the cached record into the editors. Edit validates the inputs, copies them back into the same
 * cached object, marks it FinishedCommunicate and sends it to the CRM service. The status label is
 * always rebuilt from the ComplaintProcessStatus field.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;
using C5.Mdm.Service.Contract;
using C5.Common;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 淘宝凭证审核
    /// </summary>
    public partial class UcTaobaoAudit : UcBaseControl
    {
        /// <summary>
        /// Cached record shared by Load, Edit and GetTaobaoAuditById; Load dereferences it, so it
        /// must be set before the control loads.
        /// </summary>
        private ComplaintTaobaoAudit ComplaintTaobaoAudit { get; set; }
        /// <summary>
        /// Mirrors the record's StateId; its description is what lblProcessStatus shows.
        /// </summary>
        public ComplaintProcessStatus ComplaintProcessStatus;
        public EditStatus EditStatus;
        public UsePosition UsePosition;

        /// <summary>
        /// 构造方法
        /// </summary>
        public UcTaobaoAudit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 页面加载时
        /// </summary>
        private void UcTaobaoAudit_Load(object sender, EventArgs e)
        {
            // Skips data binding in the designer, where no record has been loaded.
            if (!DesignMode)
            {
                try
                {
                    this.txtCustomerName.Text = this.ComplaintTaobaoAudit.CustomerName;
                    this.txtWaybillNo.Text = this.ComplaintTaobaoAudit.WaybillNo;
                    this.txtTaskID.Text = this.ComplaintTaobaoAudit.TaskId;
                    this.txtComplaintContent.Text = this.ComplaintTaobaoAudit.ComplaintContent;
                    this.txtRemark.Text = this.ComplaintTaobaoAudit.Remark;
                    this.txtLastProcessTime.Properties.ReadOnly = true;
                    this.txtComplaintTime.Properties.ReadOnly = true;

                    // Both times are read through .Value, so a null time throws here; the
                    // exception goes to HandleUIException and the status label below is not set.
                    this.txtComplaintTime.Text = this.ComplaintTaobaoAudit.ComplaintTime.Value.ToString();
                    this.txtLastProcessTime.Text = this.ComplaintTaobaoAudit.LastProcessTime.Value.ToString();

                    //添加客户端显示 
                    this.ComplaintProcessStatus = EnumHelper.GetEnumByValue<ComplaintProcessStatus>(ComplaintTaobaoAudit.StateId);
                    // Status text comes from StateId, so a record already closed by
                    // GetTaobaoAuditById shows the same ProcessClosed text again.
                    lblProcessStatus.Text = EnumDescription.GetFieldText(ComplaintProcessStatus);

                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// 获取当前设计状态
        /// </summary>
        protected bool DesignMode
        {
            // Hides the inherited DesignMode. It reports true either when LicenseManager says
            // design time or when the host process is named DEVENV, compared case-insensitively
            // through ToUpper.
            get
            {
                bool isDesignMode = false;
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                    isDesignMode = true;
                else if (Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))
                    isDesignMode = true;
                return isDesignMode;
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // ValidationData stops at its first failing check, so nothing is saved unless every
            // field passes.
            if (ValidationData())
            {
                try
                {
                    ComplaintTaobaoAudit.CustomerName = this.txtCustomerName.Text;
                    ComplaintTaobaoAudit.WaybillNo = this.txtWaybillNo.Text;
                    ComplaintTaobaoAudit.TaskId = this.txtTaskID.Text;
                    ComplaintTaobaoAudit.ComplaintContent = this.txtComplaintContent.Text;
                    ComplaintTaobaoAudit.Remark = this.txtRemark.Text;
                    // The state is set on the shared object before the service call, so if the
                    // call throws, the object and field already say FinishedCommunicate while the
                    // label keeps its old text.
                    ComplaintTaobaoAudit.StateId = (int?)ComplaintProcessStatus.FinishedCommunicate;
                    ComplaintProcessStatus = ComplaintProcessStatus.FinishedCommunicate;
                    // Sends the whole cached object, including fields that this control does not
                    // edit, unchanged.
                    ServiceInvoker.Invoke<IComplaintConsultService>(service => service.UpdateTaobaoAudit(ComplaintTaobaoAudit), ModuleName.CRM);

                    CommonUI.ShowNoticeMessageBox("修改成功");
                    this.lblProcessStatus.Text = EnumDescription.GetFieldText(ComplaintProcessStatus);
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// 通过Id获取淘宝凭证审核信息
        /// </summary>
        /// <param name="id">客诉编号</param>
        public ComplaintTaobaoAudit GetTaobaoAuditById(string id)
        {
            try
            {
                // Stores the result in the shared property even when it is null, which replaces
                // any earlier record.
                ComplaintTaobaoAudit = ServiceInvoker.Invoke<IComplaintConsultService, ComplaintTaobaoAudit>(service => service.GetTaobaoAuditById(id), ModuleName.CRM);

                if (ComplaintTaobaoAudit == null)
                {
                    CommonUI.ShowErrorMessageBox("没有获取到任何淘宝凭证审核数据信息");
                    return null;
                }

                // A closed record is made read-only here, before Load runs, so the user never gets
                // the Edit button for it.
                if (ComplaintTaobaoAudit.StateId == (int)ComplaintProcessStatus.ProcessClosed)
                {
                    HideVoucherAudit();
                }
                return ComplaintTaobaoAudit;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // Reached only after an exception; callers get null both for a missing record and for
            // a failure.
            return null;
        }

        /// <summary>
        /// 验证运单号
        /// </summary>
        /// <returns>true验证成功false验证失败</returns>
        private bool ValidateWaybillNo()
        {
            string exceptionMsg = "";
            // Only an empty string is rejected here; whitespace-only text goes on to the later
            // checks.
            if (string.IsNullOrEmpty(txtWaybillNo.Text))
            {
                CommonUI.ShowNoticeMessageBox("请输入运单号");
                txtWaybillNo.Focus();
                txtWaybillNo.SelectAll();
                return false;
            }
            else
            {
                // Numbers starting with CRM, after trimming and in any case, skip barcode
                // validation. For example, " crm123" passes.
                if (txtWaybillNo.Text.Trim().ToUpper().StartsWith("CRM"))//CRM开头的是投诉、咨询建议时系统自动生成的
                {
                    return true;
                }
                if (txtWaybillNo.Text == "**********")
                {
                    CommonUI.ShowNoticeMessageBox("运单号格式不正确");
                    txtWaybillNo.Focus();
                    txtWaybillNo.SelectAll();
                    return false;
                }
                // The validator fills exceptionMsg, which becomes the message shown to the user.
                if (!BarcodeHelper.Vaildate(txtWaybillNo.Text.Trim().ToUpper(), BarCodeType.Waybill, ref exceptionMsg))
                {
                    CommonUI.ShowNoticeMessageBox(exceptionMsg);
                    txtWaybillNo.Focus();
                    txtWaybillNo.SelectAll();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 查询运单信息
        /// </summary>
        private void btnLoadBill_Click(object sender, EventArgs e)
        {
            // Runs the same validation and lookup path as pressing Enter in the waybill box, using
            // a synthetic Enter key event.
            txtWaybillNo_KeyDown(null, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter));
        }

        /// <summary>
        /// 文本框回车键事件，加载订单信息
        /// </summary>
        private void txtWaybillNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (!ValidateWaybillNo()) return;
                // Subscribers receive the trimmed, upper-cased number, or null if the text is
                // blank.
                OnDoSelectBillEvent(string.IsNullOrWhiteSpace(txtWaybillNo.Text) ? null : txtWaybillNo.Text.Trim().ToUpper());
            }
        }

        /// <summary>
        /// 声明查询信息委托
        /// </summary>
        public event Action<string> DoSelectBillEvent;

        /// <summary>
        /// 查询信息事件调用
        /// </summary>
        private void OnDoSelectBillEvent(string waybillNo)
        {
            // With no subscriber, the lookup request is dropped silently.
            if (DoSelectBillEvent != null) DoSelectBillEvent(waybillNo);
        }        

        /// <summary>
        /// 设置淘宝凭证审核页面为只读
        /// </summary>
        public void HideVoucherAudit()
        {
            //label显示状态
            this.ComplaintProcessStatus = ComplaintProcessStatus.ProcessClosed;
            // Locks every editor, including the two time boxes that Load already makes read-only,
            // and hides Edit; nothing shown here turns them back on.
            this.lblProcessStatus.Text = EnumDescription.GetFieldText(ComplaintProcessStatus);
            this.txtCustomerName.Properties.ReadOnly = true;
            this.txtWaybillNo.Properties.ReadOnly = true;
            this.txtTaskID.Properties.ReadOnly = true;
            this.txtComplaintContent.Properties.ReadOnly = true;
            this.txtRemark.Properties.ReadOnly = true;
            this.txtLastProcessTime.Properties.ReadOnly = true;
            this.txtComplaintTime.Properties.ReadOnly = true;

            //隐藏按钮
            this.btnEdit.Visible = false;
        }

        /// <summary>
        /// 设置错误提示
        /// </summary>
        /// <param name="control">控件对象</param>
        /// <param name="error">错误提示</param>
        private void SetError(System.Windows.Forms.Control control, string error)
        {
            CommonUI.ShowNoticeMessageBox(error);
            control.Focus();
            // Text selection is applied only to TextEdit-derived controls; any other control only
            // gets focus.
            if (control is DevExpress.XtraEditors.TextEdit)
                ((DevExpress.XtraEditors.TextEdit)control).SelectAll();
        }

        /// <summary>
        /// 验证数据是否合法
        /// </summary>
        /// <returns>true验证成功false验证失败</returns>
        public virtual bool ValidationData()
        {
            // Checks run in a fixed order: customer name, waybill, content length, remark length.
            // The first failure reports, focuses its control and returns false.
            string exceptionMsg = string.Empty;
            if (string.IsNullOrEmpty(txtCustomerName.Text))
            {
                SetError(txtCustomerName, "请输入淘宝小二名称");
                return false;
            }
            // 运单（CRM开头的是系统自动生成的，同查询时一样不做条码验证）
            else if (!this.txtWaybillNo.Text.Trim().ToUpper().StartsWith("CRM") && !BarcodeHelper.Vaildate(string.IsNullOrWhiteSpace(this.txtWaybillNo.Text) ? null : this.txtWaybillNo.Text.Trim().ToUpper(), BarCodeType.Waybill, ref exceptionMsg))
            {
                SetError(txtWaybillNo, exceptionMsg);
                return false;
            }
            else if (!UtilityHelper.CheckCharLength(txtComplaintContent.Text, 2000))
            {
                SetError(txtComplaintContent, "受理内容超过2000个字符");
                return false;
            }
            else if (!string.IsNullOrWhiteSpace(txtRemark.Text))
            {
                // Remark is optional: blank text skips the 300 limit entirely.
                if (!UtilityHelper.CheckCharLength(txtRemark.Text, 300))
                {
                    SetError(txtRemark, "备注内容超过300个字符");
                    return false;
                }               
            }

            return true;
        }
        
    }
}

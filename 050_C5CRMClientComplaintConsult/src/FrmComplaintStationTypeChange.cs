/*
 * Lets a user change the big and small responsibility types of one station complaint record and
 * saves the change through an HTTP helper. The caller sets complaintStationAssistCommon and
 * waybillNo, then shows the form. On load, both checked combos are filled and the current codes
 * are preselected. Picking big types reloads the small-type list, and picking small types rebuilds
 * complaintTypeSplitList, a set of big/small code-and-name pairs. Save checks that both are filled
 * and that something changed, then sends everything in one dictionary. Closing the form, by either
 * button, raises FrmStationTypeChangeClosed.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraGrid.Views.Grid;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract;
using C5.CRM.Common;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Client.Common;
using C5.CRM.Common.CommonEntity;
using C5.Mdm.Service.Contract;
using C5.Mdm.Client.Service;
using NORRAREL.WDGJ.Client.CommonBusiness;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 衔接网点责任类型修改弹框
    /// </summary>
    public partial class FrmComplaintStationTypeChange : FrmBase
    {
        #region 字段
        //责任小类拆分,适用于多个小类
        private List<Dictionary<string, object>> complaintTypeSplitList;
        //衔接网点对象
        public ComplaintStationAssistCommon complaintStationAssistCommon=null;
        /// <summary>
        /// Supplied by the caller and passed unchanged into the save request.
        /// </summary>
        public string waybillNo;
        #endregion

        #region 事件
        /// <summary>
        /// Raised from FormClosing, so subscribers hear of every close, whether after a successful
        /// save or a cancel.
        /// </summary>
        public event Action FrmStationTypeChangeClosed;
        #endregion

        public FrmComplaintStationTypeChange()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
        }
        #region 窗口加载

        /// <summary>
        /// The big list loads before the small one, and preselection runs last, so the preset codes
        /// can match items that already exist.
        /// </summary>
        private void FrmComplaintStationTypeChange_Load(object sender, EventArgs e)
        {
            //绑定责任大类
            CrmComboBoxHelper.InitCheckComplaintBigType(this.cceComplaintBigType, BusinessType.COMPLAINT, 1);
            //初始化责任小类
            CrmComboBoxHelper.InitCheckComplaintSmallType(this.cceComplaintSmallType, "-1");
            //初始化修改前下拉框值
            InitComplaintStationType();
        }
        #endregion
        /// <summary>
        /// 触发关闭按钮事件
        /// </summary>
        private void OnFrmStationTypeChangeClosed()
        {
            if (null != FrmStationTypeChangeClosed) FrmStationTypeChangeClosed();
        }

        /// <summary>
        ///  初始化修改前下拉框值
        /// </summary>
        private void InitComplaintStationType()
        {
            // Both the old big and old small codes must be present; if either is missing, nothing
            // is preselected and the user starts from empty combos.
            if (!string.IsNullOrEmpty(complaintStationAssistCommon?.ComplaintStationInfo?.complaintBigTypeCode) && !string.IsNullOrEmpty(complaintStationAssistCommon?.ComplaintStationInfo?.complaintSmallTypeCode))
            {
                // The big value is set first because its EditValueChanged handler reloads the
                // small list for those big codes before the small value is applied.
                this.cceComplaintBigType.EditValue = complaintStationAssistCommon.ComplaintStationInfo.complaintBigTypeCode;
                this.cceComplaintBigType.RefreshEditValue();
                // Setting the small value also fires its change handler, which fills
                // complaintTypeSplitList with the preselected pairs.
                this.cceComplaintSmallType.EditValue = complaintStationAssistCommon.ComplaintStationInfo.complaintSmallTypeCode;
                this.cceComplaintSmallType.RefreshEditValue();
            }
        }

        /// <summary>
        /// 保存衔接网点责任类型修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation shows its own message and sets focus, so the click simply stops here.
                if (!ComplaintTypeCheck())
                {
                    return;
                }
                Dictionary<string, object> dicStationCilent = new Dictionary<string, object>();
                // For a multi-select combo, EditValue is the joined string of all checked codes
                // and Text is the joined display names.
                dicStationCilent.Add("complaintBigTypeCode", this.cceComplaintBigType.EditValue.ToString());
                dicStationCilent.Add("complaintBigTypeName", this.cceComplaintBigType.Text);
                dicStationCilent.Add("complaintSmallTypeCode", this.cceComplaintSmallType.EditValue.ToString());
                dicStationCilent.Add("complaintSmallTypeName", this.cceComplaintSmallType.Text);
                // Id, ProcessTime and ComplaintTime come from the record being edited, so the
                // complaintStationAssistCommon object must be set.
                dicStationCilent.Add("complaintStationId", complaintStationAssistCommon.ComplaintStationInfo.Id);
                dicStationCilent.Add("complaintStationCreateTime", complaintStationAssistCommon.ComplaintStationInfo.ProcessTime);
                dicStationCilent.Add("complaintTime", complaintStationAssistCommon.ComplaintStationInfo.ComplaintTime);
                dicStationCilent.Add("waybillNo", waybillNo);
                // Sends the per-small-type pairs built in cceComplaintSmallType_EditValueChanged
                // along with the joined codes above.
                dicStationCilent.Add("complaintTypeSplitList", complaintTypeSplitList);
                BodyResponse<Object> response = HttpNetHelper.UpdataComplaintStationType(dicStationCilent);
                // Only status "0" counts as success; a null response or any other status takes the
                // failure branch.
                if (response?.status == "0")
                {
                    CommonUI.ShowAlertSurcess(this, "修改成功！");
                    // Close raises FormClosing, which in turn raises FrmStationTypeChangeClosed
                    // for the caller.
                    this.Close();
                }
                else
                {
                    string failureInfo = string.Empty;
                    if (!string.IsNullOrEmpty(response?.message))
                    {
                        // The server message is appended only when it is non-empty, so a null
                        // response gives just "修改失败！".
                        failureInfo = "失败原因：" + response.message;
                    }
                    CommonUI.ShowMessageBox("修改失败！" + failureInfo);
                }

            }
            catch (Exception ex)
            {
                // Any exception from building the request or from the HTTP call is passed to the
                // shared UI handler instead of propagating.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 修改衔接网点责任类型相关校验
        /// </summary>
        /// <returns></returns>
        private bool ComplaintTypeCheck()
        {
            // 责任大类非空校验
            if (string.IsNullOrEmpty(this.cceComplaintBigType.Text) || string.IsNullOrEmpty(this.cceComplaintBigType.EditValue?.ToString()))
            {
                // Both the text and the value are checked, so a combo that shows nothing or holds
                // no value fails the check.
                CommonUI.ShowNoticeMessageBox("请选择责任大类");
                this.cceComplaintBigType.Focus();
                return false;
            }

            //责任小类非空校验
            if (string.IsNullOrEmpty(this.cceComplaintSmallType.Text) || string.IsNullOrEmpty(this.cceComplaintSmallType.EditValue?.ToString()))
            {
                CommonUI.ShowNoticeMessageBox("请选择责任小类");
                this.cceComplaintSmallType.Focus();
                return false;
            }
            // 与修改前的进行比对
            if (this.cceComplaintBigType.EditValue.ToString() == complaintStationAssistCommon.ComplaintStationInfo.complaintBigTypeCode && this.cceComplaintSmallType.EditValue.ToString() == complaintStationAssistCommon.ComplaintStationInfo.complaintSmallTypeCode)
            {
                CommonUI.ShowNoticeMessageBox("未发现修改内容！");
                this.cceComplaintSmallType.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 责任大类值发生变化时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cceComplaintBigType_EditValueChanged(object sender, EventArgs e)
        {
            // A whitespace-only value is treated as empty and falls to the branch that uses the
            // same "-1" argument as on load.
            if (!string.IsNullOrWhiteSpace(this.cceComplaintBigType.EditValue?.ToString()))
            {
                CrmComboBoxHelper.InitCheckComplaintSmallType(this.cceComplaintSmallType, this.cceComplaintBigType.EditValue.ToString());
            }
            else
            {
                //清空责任小类
                CrmComboBoxHelper.InitCheckComplaintSmallType(this.cceComplaintSmallType, "-1");
            }
        }

        /// <summary>
        /// 勾选责任小类时，获取选中小类对应的大类，构建责任类型拆分参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cceComplaintSmallType_EditValueChanged(object sender, EventArgs e)
        {
            // Both combos must already be bound to DataViews; before binding, the handler does
            // nothing and the previous list is kept.
            DataView dvParent = this.cceComplaintBigType.Properties.DataSource as DataView;
            DataView dvChild = this.cceComplaintSmallType.Properties.DataSource as DataView;
            if (dvParent != null && dvChild != null)
            {
                if (!string.IsNullOrEmpty(this.cceComplaintSmallType.EditValue.ToString()))
                {
                    // A new list replaces the old one on every change, so it always reflects the
                    // current check state rather than accumulating entries.
                    complaintTypeSplitList = new List<Dictionary<string, object>>();
                    // For example, "12,15" gives two small codes; each becomes one entry only if
                    // both it and its parent big type are found.
                    var tempSmallType = this.cceComplaintSmallType.EditValue.ToString().Split(',');
                    foreach (var item in tempSmallType)
                    {
                        // DataView.Find searches the current sort key, so the sort must be on ID
                        // before looking up a code; Find returns -1 when the code is absent.
                        dvChild.Sort = "ID";
                        int childIndex = dvChild.Find(item);
                        if (childIndex != -1)
                        {
                            var childTypeName = dvChild[childIndex]["PROBLEM_NAME"];
                            // BIG_PROBLEM_ID links the small-type row to its big-type row, which
                            // is looked up by ID in the big combo's view.
                            var parentTypeID = dvChild[childIndex]["BIG_PROBLEM_ID"];
                            dvParent.Sort = "ID";
                            int parentIndex = dvParent.Find(parentTypeID);
                            if (parentIndex != -1)
                            {
                                var parentTypeName = dvParent[parentIndex]["PROBLEM_NAME"];

                                //组装参数
                                Dictionary<string, object> childTypes = new Dictionary<string, object>();
                                // Stored values are trimmed so surrounding spaces from the joined
                                // string or the data do not end up in the request.
                                childTypes.Add("complaintBigTypeCode", parentTypeID.ToString().Trim());
                                childTypes.Add("complaintBigTypeName", parentTypeName.ToString().Trim());
                                childTypes.Add("complaintSmallTypeCode", item.ToString().Trim());
                                childTypes.Add("complaintSmallTypeName", childTypeName.ToString().Trim());
                                complaintTypeSplitList.Add(childTypes);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it, which still runs
            // FormClosing and raises the closed event.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 关闭窗口触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmComplaintStationTypeChange_FormClosing(object sender, FormClosingEventArgs e)
        {
            OnFrmStationTypeChangeClosed();
        }
    }
}

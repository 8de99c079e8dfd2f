/*
 * Backs the complaint entry control's public events with delegate fields, and the private On
 * methods raise them. It checks whether the caller's phone is on a remote blacklist and fills the
 * complaint source lookup from base data, filtered by complaint type and station type. It copies
 * caller details into and out of the form, and clears each autocomplete box's Tag when its value
 * changes. Reset raises FrontAddReset first, then clears every input and sets the buttons and
 * EditStatus for add mode before UIStatusChange runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Client.Common;
using C5.CRM.Client.Service;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Utility;
using C5.Mdm.Service.Contract;
using DevExpress.XtraEditors.Controls;
using NORRAREL.Framework.Client.Net;
using Newtonsoft.Json;
using C5.Common;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.DataAccess;
using System.Drawing;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcComplaintBaseCommon : UcBaseControl
    {
        /// <summary>
        /// 状态改变事件
        /// </summary>
        public event Action<ComplaintProcessStatus> StatusChanged
        {
            // Subscribed handlers are combined into anm, which OnStatusChanged invokes; removing a
            // handler that was never added leaves anm unchanged.
            add { anm += value; }
            remove { anm -= value; }
        }

        /// <summary>
        /// 前台刷新事件
        /// </summary>
        public event Action FrontQueryRefrash
        {
            // Handlers are combined into ann, which OnFrontQueryRefrash invokes.
            add { ann += value; }
            remove { ann -= value; }
        }

        /// <summary>
        /// 前台刷新事件
        /// </summary>
        public event Action FrontAddReset
        {
            // Handlers are combined into ano, which OnFrontAddReset invokes as the first step of
            // Reset.
            add { ano += value; }
            remove { ano -= value; }
        }

        /// <summary>
        /// 前台刷新事件
        /// </summary>
        public event Action RemindersComplaint
        {
            // Handlers are combined into anp, which OnRemindersComplaint invokes.
            add { anp += value; }
            remove { anp -= value; }
        }

        /// <summary>
        /// 设计器模式判断
        /// </summary>
        protected bool DesignMode { get { return false; } }

        /// <summary>
        /// 获取接口客户信息
        /// </summary>
        public CustomerCallInfo GetComplaintCusInfo
        {
            get
            {
                // Builds a new object on every read from the trimmed name and phone text, so a
                // radio group value must be selected before this is read, since its EditValue is
                // turned into text.
                return new CustomerCallInfo
                {
                    CusName = txtCustomerName.Text.Trim(),
                    Mobilephone = txtTelephone.Text.Trim(),
                    Sex = rgSex.EditValue.ToString()
                };
            }
        }

        /// <summary>
        /// 加载黑名单信息
        /// </summary>
        private void LoadBlacklistLabel()
        {
            try
            {
                // Cleared first, so a disabled lookup, a missing phone or a failed request all
                // leave the customer treated as not blacklisted.
                isBlacklist = false;
                // The remote lookup runs only when the setting is exactly the string "1".
                if (isSearchBlacklist == "1")
                {
                    if (ComplaintProblemInfo?.CustomerTel != null)
                    {
                        string url = hostIp + "/SecurityCenter/CustomerBlackList/GetBlackList";
                        Dictionary<string, object> param = new Dictionary<string, object>();
                        // The stored customer phone is sent under the like[mobilePhone] key.
                        param.Add("like[mobilePhone]", ComplaintProblemInfo.CustomerTel);

                        //根据电话号码查询客户是否为黑名单客户
                        var search = EncryptHttpHelper.OpenHttpRequest<BlacklistRespInfo, Dictionary<string, object>>(url, param);
                        // Only a non-null response whose Data.customerList holds at least one
                        // entry marks the customer; a null Data or list makes the lifted
                        // comparison false.
                        if (search != null && search.Data?.customerList?.Count > 0)
                        {
                            isBlacklist = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure is logged and then shown to the user, and isBlacklist keeps the
                // false set at the start.
                NORRAREL.Framework.Core.Logger.Write("判断黑名单客户失败：" + ex.Message);
                CommonUI.HandleUIException(ex);
            }
        }

        #region 字典加载

        /// <summary>
        ///     受理投诉来源下拉框初始化
        /// </summary>
        private void InitComplaintSource()
        {
            // 总部
            if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
            {
                try
                {
                    cmbComplaintSource.Properties.NullText = string.Empty;
                    cmbComplaintSource.Properties.Columns.Clear();
                    var dtComplaintSource = CrmBaseDataService.FindComplaintSource();
                    // Keeps only rows whose ApplyType equals the numeric value of ComplaintType;
                    // if that value were 2, the filter would read "ApplyType=2". ToTable copies
                    // the matching rows into a new table.
                    dtComplaintSource = new DataView(dtComplaintSource) { RowFilter = "ApplyType=" + (int)ComplaintType + "" }.ToTable();
                    cmbComplaintSource.Properties.DataSource = dtComplaintSource;
                    cmbComplaintSource.Properties.ValueMember = "ComplaintSourceCode";
                    cmbComplaintSource.Properties.DisplayMember = "ComplaintSourceName";
                    cmbComplaintSource.Properties.Columns.Add(new LookUpColumnInfo("ComplaintSourceName", "受理投诉来源"));
                    // Selects the first filtered row as the default.
                    cmbComplaintSource.ItemIndex = 0;
                }
                catch (Exception ex)
                {
                    // Clears the list on failure so no partly bound or stale source stays in the
                    // lookup.
                    cmbComplaintSource.Properties.DataSource = null;
                    CommonUI.HandleUIException(ex);
                }
            }
            else
            {
                try
                {
                    cmbComplaintSource.Properties.NullText = string.Empty;
                    cmbComplaintSource.Properties.Columns.Clear();
                    var dtComplaintSource = CrmBaseDataService.FindComplaintSource();
                    // Stations other than head office also keep only rows with PlatformType 0;
                    // with a type value of 2 the filter reads "ApplyType=2 and PlatformType=0".
                    dtComplaintSource = new DataView(dtComplaintSource) { RowFilter = "ApplyType=" + (int)ComplaintType + " and PlatformType=0" }.ToTable();
                    cmbComplaintSource.Properties.DataSource = dtComplaintSource;
                    cmbComplaintSource.Properties.ValueMember = "ComplaintSourceCode";
                    cmbComplaintSource.Properties.DisplayMember = "ComplaintSourceName";
                    cmbComplaintSource.Properties.Columns.Add(new LookUpColumnInfo("ComplaintSourceName", "受理投诉来源"));
                    cmbComplaintSource.ItemIndex = 0;
                }
                catch (Exception ex)
                {
                    cmbComplaintSource.Properties.DataSource = null;
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        #endregion 字典加载

        #region 属性加载

        /// <summary>
        /// 设置客户信息
        /// </summary>
        /// <param name="customerCallInfo"></param>
        public void SetCustomerInfo(CustomerCallInfo customerCallInfo)
        {
            // The argument must not be null, because its members are read right after the
            // reference is stored.
            CustomerCallInfo = customerCallInfo;
            txtCustomerName.Text = customerCallInfo.CusName;
            txtTelephone.Text = customerCallInfo.Mobilephone;
            if (string.IsNullOrEmpty(customerCallInfo.Sex))
            {
                rgSex.SelectedIndex = 0;
            }
            else
            {
                // Only the exact value "男" selects the first option; any other non-empty value
                // selects the second, and an empty value falls back to the first.
                rgSex.SelectedIndex = (customerCallInfo.Sex == "男") ? 0 : 1;
            }
        }

        #endregion 属性加载

        #region 事件

        /// <summary>
        ///     事件
        /// </summary>
        /// <param name="complaintProcessStatus"></param>
        private void OnStatusChanged(ComplaintProcessStatus complaintProcessStatus)
        {
            // Does nothing when no handler is subscribed.
            anm?.Invoke(complaintProcessStatus);
        }

        /// <summary>
        /// 前台刷新事件
        /// </summary>
        private void OnFrontQueryRefrash()
        {
            ann?.Invoke();
        }

        private void OnFrontAddReset()
        {
            ano?.Invoke();
        }

        private void OnRemindersComplaint()
        {
            anp?.Invoke();
        }

        /// <summary>
        /// 网点默认赋网点控件使用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autoOfficeCode_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit drops what was stored in Tag, so a value kept from an earlier selection
            // does not stay attached to text the user has changed.
            autoOfficeCode.Tag = null;
        }

        /// <summary>
        /// 依申请公开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IsApply_EditValueChanged(object sender, EventArgs e)
        {
            if (IsApply.Checked)
            {
                // The label turns red while the box is checked and black otherwise; Reset unchecks
                // the box, which brings the label back to black.
                labelControl6.ForeColor = Color.Red;
            }
            else
            {
                labelControl6.ForeColor = Color.Black;
            }
        }

        /// <summary>
        ///     网点责任人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autotxtDutyStation_EditValueChanged(object sender, EventArgs e)
        {
            // Drops the stored Tag whenever the duty station text changes.
            autotxtDutyStation.Tag = null;
        }

        /// <summary>
        ///     始发站点变更事件(存储ReferenceID)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autotxtSendStation_EditValueChanged(object sender, EventArgs e)
        {
            // Drops the stored Tag whenever the send station text changes.
            autotxtSendStation.Tag = null;
        }

        /// <summary>
        /// 前台 和 服务器都需要加载
        /// 清空
        /// </summary>
        public virtual void Reset()
        {
            try
            {
                // Subscribers run before anything is cleared, so they still see the old values; if
                // a handler throws, none of the clearing below happens.
                OnFrontAddReset();
                //重置时清除匹配按钮携带过来的文本
                cbbMsgContent.EditValue = string.Empty;
                // The waybill box gets the prompt text instead of being emptied.
                txtWaybillNo.Text = "请输入";
                txtCustomerName.Text = string.Empty;
                txtTelephone.Text = string.Empty;
                txtOtherPhone.Text = string.Empty;
                autotxtSendStation.Text = string.Empty;
                autotxtSendStation.Tag = null;
                autotxtDutyStation.Text = string.Empty;
                autotxtDutyStation.Tag = null;
                txtComplaintContent.Text = string.Empty;
                txtOrderCode.Text = string.Empty;
                txtRegisterCode.Text = string.Empty;
                autoOfficeCode.Text = string.Empty;
                txtRemark.Text = string.Empty;
                autoOfficeCode.Tag = null;
                txtSendAddress.Text = txtReceiveAddress.Text = string.Empty;
                rgSex.SelectedIndex = 0;
                chkInsuredFlag.Checked = false;
                autotxtSendStation.Tag = autotxtDutyStation.Tag = null;
                chkDuty.Checked = false;
                lklbTotalCount.Text = "0";
                // Add mode disables listening, re-complaint and edit, and leaves reset and save
                // enabled.
                btnListenRecord.Enabled = btnReComplaint.Enabled = btnEdit.Enabled = false;
                btnReset.Enabled = btnSave.Enabled = true;
                EditStatus = EditStatus.Add;
                // Dropping the stored caller keeps details from the previous call out of the next
                // entry.
                CustomerCallInfo = null;

                //initialize delivery information
                txtEmpCode.Text = string.Empty;
                txtEmpName.Text = string.Empty;
                lblIsComplaint.Text = string.Empty;
                // The source list is reloaded only in the complaint consult position; in other
                // positions it keeps its current contents and selection.
                if (UsePosition == UsePosition.ComplaintConsult)
                {
                    CrmComboBoxHelper.InitComplaintSource(cmbComplaintSource, ComplaintType, false);
                }
                // Called after EditStatus and the buttons are set, so it works on the add mode
                // state.
                UIStatusChange();

                #region 清空匹配管理中的工号工号等文本备注标签内容设置

                labRegisterNoticeInfo.Text = string.Empty;
                labAppointmentDelivery.Text = string.Empty;
                txtGoodsValue.Text = string.Empty;
                #endregion 清空匹配管理中的工号工号等文本备注标签内容设置
                txtReceiverName.Text = string.Empty;
                txtReceiverTel.Text = string.Empty;
                IsApply.Checked = false;
                ////投诉理赔赔偿金额请输入
                txtAmount.Text = string.Empty;

                //默认选择中等问题
                cmbPriorLevel.ItemIndex = 0;
                //初始化一级二级
                cmbBigProblem.ItemIndex = 0;
                // Each lookup goes back to its first item, as the priority and first level problem
                // lookups do above.
                cmbSmallProblem.ItemIndex = 0;
                cmbCustomerType.ItemIndex = 0;
                cbbGoodsName.ItemIndex = 0;
                txtPlatformValue.Text = string.Empty;
                txtCustomerRequireTime.Text = string.Empty;
            }
            catch (Exception ex)
            {
                // An exception stops the remaining steps, so fields after the failing line keep
                // their old values.
                CommonUI.HandleUIException(ex);
            }
        }

        #endregion 事件
    }
}

/*
 * Implements the complaint control's audit actions and its waybill and customer input handling.
 * Verify, Reject and Repeal send the current complaint to IComplaintConsultService through
 * ServiceInvoker, then update the displayed status. In back-office use they also stamp the
 * logged-in user's station, login and name. Reject and Repeal first ask for a reason in a
 * FrmReason dialog. Waybill entry is validated and handed to DoSelectBillEvent subscribers, and
 * the customer buttons raise events that a subscriber can answer through the Set* methods. The
 * station setters resolve org codes through OrgDataService and keep the found row in each box's
 * Tag, while AddComplaintUpdateHistory builds a change-log string from two complaint snapshots.
 */
using NORRAREL.Framework.Client.CoreManager;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Core.Model;
using NORRAREL.Framework.Core.Extend;
using DevExpress.XtraEditors.Repository;
using C5.Mdm.Service.Contract.IService;
using C5.Mdm.Service.Contract.IService.Data;
using C5.Mdm.Service.Contract.Model;
using C5.Common;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using DevExpress.Data;
using System.Windows.Forms;
using C5.CRM.Common;
using C5.CRM.Common.LocalSettings;
using C5.CRM.Client.InformationSearch;
using C5.CRM.Client.Ord.UserControls;
using DevExpress.XtraLayout.Utils;
using C5.CRM.Service.Contract.IService.Data;
using C5.Com.Cfg.Client;
using NORRAREL.Framework.Client.DataAccess;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcComplaintBase : NORRAREL.Framework.Client.CoreManager.UcBaseControl
    {
        /// <summary>
        /// 日志要添加的信息
        /// </summary>
        /// <param name="beforeUpdate">修改前的数据</param>
        /// <param name="afterUpdate">修改后的数据</param>
        public string AddComplaintUpdateHistory(ComplaintProblemInfo beforeUpdate, ComplaintProblemInfo afterUpdate)
        {
            // A null baseline returns a fixed message instead of a diff; afterUpdate has no such
            // check and must be non-null.
            if (beforeUpdate == null)
            {
                return "原始数据为空";
            }
            // Each changed field appends one "before ... changed to ..." segment ending in a
            // full-width semicolon, and when nothing differs the result stays empty. Strings are
            // compared by value with !=, so a change from null to an empty string still counts as
            // a change.
            string reslutStr = string.Empty;
            //修改对象
            if (beforeUpdate.CustomerName != afterUpdate.CustomerName)
            {
                reslutStr += "修改对象前：" + beforeUpdate.CustomerName + "   修改为:" + afterUpdate.CustomerName + "；";
            }
            //联系电话
            if (beforeUpdate.CustomerTel != afterUpdate.CustomerTel)
            {
                reslutStr += "联系电话前：" + beforeUpdate.CustomerTel + "   修改为:" + afterUpdate.CustomerTel + "；";
            }
            //图片数量
            if (beforeUpdate.Extend5 != afterUpdate.Extend5)
            {
                reslutStr += "图片数量前：" + beforeUpdate.Extend5 + "    修改为:" + afterUpdate.Extend5 + "；";
            }

            //大问题
            if (beforeUpdate.BigProblemId != afterUpdate.BigProblemId)
            {
                // Category changes are detected by Id but reported by name: the old name comes
                // from beforeUpdate.Extend1 and the new one from the bigProblemNameAfter field,
                // not from afterUpdate, so that field must already hold the new name when this
                // runs.
                reslutStr += "大类别：" + beforeUpdate.Extend1 + "  修改为: " + bigProblemNameAfter + "；";
            }
            //小问题
            if (beforeUpdate.SmallProblemId != afterUpdate.SmallProblemId)
            {
                // As with the big category, the new name comes from the smallProblemNameAfter
                // field rather than from afterUpdate.
                reslutStr += "小类别:" + beforeUpdate.Extend2 + "  修改为: " + smallProblemNameAfter + "；";
            }
            //来源
            if (beforeUpdate.ComplaintSourceName != afterUpdate.ComplaintSourceName)
            {
                reslutStr += "来源前：" + beforeUpdate.ComplaintSourceName + "   修改为:" + afterUpdate.ComplaintSourceName + "；";
            }
            //优先级
            if (beforeUpdate.PriorLevel != afterUpdate.PriorLevel)
            {
                // Only PriorLevel 1 prints as urgent and every other value prints as non-urgent,
                // so a change from 0 to 2 is logged with the same word on both sides.
                reslutStr += "优先级前：" + (beforeUpdate.PriorLevel == 1 ? "加急" : "非加急") + "    修改为:" + (afterUpdate.PriorLevel == 1 ? "加急" : "非加急") + "；";
            }
            //性别
            if (beforeUpdate.CustomerSex != afterUpdate.CustomerSex)
            {
                // Only 1 prints as male and any other value prints as female, so 0 and 2 read
                // alike in the log.
                reslutStr += "性别:" + (beforeUpdate.CustomerSex == 1 ? "男" : "女") + "    修改为:" + (afterUpdate.CustomerSex == 1 ? "男" : "女") + "；";
            }
            //投诉编码
            if (beforeUpdate.RegisterCode != afterUpdate.RegisterCode)
            {
                reslutStr += "投诉编码前：" + beforeUpdate.RegisterCode + "   修改为:" + afterUpdate.RegisterCode + "；";
            }
            //寄件地址
            if (beforeUpdate.SendAddress != afterUpdate.SendAddress)
            {
                reslutStr += "寄件地址前：" + beforeUpdate.SendAddress + "   修改为:" + afterUpdate.SendAddress + "；";
            }
            //到件城市
            if (beforeUpdate.ReceiveAddress != afterUpdate.ReceiveAddress)
            {
                reslutStr += "到件城市前：" + beforeUpdate.ReceiveAddress + "   修改为:" + afterUpdate.ReceiveAddress + "；";
            }

            return reslutStr;
        }
        /// <summary>
        /// 审核
        /// </summary>
        public void Verify()
        {
            // Without a loaded complaint Verify does nothing and shows no message.
            if (this.ComplaintProblemInfo != null)
            {
                // Verify sends a new object carrying only the Id plus, in back-office use, the
                // processing fields, so other edits on the form are not sent.
                var complaintProblem = new ComplaintProblemInfo()
                {
                    Id = this.ComplaintProblemInfo.Id,
                };
                //后台处理
                if (this.UsePosition == UsePosition.Back)
                {
                    // Stamps the current login and the local clock time as processor; front-office
                    // use leaves these fields unset.
                    complaintProblem.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
                    complaintProblem.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
                    complaintProblem.ProcessUserName = AuthManager.AuthUserInfo.UserName;
                    complaintProblem.ProcessTime = System.DateTime.Now;
                }

                try
                {
                    ServiceInvoker.Invoke<IComplaintConsultService>((svc) =>
                    {
                        svc.Verify(complaintProblem);
                    }, C5.Common.ModuleName.CRM);
                    // Status and UI change only after the service call returns; if it throws, the
                    // catch shows the error and the control keeps its previous status.
                    this.ComplaintProcessStatus = ComplaintProcessStatus.INVALID;

                    OnStatusChanged(this.ComplaintProcessStatus);
                    // OnStatusChanged runs before UIStatusChange, so listeners get the new status
                    // before the control refreshes itself.
                    UIStatusChange();
                    ShowMessage("审核成功");
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }


        /// <summary>
        /// 驳回
        /// </summary>
        public void Reject()
        {
            if (this.ComplaintProblemInfo != null)
            {
                // Cancelling the reason dialog ends Reject with nothing sent.
                FrmReason frmReason = new FrmReason("驳回原因: ")
                {
                    Text = "请输入驳回原因",
                };
                if (frmReason.ShowDialog() == DialogResult.OK)
                {
                    // As in Verify, a fresh object is sent rather than the loaded complaint;
                    // AcceptUserCode is copied from it and CompleteTime is the local time of the
                    // rejection.
                    var complaintProblem = new ComplaintProblemInfo()
                    {
                        Id = this.ComplaintProblemInfo.Id,
                        RejectReason = frmReason.Reason,
                        AcceptUserCode = ComplaintProblemInfo.AcceptUserCode,
                        CompleteTime = System.DateTime.Now,
                        ComplaintType = (int)this.ComplaintType,
                    };
                    //后台处理
                    if (this.UsePosition == UsePosition.Back)
                    {
                        complaintProblem.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
                        complaintProblem.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
                        complaintProblem.ProcessUserName = AuthManager.AuthUserInfo.UserName;
                        complaintProblem.ProcessTime = System.DateTime.Now;
                    }

                    try
                    {
                        ServiceInvoker.Invoke<IComplaintConsultService>((svc) =>
                        {
                            svc.Reject(complaintProblem);
                        }, C5.Common.ModuleName.CRM);
                        // The status moves to REJECT only after the service call returns, so
                        // listeners receive the new status.
                        this.ComplaintProcessStatus = ComplaintProcessStatus.REJECT;
                        OnStatusChanged(this.ComplaintProcessStatus);
                        // The label is set straight from the REJECT description instead of through
                        // UIStatusChange as in Verify.
                        labStatus.Text = EnumDescription.GetFieldText(ComplaintProcessStatus.REJECT);
                        ShowMessage("驳回成功");
                        // In back-office use the hosting form closes after a successful rejection;
                        // with no parent form the control stays open.
                        if (this.UsePosition == UsePosition.Back && this.ParentForm != null)
                        {
                            this.ParentForm.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        CommonUI.HandleUIException(ex);
                    }

                }
            }
        }


        /// <summary>
        /// 撤销
        /// </summary>
        public void Repeal()
        {
            if (this.ComplaintProblemInfo != null)
            {
                FrmReason frmReason = new FrmReason("撤销原因: ")
                {
                    Text = "请输入撤销原因",
                };
                if (frmReason.ShowDialog() == DialogResult.OK)
                {
                    // Unlike Reject, Repeal writes the reason, type and processing fields onto the
                    // loaded ComplaintProblemInfo and sends that whole object, so these values
                    // stay on it whether or not the service call succeeds.
                    ComplaintProblemInfo.RepealReason = frmReason.Reason;

                    ComplaintProblemInfo.ComplaintType = (int)this.ComplaintType;
                    //后台处理
                    if (this.UsePosition == UsePosition.Back)
                    {
                        ComplaintProblemInfo.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
                        ComplaintProblemInfo.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
                        ComplaintProblemInfo.ProcessUserName = AuthManager.AuthUserInfo.UserName;
                        ComplaintProblemInfo.ProcessTime = System.DateTime.Now;
                    }

                    try
                    {
                        ServiceInvoker.Invoke<IComplaintConsultService>((svc) =>
                        {
                            svc.Repeal(ComplaintProblemInfo);
                        }, C5.Common.ModuleName.CRM);
                        // Only the status label changes here: ComplaintProcessStatus keeps its
                        // value and OnStatusChanged is not raised.
                        labStatus.Text = EnumDescription.GetFieldText(ComplaintProcessStatus.REPEAL);
                        this.ShowMessage("撤销成功");
                        if (this.UsePosition == UsePosition.Back && this.ParentForm != null)
                        {
                            this.ParentForm.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        CommonUI.HandleUIException(ex);
                    }

                }
            }
        }



        /// <summary>
        /// 验证运单号
        /// </summary>
        private bool ValidateWaybillNo()
        {
            // strmsg receives the validator's error text by ref and is shown as is.
            string strmsg = "";
            // Only null or empty text is caught here, so whitespace-only text goes on to later
            // checks. After this, text whose trimmed, upper-cased form starts with XJ, such as "
            // xj123", returns true without the barcode check.
            if (string.IsNullOrEmpty(this.txtWaybillNo.Text))
            {
                CommonUI.ShowNoticeMessageBox("运单号不能为空");
                // Each failing path focuses the box and selects its whole text so the user can
                // type over it.
                this.txtWaybillNo.Focus();
                this.txtWaybillNo.SelectAll();
                return false;
            }
            else if (txtWaybillNo.Text.Trim().ToUpper().StartsWith("XJ"))
            {
                //跳过电子快递单的运单编码进行验证
                return true;
            }
            else if (this.txtWaybillNo.Text == string.Empty)
            {
                CommonUI.ShowNoticeMessageBox("单号前两位大写字母不正确,请修改");
                this.txtWaybillNo.Focus();
                this.txtWaybillNo.SelectAll();
                return false;
            }
            else if (!BarcodeHelper.Vaildate(this.txtWaybillNo.Text.Trim().ToUpper(), BarCodeType.Waybill, ref strmsg))
            {
                // Other numbers are trimmed and upper-cased before BarcodeHelper.Vaildate, so
                // "ab123 " is checked as "AB123"; on failure its message is shown.
                CommonUI.ShowNoticeMessageBox(strmsg);
                this.txtWaybillNo.Focus();
                this.txtWaybillNo.SelectAll();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 回车查询运单信息
        /// </summary>
        private void btnLoadBill_Click(object sender, EventArgs e)
        {
            //跳转到回车事件
            this.txtWaybillNo_KeyDown(null, new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// 运单号录入
        /// </summary>
        private void txtWaybillNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return triggers a lookup. Sender is not read, which lets btnLoadBill_Click call
            // this with null and a synthetic Return key.
            if (e.KeyCode == Keys.Return)
            {
                if (!this.ValidateWaybillNo())
                {
                    return;
                }

                // Subscribers get the same trimmed, upper-cased number that was validated, so "xj1
                // " arrives as "XJ1".
                this.OnDoSelectBillEvent(string.IsNullOrWhiteSpace(this.txtWaybillNo.Text) ? null : this.txtWaybillNo.Text.Trim().ToUpper());
            }
        }
        #region 客户

        /// <summary>
        /// 获取客户名称
        /// </summary>
        private void btnAddName_Click(object sender, EventArgs e)
        {
            // Nothing is filled here; the click only raises DoGetCustomerName to its subscribers.
            this.OnDoGetCustomerName();
        }

        /// <summary>
        /// 获取客户电话
        /// </summary>
        private void btnAddPhone_Click(object sender, EventArgs e)
        {
            this.OnDoGetCustomerPhone();
        }
        /// <summary>
        /// 设置客户名称
        /// </summary>
        public void SetCustomerName(CustomerCallInfo customerCallInfo)
        {
            this.txtCustomerName.Text = customerCallInfo.CusName;
            // Index 0 serves both an empty Sex and "男", and any other non-empty value selects
            // index 1.
            if (string.IsNullOrEmpty(customerCallInfo.Sex))
                this.rgSex.SelectedIndex = 0;
            else
                this.rgSex.SelectedIndex = customerCallInfo.Sex == "男" ? 0 : 1;
        }

        /// <summary>
        /// 设置客户电话
        /// </summary>
        public void SetCustomerPhone(CustomerCallInfo customerCallInfo)
        {
            this.txtTelephone.Text = customerCallInfo.Mobilephone;
        }

        /// <summary>
        /// 设置另一个客户电话
        /// </summary>
        public void SetCustomerOtherPhone(CustomerCallInfo customerCallInfo)
        {
            this.txtOtherPhone.Text = customerCallInfo.Phone;
        }

        /// <summary>
        /// 获取客户名字
        /// </summary>
        public event Action DoGetCustomerName;
        #region
        /// <summary>
        /// 获取客户电话
        /// </summary>
        public event Action DoGetCustomerPhone;
        #region DoGetCustomerOtherPhone 获取另一个客户电话
        /// <summary>
        /// 获取另一个客户电话
        /// </summary>
        public event Action DoGetCustomerOtherPhone;

        /// <summary>
        /// 获取客户名称Event
        /// </summary>
        private void OnDoGetCustomerName()
        {
            // With no subscribers the request is dropped without any message.
            if (DoGetCustomerName != null)
                DoGetCustomerName();
        }
        #endregion DoGetCustomerOtherPhone

        /// <summary>
        /// 获取客户电话Event
        /// </summary>
        private void OnDoGetCustomerPhone()
        {
            // Same pattern: no subscribers means the phone request does nothing.
            if (DoGetCustomerPhone != null)
                DoGetCustomerPhone();
        }

        #endregion 客户
        /// <summary>
        /// 获取客户电话
        /// </summary>
        private void btnAddOtherPhone_Click(object sender, EventArgs e)
        {
            this.OnDoGetCustomerOtherPhone();
        }

        /// <summary>
        /// 获取客户电话Event
        /// </summary>
        private void OnDoGetCustomerOtherPhone()
        {
            // Same pattern for the other phone: no subscribers, no effect.
            if (DoGetCustomerOtherPhone != null)
                DoGetCustomerOtherPhone();
        }

        /// <summary>
        /// 查询运单
        /// </summary>
        public event Action<string> DoSelectBillEvent;

        /// <summary>
        /// 查询运单Event
        /// </summary>
        private void OnDoSelectBillEvent(string waybillNo)
        {
            // With no subscribers the validated waybill number is not looked up anywhere.
            if (DoSelectBillEvent != null)
                DoSelectBillEvent(waybillNo);
        }

        #endregion 运单查询
        /// <summary>
        /// 投诉内容
        /// </summary>
        private void cbbMsgContent_EditValueChanged(object sender, EventArgs e)
        {
            // The selected template text is appended to the existing content, not substituted, so
            // picking two entries in turn leaves both; a null selection adds nothing.
            this.txtComplaintContent.Text += cbbMsgContent.EditValue == null ? string.Empty : cbbMsgContent.EditValue.ToString();
        }
        /// <summary>
        /// 值班站点
        /// </summary>
        private void chkDuty_CheckedChanged(object sender, EventArgs e)
        {
            // An unchecked duty box shows the duty-org label in red, and a checked one shows it in
            // black.
            if (!this.chkDuty.Checked)
            {
                this.lbDutyOrgCode.ForeColor = Color.Red;
            }
            else
            {
                this.lbDutyOrgCode.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// 设置寄件网点/到件网点
        /// </summary>
        public void SetSendStation(JgServiceTraceResponceInfo queryInfo)
        {
            // Both fields are cleared first, so a code with no matching org leaves the box empty
            // rather than showing the previous station.
            this.autotxtSendStation.Text = null;
            this.autotxtSendStation.Tag = null;

            var drv = OrgDataService.FindOrgByCode(queryInfo.OpOrgCode);
            if (drv == null)
            {
                return;
            }
            this.autotxtSendStation.Text = drv["OrgName"] as string;
            // Text shows only OrgName, while Tag keeps the whole found org row.
            this.autotxtSendStation.Tag = drv;
        }

        /// <summary>
        /// 设置大客户寄件地址
        /// </summary>
        public void SetSendAddressAndSourceStation(IList<JgExpWaybillDigestDisplayInfo> baseinfos)
        {
            // A null or empty list returns before anything is cleared, so earlier values remain;
            // only the first entry is used.
            if (baseinfos == null || baseinfos.Count == 0)
            {
                return;
            }

            // txtReceiveAddress is not cleared here, so when the first entry is null it keeps its
            // earlier text while the send address and station are emptied.
            this.txtSendAddress.Text = null;
            this.autotxtSendStation.Text = null;
            this.autotxtSendStation.Tag = null;

            DataRowView drv = null;
            var baseinfo = baseinfos[0];
            if (baseinfo != null)
            {
                //设置始发网点
                if (!string.IsNullOrEmpty(baseinfo.BillSourceOrgCode))
                {
                    // A blank BillSourceOrgCode skips the lookup and leaves the station empty.
                    drv = OrgDataService.FindOrgByCode(baseinfo.BillSourceOrgCode);
                    // When the source org is not found, the send station stays cleared while both
                    // addresses are still set below.
                    if (drv != null)
                    {
                        this.autotxtSendStation.Text = drv["OrgName"] as string;
                        this.autotxtSendStation.Tag = drv;
                    }
                }
                //设置寄件地址和到件网点的地址
                this.txtSendAddress.Text = baseinfo.SenderDetailAddress;
                // The four parts are joined by single spaces, and a null part adds no text but
                // keeps its spaces: province "P", null city, county "C" and receiver "R" give "P
                // C R".
                this.txtReceiveAddress.Text = baseinfo.DesProvName + " " + baseinfo.DesCityName + " " + baseinfo.DesCountryName + " " + baseinfo.ReceiverApp;
            }
        }
        /// <summary>
        /// 设置值班网点
        /// </summary>
        public void SetDutyStation(JgServiceTraceResponceInfo queryInfo)
        {
            // Same lookup as SetSendStation, using the same OpOrgCode field, but it fills the
            // duty-station box.
            this.autotxtDutyStation.Text = null;
            this.autotxtDutyStation.Tag = null;
            var drv = OrgDataService.FindOrgByCode(queryInfo.OpOrgCode);
            if (drv == null)
            {
                return;
            }
            this.autotxtDutyStation.Text = drv["OrgName"] as string;
            this.autotxtDutyStation.Tag = drv;
        }
    }
}

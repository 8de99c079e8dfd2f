/*
 * Loads a complaint record from the CRM service and shows it in the control's editors.
 * GetComplaintById and GetComplaintByStationId each fetch a record into the shared
 * ComplaintProblemInfo property, and SetComplaintData reads that property to fill the form.
 * GetComplaintById also makes a second service call for related records with the same id, and sets
 * a label text from their types and TypeCode values. For Complaint records in the NoApply or
 * Reject state, SetComplaintData also snapshots the editor values into ComplaintInfoBackup and
 * listBackup, and saves the combo display texts. GetSmallComplaintLevel looks up a problem code in
 * a DataTable and falls back to the Normal level name.
 */
using C5.CRM.Client.Common;
using C5.CRM.Client.ComplaintConsult.Decisions;
using C5.CRM.Client.ComplaintConsult.Forms;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Common;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 投诉处理基类
    /// </summary>
    public partial class UcComplaintBaseCommon : UcBaseControl
    {
        /// <summary>
        /// 设置客户端显示出来的投诉数据
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public void SetComplaintData()
        {
            // With no loaded record, the method returns before touching any editor, so whatever an
            // earlier load put on screen stays there.
            if (ComplaintProblemInfo == null)
            {
                return;
            }
            CrmComboBoxHelper.InitComplaintSource(cmbComplaintSource, EnumHelper.GetEnumByValue<ComplaintType>(ComplaintProblemInfo.ComplaintType), false);
            txtWaybillNo.Text = ComplaintProblemInfo.WaybillNo;
            cmbBigProblem.EditValue = ComplaintProblemInfo.BigProblemId;
            cmbSmallProblem.EditValue = ComplaintProblemInfo.SmallProblemId;
            txtCustomerName.Text = ComplaintProblemInfo.CustomerName;
            txtTelephone.Text = ComplaintProblemInfo.CustomerTel;
            txtOtherPhone.Text = ComplaintProblemInfo.Extend5;
            // CustomerSex 1 selects radio index 0. Any other value, including 0 or an unexpected
            // code, selects index 1.
            rgSex.SelectedIndex = (ComplaintProblemInfo.CustomerSex == 1 ? 0 : 1);

            cmbPriorLevel.EditValue = ComplaintProblemInfo.PriorLevel;
            cmbCustomerType.EditValue = ComplaintProblemInfo.ComplaintUserType;
            // A null InsuredFlag leaves the box unchecked. Otherwise the box is checked only when
            // the flag converts to the integer 1.
            chkInsuredFlag.Checked = (ComplaintProblemInfo.InsuredFlag == null ? false : Convert.ToInt32(ComplaintProblemInfo.InsuredFlag) == 1);
            txtComplaintContent.Text = ComplaintProblemInfo.ComplaintContent;
            // The message combo is cleared on every load rather than taken from the record.
            cbbMsgContent.EditValue = string.Empty;
            txtRemark.Text = ComplaintProblemInfo.Remark;
            txtOrderCode.Text = ComplaintProblemInfo.OrderNo;
            lblDecisionResult.Visible = false;
            // For UrgeSort records, the office code is marked red and made editable, and the
            // upgrade-time field is shown. The decision label appears only when DecisionResult has
            // a value, and its text depends only on whether that value equals
            // DecisionResult.Right. The else branch resets colour and Enabled, but not the
            // upgrade-time visibility.
            if (ComplaintProblemInfo.ComplaintType == (int)ComplaintType.UrgeSort)
            {
                lblOfficeCode.Appearance.ForeColor = System.Drawing.Color.Red;
                autoOfficeCode.Enabled = true;
                txtUpgradeToNorrarelTime.Visible = lblUpgradeToNorrarelTime.Visible = true;
                lblDecisionResult.Visible = ComplaintProblemInfo.DecisionResult != null;
                lblDecisionResult.Text = ComplaintProblemInfo.DecisionResult == (int)DecisionResult.Right ? "已请求升级为YTO" : "未请求升级为YTO";
            }
            else
            {
                lblOfficeCode.Appearance.ForeColor = System.Drawing.Color.Black;
                autoOfficeCode.Enabled = false;
            }
            // The upgrade time is written only when present. Otherwise the text box keeps whatever
            // it held before.
            if (ComplaintProblemInfo.UpgradeToNorrarelTime.HasValue)
            {
                txtUpgradeToNorrarelTime.Text = UtilityHelper.FormatTime(Convert.ToDateTime(ComplaintProblemInfo.UpgradeToNorrarelTime));
            }
            // This check uses Visible, not the Enabled state that the branch above sets. A visible
            // but disabled selector still receives the record's office code.
            if (autoOfficeCode.Visible)
            {
                autoOfficeCode.EditValue = ComplaintProblemInfo.OfficeCode;
                autoOfficeCode.SelectCurrentItem();
            }
            txtRegisterCode.Text = ComplaintProblemInfo.RegisterCode;
            txtSendAddress.Text = ComplaintProblemInfo.SendAddress;
            txtReceiveAddress.Text = ComplaintProblemInfo.ReceiveAddress;
            this.lklbTotalCount.Text = ComplaintProblemInfo.ComplaintCount.ToString();
            this.ucComplaintRelatedStation1.SetComplaintRelatedStations(ComplaintProblemInfo);
            // ComplaintType is read back from the record only here. The source list above was
            // filled with the record's own type, so its items match this record.
            ComplaintProcessStatus = EnumHelper.GetEnumByValue<ComplaintProcessStatus>(ComplaintProblemInfo.StateId);
            ComplaintType = EnumHelper.GetEnumByValue<ComplaintType>(ComplaintProblemInfo.ComplaintType);

            this.cmbComplaintSource.EditValue = ComplaintProblemInfo.ComplaintSourceId;

            //投诉时间
            this.labComplaintTime.Text = ComplaintProblemInfo.ComplaintTime.HasValue ? ComplaintProblemInfo.ComplaintTime.Value.ToString("yyyy-MM-dd HH:mm:ss") : string.Empty;
            //派送员工号
            this.txtEmpCode.Text = ComplaintProblemInfo.Extend3;
            this.txtEmpName.Text = ComplaintProblemInfo.Extend4;
            // 预约派送时间
            this.labAppointmentDelivery.Text = string.Empty;

            //货物价值
            this.txtGoodsValue.Text = ComplaintProblemInfo.GoodsValue.ToString();
            //客户要求处理时间
            if (ComplaintProblemInfo.CustomerRequireReplyTime != null)
            {
                if (ComplaintProblemInfo.ComplaintTime != null)
                {
                    // This gives the customer's requested reply window in whole minutes. For
                    // example, a complaint at 10:00 with a required reply at 12:30 gives 150, and
                    // 90.5 minutes floors to 90. A reply time earlier than the complaint time
                    // gives a negative span that floors downward, so -0.5 becomes -1. The text is
                    // set only when both times exist.
                    var requireTime = ComplaintProblemInfo.CustomerRequireReplyTime.GetValueOrDefault() - ComplaintProblemInfo.ComplaintTime.GetValueOrDefault();
                    this.txtCustomerRequireTime.Text = Math.Floor(Convert.ToDecimal(requireTime.TotalMinutes.ToString())).ToString();
                }
            }
            //货物名称
            this.cbbGoodsName.EditValue = ComplaintProblemInfo.GoodsType;
            //收件人
            this.txtReceiverName.Text = ComplaintProblemInfo.ReceiveUserName;
            //收件人电话
            this.txtReceiverTel.Text = ComplaintProblemInfo.ReceiveUserTel;

            // The barcode type is computed from the on-screen waybill text after trimming and
            // upper-casing, the same form used in the prefix test below.
            var typeCode = BarcodeHelper.GetBarCodeType(txtWaybillNo.Text.Trim().ToUpper());
            if (this.ComplaintType == ComplaintType.Complaint)
            {
                // For Complaint records only, the notice label shows the order channel name when
                // the waybill starts with "JY" or is a ChannelOrder barcode. In every other case
                // it shows the product type name. Other complaint types leave the label unchanged.
                if (txtWaybillNo.Text.Trim().ToUpper().StartsWith("JY") || typeCode == BarCodeType.ChannelOrder)
                {
                    this.labRegisterNoticeInfo.Text = ComplaintProblemInfo.OrderChannelName;
                }
                else
                {
                    this.labRegisterNoticeInfo.Text = ComplaintProblemInfo.ProductTypeName;
                }
            }

            //当投诉且状态是未申请中和驳回时，备份数据
            if (ComplaintProblemInfo.ComplaintType == (int)CRM.Common.ComplaintType.Complaint &&
                (ComplaintProblemInfo.StateId == (int)ComplaintProcessStatus.NoApply || ComplaintProblemInfo.StateId == (int)ComplaintProcessStatus.Reject))
            {
                // The snapshot is built from the editors after they are filled, not copied from
                // the record, so it holds the values as the controls present them (trimmed text,
                // selected combo values). The direct (int) casts require those combos to hold
                // boxed int values when not null.
                ComplaintInfoBackup = new ComplaintProblemInfo();

                //备份投诉信息
                ComplaintInfoBackup.WaybillNo = txtWaybillNo.Text;
                ComplaintInfoBackup.CustomerName = txtCustomerName.Text;
                if (cmbBigProblem.EditValue != null)
                {
                    ComplaintInfoBackup.BigProblemId = (int)cmbBigProblem.EditValue;
                }
                if (cmbSmallProblem.EditValue != null)
                {
                    ComplaintInfoBackup.SmallProblemId = (int)cmbSmallProblem.EditValue;
                }
                if (cmbComplaintSource.EditValue != null)
                {
                    ComplaintInfoBackup.ComplaintSourceId = (int)cmbComplaintSource.EditValue;
                }
                ComplaintInfoBackup.ComplaintSourceName = cmbComplaintSource.Text.Trim();
                ComplaintInfoBackup.CustomerName = txtCustomerName.Text.Trim();
                ComplaintInfoBackup.CustomerTel = txtTelephone.Text.Trim();
                ComplaintInfoBackup.Extend5 = txtOtherPhone.Text.Trim();
                // Sex is read from the radio group's EditValue (the item value), not from the
                // SelectedIndex that was set above.
                ComplaintInfoBackup.CustomerSex = Convert.ToInt32(rgSex.EditValue);
                if (cmbPriorLevel.EditValue != null)
                {
                    ComplaintInfoBackup.PriorLevel = Convert.ToInt32(cmbPriorLevel.EditValue);
                }
                if (cmbCustomerType.EditValue != null)
                {
                    ComplaintInfoBackup.ComplaintUserType = (int)cmbCustomerType.EditValue;
                }
                ComplaintInfoBackup.SendAddress = txtSendAddress.Text.Trim();
                ComplaintInfoBackup.ReceiveAddress = txtReceiveAddress.Text.Trim();
                ComplaintInfoBackup.ComplaintContent = txtComplaintContent.Text.Trim();
                ComplaintInfoBackup.Remark = txtRemark.Text.Trim();
                ComplaintInfoBackup.ComplaintType = (int)ComplaintType;
                ComplaintInfoBackup.RegisterCode = txtRegisterCode.Text.Trim();
                if (cbbGoodsName.EditValue != null)
                {
                    ComplaintInfoBackup.GoodsType = (int)cbbGoodsName.EditValue;
                }
                // The goods value is converted only when the trimmed text is non-empty. The
                // untrimmed text must then parse as a decimal under the current culture.
                if (!string.IsNullOrEmpty(txtGoodsValue.Text.Trim()))
                {
                    ComplaintInfoBackup.GoodsValue = Convert.ToDecimal(txtGoodsValue.Text);
                }

                // The snapshot holds only ids for these four combos, so their display texts are
                // kept separately in these fields.
                bigProblemNameBefore = cmbBigProblem.Text;
                smallProblemNameBefore = cmbSmallProblem.Text;
                priorLevelBefore = cmbPriorLevel.Text;
                complaintUserTypeBefore = cmbCustomerType.Text;

                // Each qualifying load appends a new entry. The list is not cleared here, so
                // repeated loads add to it.
                listBackup.Add(ComplaintInfoBackup);
            }

            // The label is shown only when a name is present. Nothing here hides it again, so a
            // label shown by an earlier load stays visible.
            if (!string.IsNullOrEmpty(ComplaintProblemInfo.TerminalSignTypeName))
            {
                this.lalPedestrian.Text = ComplaintProblemInfo.TerminalSignTypeName;
                this.lalPedestrian.Visible = true;
            }
        }

        /// <summary>
        /// 根据投诉Id获取投诉信息,并在客户端显示出来
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public ComplaintProblemInfo GetComplaintById(string id)
        {
            // The fetched record overwrites the shared ComplaintProblemInfo even when it is null.
            // A null record shows an error box and returns null. Any exception goes to
            // CommonUI.HandleUIException and then falls through to return null, so callers must
            // treat null as "nothing loaded".
            try
            {
                ComplaintProblemInfo = ServiceInvoker.Invoke<IComplaintConsultService, ComplaintProblemInfo>(service => service.GetComplaintProblemById(id), 
                    ModuleName.CRM);
                if (ComplaintProblemInfo == null)
                {
                    CommonUI.ShowErrorMessageBox("该任务已终结");
                    return null;
                }

                #region 是否有面单号相同，且存在遗留问题的历史投诉记录
                // These three flags record which other complaint types among the related records
                // have TypeCode 1. The flag names are used as they stand; which type sets which
                // flag depends on the branch below.
                bool isHadLeftComplaint = false;
                bool isHadComplaintConsult = false;
                bool isHadComplaint = false;
                // This is a second service call with the same id. The label logic below runs only
                // when the returned list is non-empty.
                IList<ComplaintProblemInfo> listComplaintProblemInfo = ServiceInvoker.Invoke<IComplaintConsultService, IList<ComplaintProblemInfo>>(service => service.GetSomeComplaint(id), 
                    ModuleName.CRM);
                if (listComplaintProblemInfo != null && listComplaintProblemInfo.Count > 0)
                {
                    // The label is cleared first, so if no flag gets set in the branch that runs,
                    // it ends up holding only the prefix built next.
                    this.lblIsComplaint.Text = "";
                    this.lblIsComplaint.Visible = true;
                    //当前投诉下有遗留问题时，先标记"有遗留问题"
                    var tempkk = string.Empty;
                    if (ComplaintProblemInfo != null)
                    {
                        if (ComplaintProblemInfo.AgingTag != null)
                        {
                            if (ComplaintProblemInfo.AgingTag == 0)
                            {
                                tempkk = "【有遗留问题】";
                            }
                        }
                    }
                    // Each type branch scans the related records, sets one flag per other type
                    // whose TypeCode is 1, and writes a combined message when both flags are set,
                    // otherwise a single one. For example, a Complaint record with a related
                    // Consult entry (TypeCode 1) and no qualifying UrgeSort entry sets only
                    // isHadComplaint. It therefore gets the single-flag text.
                    if (ComplaintProblemInfo.ComplaintType == (int)ComplaintType.UrgeSort)
                    {
                        foreach (ComplaintProblemInfo tempInfo in listComplaintProblemInfo)
                        {
                            if (tempInfo.ComplaintType == (int)ComplaintType.Complaint)
                            {
                                if (tempInfo.TypeCode == 1)
                                {
                                    isHadLeftComplaint = true;
                                }
                            }
                            if (tempInfo.ComplaintType == (int)ComplaintType.Consult)
                            {
                                if (tempInfo.TypeCode == 1)
                                {
                                    isHadComplaint = true;
                                }
                            }
                        }
                        if (isHadLeftComplaint && isHadComplaint)
                        {
                            this.lblIsComplaint.Visible = true;
                            this.lblIsComplaint.Text = "面单已申诉及催件,请录入求助并更改投诉状态";
                        }
                        else if (isHadLeftComplaint)
                        {
                            this.lblIsComplaint.Visible = true;
                            this.lblIsComplaint.Text = "面单已申诉";
                        }
                        else if (isHadComplaint)
                        {
                            this.lblIsComplaint.Visible = true;
                            this.lblIsComplaint.Text = "面单已申诉,请更改投诉状态";
                        }
                    }
                    else if (ComplaintProblemInfo.ComplaintType == (int)ComplaintType.Complaint)
                    {
                        foreach (ComplaintProblemInfo tempInfo in listComplaintProblemInfo)
                        {
                            if (tempInfo.ComplaintType == (int)ComplaintType.Consult)
                            {
                                if (tempInfo.TypeCode == 1)
                                {
                                    isHadComplaint = true;
                                }
                            }

                            if (tempInfo.ComplaintType == (int)ComplaintType.UrgeSort)
                            {
                                if (tempInfo.TypeCode == 1)
                                {
                                    isHadComplaintConsult = true;
                                }
                            }
                        }
                        if (isHadComplaint && isHadComplaintConsult)
                        {
                            this.lblIsComplaint.Text = "面单已申诉及催件,请更改投诉状态";
                        }
                        else if (isHadComplaint)
                        {
                            this.lblIsComplaint.Text = "面单已申诉,请更改投诉状态";
                        }
                        else if (isHadComplaintConsult)
                        {
                            this.lblIsComplaint.Text = "面单已催件";
                        }
                    }
                    else if (ComplaintProblemInfo.ComplaintType == (int)ComplaintType.Consult)
                    {
                        foreach (ComplaintProblemInfo tempInfo in listComplaintProblemInfo)
                        {
                            if (tempInfo.ComplaintType == (int)ComplaintType.Complaint)
                            {
                                if (tempInfo.TypeCode == 1)
                                {
                                    isHadLeftComplaint = true;
                                }
                            }
                            if (tempInfo.ComplaintType == (int)ComplaintType.UrgeSort)
                            {
                                if (tempInfo.TypeCode == 1)
                                {
                                    isHadComplaintConsult = true;
                                }
                            }
                        }
                        if (isHadLeftComplaint && isHadComplaintConsult)
                        {
                            this.lblIsComplaint.Text = "面单已申诉及催件";
                        }
                        else if (isHadLeftComplaint)
                        {
                            this.lblIsComplaint.Text = "面单已申诉";
                        }
                        else if (isHadComplaintConsult)
                        {
                            this.lblIsComplaint.Text = "面单已催件";
                        }
                    }
                    // The prefix is prepended after whichever branch ran. A record of some other
                    // type, or one with no flag set, therefore shows only the prefix, or an empty
                    // label.
                    this.lblIsComplaint.Text = tempkk + this.lblIsComplaint.Text;
                }
                else
                {
                    // A null or empty related list shows a fixed message instead of the scan
                    // result.
                    this.lblIsComplaint.Visible = true;
                    this.lblIsComplaint.Text = "该投诉类型可直接提交查看";
                }
                #endregion

                // 如果是站点岗位则调整组件的大小,使内容组件隐藏
                if (this.UsePosition != UsePosition.Unknown)
                {
                    //通知客服中心
                    if (ComplaintProblemInfo.StateId == (int)ComplaintProcessStatus.NotifyKf)
                    {
                        HideComplaintContent();
                    }
                }
                return ComplaintProblemInfo;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            return null;
        }

        /// <summary>
        /// 根据投诉站点Id获取投诉信息,并在客户端显示出来
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public ComplaintProblemInfo GetComplaintByStationId(string id)
        {
            // This follows the same fetch-and-null-check pattern as GetComplaintById, but uses the
            // station service and skips the related-records label entirely. The record still lands
            // in the shared ComplaintProblemInfo for SetComplaintData to read.
            try
            {
                ComplaintProblemInfo = ServiceInvoker.Invoke<IStationComplaintConsultService, ComplaintProblemInfo>(service => service.GetStationComplaintProblemById(id), 
                    ModuleName.CRM);
                if (ComplaintProblemInfo == null)
                {
                    CommonUI.ShowErrorMessageBox("此任务已终结");
                    return null;
                }

                // 如果是站点岗位则调整组件的大小,使内容组件隐藏
                if (this.UsePosition != UsePosition.Unknown)
                {
                    //通知客服中心
                    if (ComplaintProblemInfo.StateId == (int)ComplaintProcessStatus.NotifyKf)
                    {
                        HideComplaintContent();
                    }
                }
                return ComplaintProblemInfo;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            return null;
        }

        /// <summary>
        /// 获取投诉等级
        /// </summary>
        /// <param name="table"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private string GetSmallComplaintLevel(DataTable table, string value)
        {
            // The method scans the rows in order and compares each PROBLEMCODE, as a string, with
            // value. The first match returns that row's IS_URGENT text, and a DBNull cell gives an
            // empty string. A null table or no match returns the enum name of
            // ComplatintLevel.Normal, not its numeric value.
            if (table != null)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    if (Convert.ToString(table.Rows[i]["PROBLEMCODE"]) == value)
                    {
                        return table.Rows[i]["IS_URGENT"].ToString();
                    }
                }
            }
            return ComplatintLevel.Normal.ToString();
        }
    }
}

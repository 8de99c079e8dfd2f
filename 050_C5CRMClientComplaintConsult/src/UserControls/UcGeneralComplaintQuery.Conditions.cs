/*
 * Builds the search criterion for a complaint query from the filter panel, and keeps that panel
 * and the result grid working together. SetConditions creates a new ComplaintProblemCriterion on
 * every call and fills it from the controls, the logged-in user and the current station type.
 * Later steps overwrite fields set by earlier ones, so the order of its blocks decides the final
 * station filters. btnReset_Click puts the controls back to their starting values, and reset
 * values such as ItemIndex and Tag are exactly what SetConditions treats as "no filter". Changing
 * the business type sets the complaint type, which reloads the big-problem list, which in turn
 * reloads the small-problem list; a separate handler colours grid cells.
 */
using C5.Common;
using C5.CRM.Client.Common;
using C5.CRM.Client.Common.DataModel;
using C5.CRM.Client.Common.LocalCacheService;
using C5.CRM.Client.Service.Common;
using C5.CRM.Client.Service.ConfigManager;
using C5.CRM.Client.Service.EDI;
using C5.CRM.Common;
using C5.CRM.Common.Helper;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.Common.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Extent.Contract.Model;
using DevExpress.Utils;
using DevExpress.Utils.Text;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C5.CRM.Common.EnumType;
using C5.CRM.Service.Contract.Model.OA;
using C5.CRM.Service.Contract.Model.WorkOrder;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcGeneralComplaintQuery : NORRAREL.Framework.Client.CoreManager.UcBaseControl
    {
        /// <summary>
        /// Replaces ComplaintProblemCriterion with a fresh instance on every call, so no filter
        /// from an earlier search survives. Each field not written below keeps the default of the
        /// new object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetConditions()
        {
            ComplaintProblemCriterion = new ComplaintProblemCriterion();
            ComplaintProblemCriterion.LoginStationCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;

            if (!string.IsNullOrEmpty(ccbeStateId.Text))
            {
                #region 处理多种状态

                ComplaintProblemCriterion.StateIdList = new List<int>();

                foreach (CheckedListBoxItem item in ccbeStateId.Properties.Items)
                {
                    if (item.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        ComplaintProblemCriterion.StateIdList.Add((int)item.Value);

                        if (item.Value.Equals(110))
                        {
                            ComplaintProblemCriterion.Untreated = (int)item.Value;
                        }
                    }
                }

                if (!ComplaintProblemCriterion.StateIdList.Any())
                {
                    ComplaintProblemCriterion.StateIdList = null;
                }

                #endregion 处理多种状态
            }

            // IsAccept is written only when the box is both enabled and checked; otherwise it
            // keeps the default of the new criterion.
            if (chkAccept.Enabled && chkAccept.Checked)
            {
                ComplaintProblemCriterion.IsAccept = Convert.ToInt32(1);
            }

            // Unlike IsAccept, IsFenliu is always written, as 1 or 0. The same holds for
            // IsMyComplaintStation below.
            if (chkFenliu.Checked)
            {
                ComplaintProblemCriterion.IsFenliu = Convert.ToInt32(1);
            }
            else
            {
                ComplaintProblemCriterion.IsFenliu = Convert.ToInt32(0);
            }

            if (chkComplaintStation.Checked)
            {
                ComplaintProblemCriterion.IsMyComplaintStation = Convert.ToInt32(1);
            }
            else
            {
                ComplaintProblemCriterion.IsMyComplaintStation = Convert.ToInt32(0);
            }

            //运单号(条件)
            ComplaintProblemCriterion.WaybillNo = string.IsNullOrWhiteSpace(txtWaybillNum.Text) ? null : txtWaybillNum.Text.Trim().ToUpper();

            // This is a direct unboxing cast, so EditValue must hold a boxed int; a null or any
            // other type throws. The same holds for every (int) cast on EditValue in this method.
            ComplaintProblemCriterion.TypeCode = (int)cbbBusinessTypeCode.EditValue;

            ComplaintProblemCriterion.CustomerTel = txtCustomerTel.Text.Trim();

            // Users whose station type is HEAD, MANAGE_AREA or REGION_MANAGE get ComplaintType
            // forced to 1 when TypeCode is 1, whatever cbbComplaintType shows. Everyone else takes
            // the value from the combo.
            if (ComplaintProblemCriterion.TypeCode == 1 && (NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType == StationType.HEAD || NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE))
            {
                ComplaintProblemCriterion.ComplaintType = Convert.ToInt32(1);
            }
            else
            {
                ComplaintProblemCriterion.ComplaintType = (int)cbbComplaintType.EditValue;
            }

            ComplaintProblemCriterion.StationIsFirstReply = (int)cmbFirstReplyState.EditValue;

            ComplaintProblemCriterion.Reminders = (int)cbbRemindersStatus.EditValue;

            // A value of -1 leaves AppealStatus unset.
            if ((int)cbbAppealStatus.EditValue != -1)
            {
                ComplaintProblemCriterion.AppealStatus = (int)cbbAppealStatus.EditValue;
            }

            ComplaintProblemCriterion.IsApplyAssist = (int)cbbxiezhu.EditValue;

            // With "my register" checked, only the registrant is filtered, and none of the
            // problem, source, count, level, timeout, product or channel combos are read. Without
            // it, Convert.ToInt32 turns a null EditValue into 0.
            if (chkMyRegister.Checked)
            {
                ComplaintProblemCriterion.RegisterUserCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName;
            }
            else
            {
                ComplaintProblemCriterion.BigProblemId = Convert.ToInt32(cbbBigProblem.EditValue);
                ComplaintProblemCriterion.SmallProblemId = Convert.ToInt32(cbbSmallProblem.EditValue);
                ComplaintProblemCriterion.ComplaintSourceId = Convert.ToInt32(cbbComplaintSource.EditValue);
                ComplaintProblemCriterion.ComplaintCount = Convert.ToInt32(cbbComplaintCount.EditValue);
                ComplaintProblemCriterion.PriorLevel = Convert.ToInt32(cbbPriorLevel.EditValue);
                ComplaintProblemCriterion.LastReplyStation = Convert.ToInt32(cbbLastReplayStation.EditValue);
                ComplaintProblemCriterion.TimeOut = (int)cbbTimeOut.EditValue;
                ComplaintProblemCriterion.ProductType = (string)cbbProductType.EditValue;
                ComplaintProblemCriterion.OrderChannelCode = (string)cbbOrderChannel.EditValue;
                // Higher-level stations get the area-manage UserLevel. The accept-user list is
                // read from the text box's Tag, which is expected to hold a List<string> whenever
                // the box has text.
                if (CurrentStationType == StationType.HEAD || CurrentStationType == StationType.MANAGE_AREA || CurrentStationType == StationType.REGION_MANAGE)
                {
                    //上级权限的相关设置
                    ComplaintProblemCriterion.UserLevel = ((int)UserLevel.AreaManage).ToString();
                    if (!string.IsNullOrEmpty(txtAcceptUserCode.Text))
                    {
                        ComplaintProblemCriterion.AcceptUserList = (List<string>)txtAcceptUserCode.Tag;
                    }
                }
            }

            // Each range is written only when both date edits have text. The date part is
            // formatted as yyyy-MM-dd, and the time edit's TimeOfDay is appended after a space,
            // for example "<date> 08:30:00", before the string is parsed back. Any time stored in
            // the date edit itself is therefore dropped.
            if (!string.IsNullOrEmpty(dtComplaintStartDate.Text) && !string.IsNullOrEmpty(dtComplaintEndDate.Text))
            {
                ComplaintProblemCriterion.ComplaintStartTime = DateTime.Parse(dtComplaintStartDate.DateTime.ToString("yyyy-MM-dd") + " " + teComplaintStartTime.Time.TimeOfDay);
                ComplaintProblemCriterion.ComplaintEndTime = DateTime.Parse(dtComplaintEndDate.DateTime.ToString("yyyy-MM-dd") + " " + teComplaintEndTime.Time.TimeOfDay);
                // The Begin/End pair is filled with the same values as Start/End.
                ComplaintProblemCriterion.ComplaintTimeBegin = ComplaintProblemCriterion.ComplaintStartTime;
                ComplaintProblemCriterion.ComplaintTimeEnd = ComplaintProblemCriterion.ComplaintEndTime;
            }

            // The accept range fills only the PointOrder fields and has no Begin/End copy.
            if (!string.IsNullOrEmpty(dtAcceptStartDate.Text) && !string.IsNullOrEmpty(dtAcceptEndDate.Text))
            {
                ComplaintProblemCriterion.PointOrderStartTime = DateTime.Parse(dtAcceptStartDate.DateTime.ToString("yyyy-MM-dd") + " " + teAcceptStartTime.Time.TimeOfDay);
                ComplaintProblemCriterion.PointOrderEndTime = DateTime.Parse(dtAcceptEndDate.DateTime.ToString("yyyy-MM-dd") + " " + teAcceptEndTime.Time.TimeOfDay);
            }

            if (!string.IsNullOrEmpty(dtCompliantCompleteStartDate.Text) && !string.IsNullOrEmpty(dtCompliantCompleteEndDate.Text))
            {
                ComplaintProblemCriterion.CompleteStartTime = DateTime.Parse(dtCompliantCompleteStartDate.DateTime.ToString("yyyy-MM-dd") + " " + teCompleteStartTime.Time.TimeOfDay);
                // As in the other date ranges, the end date is formatted as a date only before the
                // time of day is appended.
                ComplaintProblemCriterion.CompleteEndTime = DateTime.Parse(string.Format("{0} {1}", dtCompliantCompleteEndDate.DateTime.ToString("yyyy-MM-dd"), teCompleteEndTime.Time.TimeOfDay));
                // The completion range is mirrored into CompleteTimeBegin and CompleteTimeEnd, as
                // the complaint range is.
                ComplaintProblemCriterion.CompleteTimeBegin = ComplaintProblemCriterion.CompleteStartTime;
                ComplaintProblemCriterion.CompleteTimeEnd = ComplaintProblemCriterion.CompleteEndTime;
            }

            if (CurrentStationType == StationType.HEAD || CurrentStationType == StationType.MANAGE_AREA || CurrentStationType == StationType.REGION_MANAGE)
            {
                if (autoRegisterStation.Enabled && !string.IsNullOrWhiteSpace(autoRegisterStation.Text) && autoRegisterStation.Tag != null)
                {
                    ComplaintProblemCriterion.RegisterStationCode = RegisterStationCode;
                    ComplaintProblemCriterion.IsRegistStaion = Convert.ToInt32(0);

                    //和当前站点编码是否相同
                    if (NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId != RegisterStationCode)
                    {
                        //上级权限的相关设置
                        ComplaintProblemCriterion.UserLevel = string.Empty;
                    }
                }

                //获取下级受理的投诉信息
                if (chkSubAcceptStation.Checked)
                {
                    //上级权限的相关设置
                    ComplaintProblemCriterion.RegisterStationCode = null;
                    //上级权限的相关设置
                    ComplaintProblemCriterion.CurrentStationType = CurrentStationType;
                }
                // The liability station is sent in two forms. One is wrapped in ",1," markers, so
                // a code X becomes ",1,X,1,"; the other is the plain code.
                if (!string.IsNullOrEmpty(LiabilityStationCode))
                {
                    ComplaintProblemCriterion.BeComplaintStationCode = ",1," + LiabilityStationCode + ",1,";
                    ComplaintProblemCriterion.ComplaintStationCode = LiabilityStationCode;
                }
            }
            else
            {
                // Lower-level stations add a register station only when the property holds a
                // non-empty code.
                if (!string.IsNullOrEmpty(RegisterStationCode))
                {
                    ComplaintProblemCriterion.RegisterStationCode = RegisterStationCode;
                }

                if (!string.IsNullOrEmpty(LiabilityStationCode))
                {
                    ComplaintProblemCriterion.BeComplaintStationCode = ",1," + LiabilityStationCode + ",1,";
                }
                else
                {
                    // Without a chosen liability station, lower-level stations always fall back to
                    // their own station, so this branch never leaves BeComplaintStationCode unset.
                    ComplaintProblemCriterion.BeComplaintStationCode = ",1," + NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId + ",1,";
                }
            }

            // This runs after both station branches, so "my assist" discards any register station
            // chosen above.
            if (chkMyAssist.Checked)
            {
                ComplaintProblemCriterion.RegisterStationCode = null;
            }

            // A chosen accept station comes last and sets RegisterStationCode to an empty string
            // rather than null. It therefore overrides both the station branches and the "my
            // assist" step.
            if (!string.IsNullOrEmpty(AcceptStationCode))
            {
                ComplaintProblemCriterion.AcceptStationCode = AcceptStationCode;
                ComplaintProblemCriterion.RegisterStationCode = string.Empty;
            }
            else
            {
                ComplaintProblemCriterion.DownAcceptStationCode = string.Empty;
            }

            if (chkAllStation.Checked)
            {
                ComplaintProblemCriterion.IsDownStation = Convert.ToInt32(1);
            }
            else
            {
                ComplaintProblemCriterion.IsDownStation = Convert.ToInt32(0);
            }

            //当货物价值>0时，设置查询的货物价值
            if (!string.IsNullOrEmpty(txtMinGoodsValue.Text) && Convert.ToDecimal(txtMinGoodsValue.Text) > 0)
            {
                ComplaintProblemCriterion.GoodsMinValue = Convert.ToDecimal(txtMinGoodsValue.Text);
                ComplaintProblemCriterion.GoodsValueStart = Convert.ToDecimal(txtMinGoodsValue.Text);
            }
            if (!string.IsNullOrEmpty(txtMaxGoodsValue.Text) && Convert.ToDecimal(txtMaxGoodsValue.Text) > 0)
            {
                ComplaintProblemCriterion.GoodsMaxValue = Convert.ToDecimal(txtMaxGoodsValue.Text);
                ComplaintProblemCriterion.GoodsValueEnd = Convert.ToDecimal(txtMaxGoodsValue.Text);
            }

            #region 受理省

            // The combo's value is a comma-separated list of codes; each piece is trimmed, so "A,
            // B" becomes the list ["A", "B"].
            if (!object.Equals(ccbAcceptProvinceCode.EditValue, ""))
            {
                var arrString = ccbAcceptProvinceCode.EditValue.ToString().Split(',');
                List<String> arrStringList = new List<String>();
                for (int i = 0; i < arrString.Count(); i++)
                {
                    arrStringList.Add(arrString[i].Trim());
                }
                ComplaintProblemCriterion.AcceptStationProvCodeList = arrStringList;
            }

            #endregion 受理省

            #region 责任省

            // The duty provinces are split and trimmed the same way as the accept provinces above.
            if (!object.Equals(ccbDutyProvinceCode.EditValue, ""))
            {
                var arrString = ccbDutyProvinceCode.EditValue.ToString().Split(',');
                List<String> arrStringList = new List<String>();
                for (int i = 0; i < arrString.Count(); i++)
                {
                    arrStringList.Add(arrString[i].Trim());
                }
                ComplaintProblemCriterion.ComplaintProvCodeList = arrStringList;
            }

            #endregion 责任省

            // Either assist text box turns ActivedAssistFlag on. Each station list is taken from
            // that box's Tag, which is expected to be a List<string> whenever the box has text.
            if (!string.IsNullOrEmpty(txtActiveAssistDutyStation.Text))
            {
                ComplaintProblemCriterion.ActivedAssistFlag = 1;
                ComplaintProblemCriterion.ActivedAssistDutyCodeList = (List<string>)txtActiveAssistDutyStation.Tag;
            }

            if (!string.IsNullOrEmpty(txtActiveAssistSendStation.Text))
            {
                ComplaintProblemCriterion.ActivedAssistFlag = 1;
                ComplaintProblemCriterion.ActivedAssistSendCodeList = (List<string>)txtActiveAssistSendStation.Tag;
            }

            // These three combos are always copied, so they need an int EditValue even when
            // nothing is chosen.
            ComplaintProblemCriterion.ClaimState = (int)cmbClaimState.EditValue;

            ComplaintProblemCriterion.ReturnResolvedStatusOtherSearch = (int)cbbResolvedState.EditValue;

            ComplaintProblemCriterion.ReturnMyd = (int)cmbReturnMyd.EditValue;
            ComplaintProblemCriterion.ReturnResolvedStatus = (int)cmbReturnMyd.EditValue;

            // 投诉信息中运单投诉签收类型
            if (cbbComplaintSignType.EditValue != null && (int)cbbComplaintSignType.EditValue != -1)
            {
                // The numeric choice is turned into the text label sent as TerminalSignType.
                // Values other than 1 to 5 leave the field unset.
                switch ((int)cbbComplaintSignType.EditValue)
                {
                    case 1: ComplaintProblemCriterion.TerminalSignType = "PDA签收";
                        break;

                    case 2: ComplaintProblemCriterion.TerminalSignType = "通知签收";
                        break;

                    case 3: ComplaintProblemCriterion.TerminalSignType = "免派签收";
                        break;

                    case 4: ComplaintProblemCriterion.TerminalSignType = "客户取件签收";
                        break;

                    case 5: ComplaintProblemCriterion.TerminalSignType = "客户联系方式不全";
                        break;

                    default:
                        break;
                }
            }

            // The pedestrian box sets both isMarking and CourierTagId to 1; when it is unchecked,
            // neither field is written.
            if (chkPedestrian.Checked)
            {
                ComplaintProblemCriterion.isMarking = 1;
                ComplaintProblemCriterion.CourierTagId = 1;
            }
        }

        /// <summary>
        /// Sends the grid's current row to OnComplaintSelected and then gives focus back to the
        /// grid. A current item that is not a ComplaintProblemInfo is passed on as null through the
        /// "as" cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (complaintProblemInfoBindingSource.Current != null)
            {
                this.OnComplaintSelected(complaintProblemInfoBindingSource.Current as ComplaintProblemInfo);
                FocusGrid();
            }
        }

        /// <summary>
        /// Public, so code outside this class can also return focus to the result grid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void FocusGrid()
        {
            gvComplaintProblem.Focus();
        }

        /// <summary>
        /// Puts every filter back to the value SetConditions treats as "no filter", such as index
        /// 0, empty text or a null Tag. New DateEditTimeController objects are built for the
        /// complaint and accept date pairs. Setting the business type here can raise its
        /// EditValueChanged handler and so reload the problem lists.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnReset_Click(object sender, EventArgs e)
        {
            cbbxiezhu.ItemIndex = 0;
            cbbBigProblem.ItemIndex = 0;
            cbbComplaintSource.ItemIndex = 0;
            cbbComplaintCount.ItemIndex = 0;
            ccbeStateId.SelectionStart = 0;
            cbbComplaintType.ItemIndex = 0;
            cbbRemindersStatus.ItemIndex = 0;
            cbbAppealStatus.ItemIndex = 0;
            cbbBusinessTypeCode.EditValue = (int)BusinessType.CUSTOMER_COMPLAINT;
            cbbProcessCategory.EditValue = (int)ProcessCategoryEnmu.Undefine;
            cbbPriorLevel.ItemIndex = 0;
            cbbLastReplayStation.ItemIndex = 0;
            cbbTimeOut.ItemIndex = 0;
            txtWaybillNum.Text = string.Empty;
            autoRegisterStation.Text = string.Empty;
            dtCompliantCompleteStartDate.Text = string.Empty;
            dtCompliantCompleteEndDate.Text = string.Empty;
            dtAcceptStartDate.Text = string.Empty;
            dtAcceptEndDate.Text = string.Empty;
            chkMyRegister.Checked = false;
            new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 366);
            new DateEditTimeController(dtAcceptStartDate, dtAcceptEndDate, 7, 30);
            dtComplaintStartDate.Enabled = true;
            dtComplaintEndDate.Enabled = true;
            InitTimeControl();

            //新增回复站点
            this.autoLiabilityStation.Text = string.Empty;
            this.LiabilityStationCode = null;
            dtCompliantCompleteStartDate.Text = dtCompliantCompleteEndDate.Text = null;
            dtAcceptStartDate.Text = dtAcceptEndDate.Text = null;
            cmbFirstReplyState.ItemIndex = 0;
            chkFenliu.Checked = false;
            chkComplaintStation.Checked = false;
            chkAccept.Checked = false;
            chkMyAssist.Checked = false;
            chkAllStation.Checked = false;
            AcceptStationCode = string.Empty;
            autoAcceptStationCode.Text = string.Empty;
            RegisterStationCode = string.Empty;
            txtCustomerTel.Text = string.Empty;
            cbbProductType.ItemIndex = 0;
            cbbOrderChannel.ItemIndex = 0;
            txtMinGoodsValue.Text = string.Empty;
            txtMaxGoodsValue.Text = string.Empty;
            ccbAcceptProvinceCode.SetEditValue("");
            ccbDutyProvinceCode.SetEditValue("");
            txtActiveAssistDutyStation.Text = string.Empty;
            txtActiveAssistDutyStation.Tag = null;
            txtActiveAssistSendStation.Text = string.Empty;
            txtActiveAssistSendStation.Tag = null;
            cmbClaimState.ItemIndex = 0;

            // Every state item is unchecked and the text is then cleared, so the state block in
            // SetConditions is skipped on the next search.
            foreach (CheckedListBoxItem item in ccbeStateId.Properties.Items)
            {
                item.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
            ccbeStateId.Text = null;

            // The Tag is cleared together with the text, because SetConditions reads the
            // accept-user list from the Tag.
            txtAcceptUserCode.Text = string.Empty;
            txtAcceptUserCode.Tag = null;

            cbbResolvedState.ItemIndex = 0;

            //投诉信息中运单投诉签收类型
            cbbComplaintSignType.ItemIndex = 0;
            //步行件
            chkPedestrian.Checked = false;

            // Both return combos go back to their first item.
            cmbReturnResultType.ItemIndex = 0;
            cmbReturnMyd.ItemIndex = 0;
        }

        /// <summary>
        /// For business type "0", the complaint type is disabled and moved to index 0. If it is
        /// already at 0, setting the index would not change the value and would not raise its
        /// handler, so the handler is called directly to reload the big-problem list. The
        /// customer-complaint branch does the same, after restoring the problem labels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void cbbBusinessTypeCode_EditValueChanged(object sender, EventArgs e)
        {
            if (cbbBusinessTypeCode.EditValue.ToString() == "0")
            {
                cbbComplaintType.Enabled = false;
                if (cbbComplaintType.ItemIndex == 0)
                {
                    cbbComplaintType_EditValueChanged(null, null);
                }
                else
                {
                    cbbComplaintType.ItemIndex = 0;
                }
            }
            else if (EnumHelper.GetEnumByValue<BusinessType>(cbbBusinessTypeCode.EditValue) == BusinessType.CUSTOMER_COMPLAINT)
            {
                cbbComplaintType.Enabled = true;
                lblBigProblem.Text = "大问题：";
                lblSmallProblem.Text = "小问题：";
                if (cbbComplaintType.ItemIndex == 0)
                {
                    cbbComplaintType_EditValueChanged(null, null);
                }
                else
                {
                    cbbComplaintType.ItemIndex = 0;
                }
            }
            else
            {
                // Any other business type disables the complaint type and relabels the two problem
                // combos. The big-problem list is then loaded by business type instead of by
                // complaint type.
                cbbComplaintType.Enabled = false;
                cbbComplaintType.ItemIndex = 0;
                lblBigProblem.Text = "流程类别：";
                lblSmallProblem.Text = "超时原因：";
                CrmComboBoxHelper.InitBigType(cbbBigProblem, EnumHelper.GetEnumByValue<BusinessType>(cbbBusinessTypeCode.EditValue), true);
            }

            // Business types 0, 4 and 2 hide the controls that SetControlVisiable manages; every
            // other type shows them.
            if ((int)(cbbBusinessTypeCode.EditValue) == 0 || (int)(cbbBusinessTypeCode.EditValue) == 4 || (int)(cbbBusinessTypeCode.EditValue) == 2)
            {
                SetControlVisiable(false);
            }
            else
            {
                SetControlVisiable(true);
            }
        }

        /// <summary>
        /// Reloads the big-problem list for customer complaints of the chosen complaint type.
        /// Convert.ToInt32 turns a null EditValue into 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void cbbComplaintType_EditValueChanged(object sender, EventArgs e)
        {
            CrmComboBoxHelper.InitBigType(cbbBigProblem, BusinessType.CUSTOMER_COMPLAINT, Convert.ToInt32(cbbComplaintType.EditValue), true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // The small problem list is rebuilt from the selected big problem, only when EditValue
            // holds an int.
            if (cbbBigProblem.EditValue is int)
                CrmComboBoxHelper.InitSmallType(cbbSmallProblem, (int)cbbBigProblem.EditValue, true);
        }

        /// <summary>
        /// The "RegisterUsernameColumn" cell is coloured purple when the last reply user and the
        /// accept user are the same, non-empty code and equal to the logged-in user's login name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void gvComplaintProblem_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (gvComplaintProblem != null)
            {
                ComplaintProblemInfo infomodel = gvComplaintProblem.GetRow(e.RowHandle) as ComplaintProblemInfo;
                if (infomodel != null)
                {
                    if (!string.IsNullOrEmpty(infomodel.LastReplyUserCode) && infomodel.LastReplyUserCode == infomodel.AcceptUserCode && infomodel.AcceptUserCode == NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName)
                    {
                        // 如果最后回复人与受理人一直并且等于当前登录人，那么将"发起人"设置成紫色
                        if (e.Column.Name == "RegisterUsernameColumn")
                        {
                            e.Appearance.ForeColor = Color.Purple;
                        }
                    }
                }
            }

            // Both ColorHelper calls run for every cell, whether or not the row is a
            // ComplaintProblemInfo, and after the purple step above.
            ColorHelper.SetRowCellStyle(e, "ProcessCategoryColumn", "ProcessCategoryColumn", "#FFED454B", "#FF480A09", gvComplaintProblem);
            ColorHelper.SetRowCellStyle(e, "Column", "Column", null, null, gvComplaintProblem);
        }
    }
}

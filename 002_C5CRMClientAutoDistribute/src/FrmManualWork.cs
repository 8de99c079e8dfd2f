/*
 * Lets a user search first-accepted complaint records page by page and reassign the checked ones
 * to another handler. The pager calls pgManualWork_LoadData with a page index and size. That
 * method checks the filter controls, builds a criterion, sends it as JSON to the distribution
 * service and hands the rows to the grid through bindsource1. btnTurnWork_Click takes the checked
 * rows from SelectCheckbox, sends them with the chosen handler's code and name, then clears the
 * checks and reloads. A user box's Tag holds the picked user code: ItemSelected sets it and
 * TextChanged clears it. FrmManualWork_Load must run first, since it wires the pager and creates
 * the check-mark selection.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract.Model;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.IService;
using NORRAREL.Framework.Data.Model;
using Newtonsoft.Json;
using C5.Common;
using C5.CRM.Client.Common;

namespace C5.CRM.Client.AutoDistribute
{
    [View("/AutoDistribute/FrmManualWork")]
    public partial class FrmManualWork : FrmBase
    {
        /// <summary>
        /// Kept so btnReset_Click can refresh every date-range controller created in
        /// FrmManualWork_Load; only one is added there.
        /// </summary>
        private readonly List<DateEditController> DateEditControllers = new List<DateEditController>();
        /// <summary>
        /// Check-mark column on the grid view; null until FrmManualWork_Load creates it, so
        /// SelectCheckbox and btnTurnWork_Click rely on the form having loaded.
        /// </summary>
        private GridCheckMarksSelection selection;

        public FrmManualWork()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 手工任务管理窗口任务管理任务转办执行的事件
        /// </summary>
        private void btnTurnWork_Click(object sender, EventArgs e)
        {
            // Each failed check appends a line, so the user sees every problem in one notice box
            // and nothing is sent.
            string message = "";
            //得到转移操作准备发送的对象
            IList<TurnRecordComplaintProblemInfo> info = SelectCheckbox();
            //受理人不能为空
            if (atxtAcceptUser.Tag == null)
            {
                message += "请选择受理人" + System.Environment.NewLine;
            }
            //受理的数据人不能空
            if (info == null || info.Count == 0)
            {
                // SelectCheckbox gives null when nothing is checked and an empty list when every
                // checked row belongs to another station; both cases end up here.
                message += "请选择转办数据" + System.Environment.NewLine;
            }
            //提示一些警告或者必要信息
            if (!string.IsNullOrEmpty(message))
            {
                CommonUI.ShowNoticeMessageBox(message);
                return;
            }
            //开始真正的服务请求，执行功能
            string strCriterion = JsonConvert.SerializeObject(info);
            // The rows go as one JSON array, with the handler's code taken from Tag and the name
            // from Text. Afterwards the checks are cleared and the page is fetched again.
            ServiceInvoker.Invoke<IAutoDistributeService>(service => service.TurnRecordInfo(strCriterion, atxtAcceptUser.Tag.ToString(), atxtAcceptUser.Text), ModuleName.CRM);
            //清楚lookup所有选择的数据
            selection.ClearSelection();
            //重新加载
            pgManualWork.ReLoadData();
        }

        /// <summary>
        /// Sets the time parts that pgManualWork_LoadData appends to the dates, so a range runs
        /// from 00:00:00 on the start day to 23:59:59 on the end day.
        /// </summary>
        private void InitTimeControl()
        {
            txtStartTime.EditValue = "00:00:00";
            txtEndTime.EditValue = "23:59:59";
        }

        private void FrmManualWork_Load(object sender, EventArgs e)
        {
            // The complaint-type lookup is bound here and then bound again by the system-specific
            // helper. In the C5 system that helper also receives whether the user holds the
            // turn-work right.
            C5.Common.Client.EnumBindHelper.InitLookUpEdit(cbbComplainType, typeof(ComplaintType), false);
            //加载投诉类型CRM并且限制投诉权限
            if (ChooseSystem.SystemName == ChooseSystem.C5System)
            {
                var result = AuthManager.HasFunctionRight("/WorkAllocation/FrmNewTaskManage/BtnTurnWork");
                CrmComboBoxHelper.InitComplaintTypeLookUpEdit(cbbComplainType, typeof(ComplaintType), false, result);
            }
            else//加载客服投诉类型
            {
                CrmComboBoxHelper.InitComplaintTypeLookUpEdit(cbbComplainType, typeof(ComplaintType), false);
            }
            //加载投诉状态
            C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccbStateId, typeof(ComplaintProcessStatus));
            //加载投诉件类型
            CrmComboBoxHelper.InitBigType(cbbComplainBigProblem, true);
            // Results flow through bindsource1, which the designer already set as the grid's data
            // source. Each page change or ReLoadData calls pgManualWork_LoadData, and the page
            // size of 15 replaces the designer's 10.
            pgManualWork.BindingSource = bindsource1;
            pgManualWork.LoadData += pgManualWork_LoadData;
            pgManualWork.PageSize = 15;

            // The wider indicator leaves room for the row numbers drawn in
            // grdManualWorkView_CustomDrawRowIndicator; sorting is switched back on after the view
            // is made read-only.
            grdManualWorkView.IndicatorWidth = 40;
            GridViewHelper.Readonly(grdManualWorkView);
            grdManualWorkView.OptionsCustomization.AllowSort = true;

            //发起人、受理人自动补全功能加载
            MdmAutoCompleteHelper.InitUserAutoComplete(atxtReceiveUser);
            // Both user boxes first get the general user list. When a complaint type is already
            // selected, they are re-initialised with staff configured for that type, as
            // cbbComplaintType_EditValueChanged does on each change.
            MdmAutoCompleteHelper.InitUserAutoComplete(atxtAcceptUser);
            if (!string.IsNullOrEmpty(cbbComplainType.EditValue.ToString()))
            {
                int type = Convert.ToInt32(cbbComplainType.EditValue);
                StaffUserAutoCompleteHelper.InitUserAutoComplete(atxtAcceptUser, type);
                StaffUserAutoCompleteHelper.InitUserAutoComplete(atxtReceiveUser, type);
            }
            //自动约束日期条件只能选1个月，开始、结束日期联动
            DateEditControllers.Add(DateEditController.LimitOneMonth(txtStartDate, txtEndDate));
            //11.08.19修改为repositoryItem，使之一栏有自动补全功能。
            C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccOrderType, typeof(ComplaintType));
            //下载投诉件类型列表项、问题类型大类项
            CrmComboBoxHelper.InitBigType(gccComplaintBigType);
            CrmComboBoxHelper.InitSmallType(gccComplaintSmallType);
            // The check-mark column is created over the loaded view and given visible index 0, so
            // it sits left of the waybill column.
            selection = new GridCheckMarksSelection(grdManualWorkView);
            selection.CheckMarkColumn.VisibleIndex = 0;
            //初始化时间
            InitTimeControl();
        }
        /// <summary>
        /// 得到选择转去服务对象，只能转当前对象可以跨帐号，但是跨站点不行
        /// </summary>
        /// <returns></returns>
        public IList<TurnRecordComplaintProblemInfo> SelectCheckbox()
        {
            //选择的对象
            if (selection.SelectedCount > 0)
            {
                // Only rows whose accepting station equals the signed-in user's station are kept.
                // Others are dropped without notice, so the list can be empty even when rows are
                // checked.
                IList<TurnRecordComplaintProblemInfo> turnComplaintInfo = new List<TurnRecordComplaintProblemInfo>();
                for (int i = 0; i < selection.SelectedCount; i++)
                {
                    var turnComplaintProblemInfo =
                        selection.GetSelectedRow(i) as TurnRecordComplaintProblemInfo;
                    if ((turnComplaintProblemInfo != null) && (turnComplaintProblemInfo.AcceptStationCode == AuthManager.AuthUserInfo.StationId))
                    {
                        turnComplaintInfo.Add(turnComplaintProblemInfo);
                    }
                }
                return turnComplaintInfo;
            }
            return null;
        }


        /// <summary>
        /// 验证必须转换为int类型
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        bool IsInt(string value)
        {
            // True only for a non-empty numeric string of exactly two characters: "07" passes,
            // "ab" fails, and "7" fails unless a Leave handler has padded it.
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            if (!UtilityHelper.IsInt(value)||value.Length!=2)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Page loader for pgManualWork: returns the page's rows and sets the overall count. It
        /// returns null with totalRecords 0 when validation fails, the call throws, or the service
        /// returns nothing.
        /// </summary>
        private object pgManualWork_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            //开始时间
            DateTime? dtStartTime = null;
            //结束时间
            DateTime? dtEndTime = null;
            totalRecords = 0;
            var criterion = new TurnRecordComplaintProblemInfoCriterion();
            string message = "";
            if ((txtStartDate.Text.Trim()) != "")
            {
                // The date text and the time text are joined and parsed together, e.g. the start
                // date followed by " 00:00:00" from InitTimeControl.
                dtStartTime = Convert.ToDateTime(txtStartDate.Text.Trim() + " " + txtStartTime.Text);
            }
            else
            {   
                message += "请输入查询的起始时间！" + System.Environment.NewLine;
            }
            // A tail range applies only when both boxes are filled and the start box does not end
            // with MC; a valid range also limits the query to the user's register station.
            if (!string.IsNullOrEmpty(txtstartNo.Text) && !string.IsNullOrEmpty(txtendNo.Text) && !txtstartNo.Text.EndsWith("MC"))
            {
                if (IsInt(txtstartNo.Text) && IsInt(txtendNo.Text))
                {
                    criterion.RegisterStationCode = AuthManager.AuthUserInfo.StationId;
                    // The range is ordered whichever way it was typed: start 45 and end 12 give
                    // StartNo 12 and EndNo 45. Equal values take the else branch with the same
                    // result.
                    if (Convert.ToInt32(txtstartNo.Text) < Convert.ToInt32(txtendNo.Text))
                    {
                        criterion.StartNo = txtstartNo.Text;
                        criterion.EndNo = txtendNo.Text;
                    }
                    else
                    {   
                        criterion.StartNo = txtendNo.Text;
                        criterion.EndNo = txtstartNo.Text;
                    }
                }
                else
                {    
                    message += "运单号尾部必须为2位数字！" + System.Environment.NewLine;
                }
            }
            // A start box ending with MC sets a waybill filter of MC for the user's register
            // station instead of a tail range. Otherwise a lone start or end box is an error.
            if (!txtstartNo.Text.EndsWith("MC"))
            {
                if (!string.IsNullOrEmpty(txtstartNo.Text) && string.IsNullOrEmpty(txtendNo.Text))
                {
                    message += "请录入结尾运单号！" + System.Environment.NewLine;
                }
                if (!string.IsNullOrEmpty(txtendNo.Text) && string.IsNullOrEmpty(txtstartNo.Text))
                {
                    message += "请录入起始运单号！" + System.Environment.NewLine;
                }
            }
            else
            {
                criterion.WaybillNo = "MC";
                criterion.RegisterStationCode = AuthManager.AuthUserInfo.StationId;
            }


            if ((txtEndDate.Text.Trim()) != "")
            {
                dtEndTime =
                    Convert.ToDateTime(txtEndDate.Text.Trim() + " " + txtEndTime.Text);
            }
            else
            {
                message += "请输入查询的结束时间！" + System.Environment.NewLine;
            }
            // If either date is missing, one side is null and the lifted comparison is false, so
            // only the missing-date message appears.
            if (dtStartTime > dtEndTime)
            {
                message += "起始时间不能大于结束时间！" + System.Environment.NewLine;
            }
            if (message != "")
            {
                CommonUI.ShowErrorMessageBox(message);
                return null;
            }
            try
            {
                ShowProgress("正在查找数据，请稍后...");
                //传入查询的对象
                //转一下时间类型
                criterion.ComplaintTimeStart = ConvertToQuestionMark.ConvertDateEditValue(txtStartDate) == null ? null : dtStartTime;
                criterion.ComplaintTimeEnd = ConvertToQuestionMark.ConvertDateEditValue(txtStartDate) == null ? null : dtEndTime;
                //投诉类型
                criterion.ComplaintType =
                    Convert.ToInt32(cbbComplainType.EditValue);
                //投诉大类
                criterion.BigProblemId =
                    Convert.ToInt32(cbbComplainBigProblem.EditValue);
                //投诉小类
                criterion.SmallProblemId =
                    Convert.ToInt32(cbbComplainSmallProblem.EditValue);
                //开始受理的对象
                criterion.AcceptUserCode = atxtReceiveUser.Tag == null ? "" : atxtReceiveUser.Tag.ToString();
                //用来判断已受理状态
                criterion.StateId = (int)ComplaintProcessStatus.FirstAccept;
                //如果客服人员有录入运单号
                if (!string.IsNullOrEmpty(txtWaybillNum.Text.Trim()))
                {
                    // A typed waybill number replaces the whole criterion, so the dates, types,
                    // user, state and tail filters are all dropped.
                    criterion = new TurnRecordComplaintProblemInfoCriterion();
                    criterion.WaybillNo = txtWaybillNum.Text.Trim();
                }
                //如果不是总公司用户则只能查询本站数据
                if (AuthManager.AuthUserInfo.StationId != SecurityFunctionRights.HeadStationCode)
                {
                    // This runs after the waybill replacement, so users outside the head station
                    // stay limited to their own accepting station even when searching by waybill
                    // number.
                    criterion.AcceptStationCode = AuthManager.AuthUserInfo.StationId;
                }

                var pageParams = new PageCriterion<TurnRecordComplaintProblemInfoCriterion>
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    OrderField = "it.ComplaintTime",
                    Criterion = criterion
                };

                // Request and reply both travel as JSON strings; the reply is read as a page of
                // TurnRecordComplaintProblemInfo requested in complaint-time order.
                var strCriterion = JsonConvert.SerializeObject(pageParams);
                var pageInfo = JsonConvert.DeserializeObject<PageData<TurnRecordComplaintProblemInfo>>(
                    ServiceInvoker.Invoke<IAutoDistributeService, string>(service => service.FindPageTurnRecordComplaintProblemInfo(strCriterion), ModuleName.CRM));
                totalRecords = 0;
                if (pageInfo != null)
                {
                    totalRecords = pageInfo.TotalRecords;
                    return pageInfo.DataBody;
                }
            }
            catch (Exception exp)
            {
                // Errors are shown to the user and the method falls through to return null. The
                // finally block hides the progress indicator whichever way the try ends.
                CommonUI.HandleUIException(exp);
            }
            finally
            {
                HideProgress();
            }
            return null;
        }

        /// <summary>
        /// Setting Text fires TextChanged, which nulls Tag, so Tag has to be assigned after Text or
        /// the pick is lost.
        /// </summary>
        private void atxtReceiveUser_ItemSelected(object obj)
        {
            var staffConfigInfo = obj as StaffConfigInfo;
            if (staffConfigInfo != null)
            {
                SetTriggersState(false);
                atxtReceiveUser.Text = staffConfigInfo.UserName;
                atxtReceiveUser.Tag = staffConfigInfo.UserCode;
                SetTriggersState(true);
            }
        }

        /// <summary>
        /// Toggles only atxtReceiveUser's triggers; both ItemSelected handlers turn them off before
        /// setting the text and back on after.
        /// </summary>
        private void SetTriggersState(bool state)
        {
            atxtReceiveUser.TriggersEnabled = state;
        }

        /// <summary>
        /// Lookups return to their first item and the date range is refreshed. User boxes lose text
        /// and Tag, tails and waybill are emptied, and times return to the full-day defaults. The
        /// grid is not reloaded.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            //投诉类型
            cbbComplainType.ItemIndex = 0;
            //投诉大类
            cbbComplainBigProblem.ItemIndex = 0;
            //投诉小类
            cbbComplainSmallProblem.ItemIndex = 0;
            DateEditControllers.ForEach(o => o.Refresh());
            txtendNo.Text = "";
            txtstartNo.Text = "";
            // 受理人、责任人清掉，触发器设置
            atxtReceiveUser.Text = atxtAcceptUser.Text = string.Empty;
            atxtReceiveUser.Tag = atxtAcceptUser.Tag = null;
            //初始化时间
            InitTimeControl();
            txtWaybillNum.Text = "";
        }

        /// <summary>
        /// Text is set first and then Tag, since the text change clears Tag. In this code the Tag
        /// read by btnTurnWork_Click gets a value only here.
        /// </summary>
        private void atxtAcceptUser_ItemSelected(object obj)
        {
            var staffConfigInfo = obj as StaffConfigInfo;
            if (staffConfigInfo != null)
            {
                SetTriggersState(false);
                atxtAcceptUser.Text = staffConfigInfo.UserName;
                atxtAcceptUser.Tag = staffConfigInfo.UserCode;
                SetTriggersState(true);
            }
        }



        private void btnSearch_Click(object sender, EventArgs e)
        {
            pgManualWork.ReLoadData();
        }

        private void atxtReceiveUser_TextChanged(object sender, EventArgs e)
        {
            // Any typed edit forgets the picked user, so a search uses a user code only when it
            // was chosen from the list.
            atxtReceiveUser.Tag = null;
        }

        private void atxtAcceptUser_TextChanged(object sender, EventArgs e)
        {
            atxtAcceptUser.Tag = null;
        }

        private void cbxComplainType_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reloads the complaint categories for the chosen type and clears the reassign handler.
        /// Both user boxes are re-initialised with staff for the type, while atxtReceiveUser keeps
        /// its text and Tag.
        /// </summary>
        private void cbbComplaintType_EditValueChanged(object sender, EventArgs e)
        {
            //重新加载投诉件类型
            CrmComboBoxHelper.InitBigType(cbbComplainBigProblem, BusinessType.Complaint, Convert.ToInt32(cbbComplainType.EditValue), true);
            //清空选中的员工
            atxtAcceptUser.Text = string.Empty;
            atxtAcceptUser.Tag = null;

            //根据投诉件类型过滤对应的配置员工
            if (!string.IsNullOrEmpty(cbbComplainType.EditValue.ToString()))
            {
                int type = Convert.ToInt32(cbbComplainType.EditValue);
                StaffUserAutoCompleteHelper.InitUserAutoComplete(atxtAcceptUser, type);
                StaffUserAutoCompleteHelper.InitUserAutoComplete(atxtReceiveUser, type);
            }
        }

        private void cbxComplainBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            CrmComboBoxHelper.InitSmallType(cbbComplainSmallProblem, (int)(cbbComplainBigProblem.EditValue), true);
        }

        /// <summary>
        /// Reloads the subcategory list under the selected category; the cast needs EditValue to
        /// hold a boxed int.
        /// </summary>
        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            CrmComboBoxHelper.InitSmallType(cbbComplainSmallProblem, (int)(cbbComplainBigProblem.EditValue), true);
        }

        private void grdManualWorkView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Styling is delegated to ColorHelper, which gets the type and state columns by name
            // and the complaint-time column by field name.
            ColorHelper.SetRowCellStyle(e, colComplaintType.Name, colComplainTime.FieldName, colComplaintState.Name, null, grdManualWorkView);
        }

        private void grdManualWorkView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridViewHelper.AddRowNumber(grdManualWorkView, e);
        }

        /// <summary>
        /// Trims the text and pads a one-digit tail to two, e.g. 7 becomes 07, so IsInt's
        /// exact-length check passes. Text such as MC is only trimmed.
        /// </summary>
        private void txtstartNo_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtstartNo.Text))
            {
                return;
            }
            txtstartNo.Text = txtstartNo.Text.Trim();
            if (UtilityHelper.IsInt(txtstartNo.Text) && txtstartNo.Text.Length == 1)
            {
                txtstartNo.Text = "0" + txtstartNo.Text;
            }
        }

        /// <summary>
        /// Same trimming and padding as txtstartNo_Leave, for the end of the tail range.
        /// </summary>
        private void txtendNo_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtendNo.Text))
            {
                return;
            }
            txtendNo.Text = txtendNo.Text.Trim();
            if (UtilityHelper.IsInt(txtendNo.Text) && txtendNo.Text.Length == 1)
            {
                txtendNo.Text = "0" + txtendNo.Text;
            }

        }
        private void grdManualWorkView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Caption == "受理网点")
            {
                string type = grdManualWorkView.GetRowCellDisplayText(e.RowHandle, colAcceptStationCode.FieldName);

                if (type != AuthManager.AuthUserInfo.StationId)
                {

                }
            }
        }
    }
}

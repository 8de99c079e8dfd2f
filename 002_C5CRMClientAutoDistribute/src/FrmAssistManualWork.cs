/*
 * Drives a screen for searching complaint records and moving the checked ones to another handler.
 * The Load handler fills the lookups, sets default times and binds the pager, whose LoadData
 * callback checks the filters, builds a paged criterion, sends it to the CRM service as JSON and
 * returns one page of rows. The transfer button collects the checked rows through the check-mark
 * selection and sends one request per row to the chosen handler and station. The AssistStationCode
 * property and the Tag of each auto-complete box hold the chosen codes; the selection and change
 * handlers set and clear them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.Common;
using C5.CRM.Common;
using NORRAREL.SecurityCenter.Core;
using C5.Mdm.Client.Service;
using C5.CRM.Client.Common;
using C5.CRM.Client.Service;
using NORRAREL.Framework.Data.Model;
using C5.CRM.Service.Contract.IService;
using Newtonsoft.Json;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Utility;
using C5.Common.Client;

namespace C5.CRM.Client.AutoDistribute
{
    [ViewAttribute("/AutoDistribute/FrmAssistManualWork")]
    public partial class FrmAssistManualWork : FrmBase
    {
        /// <summary>
        /// 网点代码
        /// </summary>
        public string AssistStationCode { get; set; }

        /// <summary>
        /// Check-mark column helper over grdManualWorkView; it is created in the constructor, and
        /// btnSearch_Click, btnTurnWork_Click and SelectCheckbox all depend on it being non-null.
        /// </summary>
        GridCheckMarksSelection selection;
        /// <summary>
        /// Each controller is refreshed by btnReset_Click; Load adds the one that ties the
        /// complaint start and end date editors together.
        /// </summary>
        readonly List<DateEditController> DateEditControllers = new List<DateEditController>();
        public FrmAssistManualWork()
        {
            InitializeComponent();
            // These three handlers are wired here rather than in InitializeComponent, so they
            // exist from construction onward, before Load runs.
            this.autoAssistStationCode.ItemSelected += autoAssistStationCode_ItemSelected;
            this.autoAssistStationCode.EditValueChanged += autoAssistStationCode_EditValueChanged;
            this.autoTaobaoAssistUser.EditValueChanged += autoTaobaoAssistUser_EditValueChanged;

            grdManualWorkView.RowCellStyle += grdManualWorkView_RowCellStyle;
            // Must run after InitializeComponent because it attaches the check-mark column to the
            // designed grid view.
            this.BindGridCheck(true);
        }

        /// <summary>
        /// 绑定Gridview，初始CheckBox
        /// </summary>
        /// <param name="isMultiple"></param>
        private void BindGridCheck(bool isMultiple)
        {
            if (isMultiple)
            {
                // Adds the check-mark column and puts it first; Load later widens the row
                // indicator from 30 to 40.
                selection = new GridCheckMarksSelection(grdManualWorkView);
                selection.CheckMarkColumn.VisibleIndex = 0;
                this.grdManualWorkView.IndicatorWidth = 30;
            }
        }

        /// <summary>
        /// 设置GRIDVIEW样式
        /// </summary>
        private void SettingStyle()
        {
            //去除desginer的水纹效果
            grdManualWorkView.OptionsView.EnableAppearanceEvenRow = false;
            grdManualWorkView.OptionsView.EnableAppearanceOddRow = false;
            grdManualWorkView.OptionsView.ShowGroupPanel = false;


            //设置复制到剪切板的格式
            grdManualWorkView.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            // Row multi-select lets several rows be highlighted and copied without column headers.
            grdManualWorkView.OptionsSelection.MultiSelect = true;
            grdManualWorkView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;


        }

        private void btnTurnWork_Click(object sender, EventArgs e)
        {
            // Collects every validation message so all problems except a missing handler are shown
            // together in one box.
            string checkResult = "";

            IList<TurnRecordComplaintProblemInfo> baseInfos;
            //校验是否选择一行以上
            baseInfos = SelectCheckbox();

            // Only head-station users pick the transfer station; other users have it fixed to
            // their own station during Load.
            if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
            {
                if (autoAssistStationCode.Tag == null)
                {
                    checkResult += "介入网点不能为空！" + Environment.NewLine;
                }
            }

            // Both a code in Tag and visible text are needed; this check returns at once, so its
            // message is shown alone and the messages gathered so far are dropped.
            if (!(autoTaobaoAssistUser.Tag != null && !string.IsNullOrWhiteSpace(autoTaobaoAssistUser.Tag.ToString())
                  && autoTaobaoAssistUser.Text != ""))
            {
                CommonUI.ShowNoticeMessageBox("介入人不能为空！");
                return;
            }

            // SelectCheckbox returns null when nothing is checked and an empty list when every
            // checked row was filtered out, so both cases are tested.
            if (baseInfos == null || baseInfos.Count == 0)
            {
                checkResult += "选择行不能为空！" + Environment.NewLine;
            }


            if (!string.IsNullOrEmpty(checkResult))
            {
                CommonUI.ShowNoticeMessageBox(checkResult);
                return;
            }


            // One batch request carries one entry per selected row, all naming the same new
            // handler and station.
            ComplaintAssistOperaBatchRequest requestList = new ComplaintAssistOperaBatchRequest();

            requestList.OperaList = new List<ComplaintAssistOperaRequest>();
            // 获取选中行的值
            foreach (TurnRecordComplaintProblemInfo item in baseInfos)
            {
                ComplaintAssistOperaRequest request = new ComplaintAssistOperaRequest();

                request.ComplaintId = item.Id;

                // Safe to call ToString here because the check above has already returned when Tag
                // is null.
                request.NewUserCode = autoTaobaoAssistUser.Tag.ToString();
                request.NewUserName = autoTaobaoAssistUser.Text.Trim();

                // The code comes from the property set by station selection or by Load, while the
                // name comes from the editor text.
                request.NewStationCode = AssistStationCode;
                request.NewStationName = autoAssistStationCode.Text.Trim();

                requestList.OperaList.Add(request);
            }
            // Only the exact string "success" counts as success; any other result leaves the
            // selection and grid unchanged.
            string checkurl = CrmCommonHelper.ComplaintTurnRecordAssist(requestList);


            if (checkurl == "success")
            {
                CommonUI.ShowMessageBox("转单操作成功！");
                // Check marks are cleared before the reload so no mark stays on rows that the new
                // page no longer holds.
                this.selection.ClearSelection();
                this.pgManualWork.ReLoadData();
            }
        }

        private void InitTimeControl()
        {
            // Defaults make each date range cover whole days: a start date of 2015-08-14 becomes
            // 2015-08-14 0:00:00 and an end date the same day becomes 23:59:59.
            txtStartTime.EditValue = "0:00:00";
            txtEndTime.EditValue = "23:59:59";

            teAssistStartTime.EditValue = "0:00:00";
            teAssistEndTime.EditValue = "23:59:59";

        }
        private void FrmManualWork_Load(object sender, EventArgs e)
        {

            if (ChooseSystem.SystemName == ChooseSystem.C5System)
            {
                // In the C5 system the complaint types offered depend on the user's rights for
                // this view.
                var rights = AuthManager.HasFunctionRight("/AutoDistribute/FrmAssistManualWork");
                CrmComboBoxHelper.InitComplaintTypeLookUpEdit(cbbComplaintType, typeof(ComplaintType), false, rights);
            }
            else
            {
                CrmComboBoxHelper.InitComplaintTypeLookUpEdit(cbbComplaintType, typeof(ComplaintType), false);
            }

            // Outside C5, later bindings replace this one. InitComplaintType, called further down,
            // sets the data source to every ComplaintType and selects the first.
            if (ChooseSystem.SystemName != ChooseSystem.C5System)
            {
                EnumBindHelper.InitLookUpEdit(cbbComplaintType, typeof(ComplaintType), false);
            }
            // Shows StateId values in the grid as the text of ComplaintProcessStatus members.
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbStateId, typeof(ComplaintProcessStatus));

            // Pager wiring: the pager fills bindsource1 from whatever pgManualWork_LoadData
            // returns, 15 rows at a time instead of the designer's 10.
            pgManualWork.BindingSource = bindsource1;
            pgManualWork.LoadData += pgManualWork_LoadData;
            pgManualWork.PageSize = 15;
            grdManualWorkView.IndicatorWidth = 40;
            GridViewHelper.Readonly(grdManualWorkView);

            // Complaint sources start out as those of CsReceipt; changing the complaint type
            // reloads them.
            CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource, ComplaintType.CsReceipt, true);
            //加载人员自动完成
            MdmAutoCompleteHelper.InitUserAutoComplete(atxtAcceptUser);

            // 加载网点自动完成
            MdmGridLookUpEditHelper.InitStation(gccbAssistStationCode);

            // Couples the two complaint date editors through a controller limited to one month;
            // btnReset_Click refreshes it through the list.
            DateEditControllers.Add(DateEditController.LimitOneMonth(txtStartDate, txtEndDate));

            // These repository lookups turn stored ids in the grid into type and problem names.
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccOrderType, typeof(ComplaintType));
            CrmComboBoxHelper.InitBigType(gccComplaintBigType);
            CrmComboBoxHelper.InitSmallType(gccComplaintSmallType);

            grdManualWorkView.OptionsCustomization.AllowSort = false;

            // 初始化时间
            InitTimeControl();

            // 绑定投诉类型
            if (ChooseSystem.SystemName != ChooseSystem.C5System)
            {
                InitComplaintType();
            }
            else
            {
                // In C5 the type list was already bound above, so only the first item is selected.
                this.cbbComplaintType.ItemIndex = 0;
            }

            txtStartDate.Properties.ShowClear = true;
            txtEndDate.Properties.ShowClear = true;

            dtAssistStartTime.Properties.ShowClear = true;
            dtAssistEndTime.Properties.ShowClear = true;

            //加载介入网点自动完成
            MdmAutoCompleteHelper.InitStationAutoComplete(autoAssistStationCode);

            //全网介入数据checkbox 隐藏
            chkAllStationAssist.Visible = false;
            chkAllStationAssist.Checked = false;
            // A user outside head office can only transfer within their own station, so the
            // station editor is filled, locked and hidden.
            if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
            {
                this.autoAssistStationCode.Tag = AuthManager.AuthUserInfo.StationId;
                this.autoAssistStationCode.Text = AuthManager.AuthUserInfo.StationName;

                this.autoAssistStationCode.Enabled = false;
                // Assigned after the Text change, because autoAssistStationCode_EditValueChanged
                // sets AssistStationCode to null when that editor's value changes.
                AssistStationCode = AuthManager.AuthUserInfo.StationId;
                this.lciAssistStationCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // The big problem list depends on the type chosen above, so it is loaded after the
            // type selection.
            InitStateId();
            InitBigProblem(BusinessType.Complaint, Convert.ToInt32(this.cbbComplaintType.EditValue), false);
            // The handler filter offers only users of the login station.
            StationUserAutoCompleteHelper.InitStationUserAutoComplete(this.atxtReceiveUser, AuthManager.AuthUserInfo.StationId);
        }

        /// <summary>
        /// 初始化处理状态
        /// </summary>
        private void InitStateId()
        {
            // Builds a fixed table of four processing states; TypeId is the value passed on to
            // StateIdList and TypeName the caption shown.
            this.ccbStateId.Properties.Items.Clear();
            ccbStateId.Properties.DisplayMember = "TypeName";
            ccbStateId.Properties.ValueMember = "TypeId";
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("TypeId", typeof(System.Int32)));
            dt.Columns.Add(new DataColumn("TypeName", typeof(System.String)));
            //处理中
            DataRow dr20 = dt.NewRow();
            dr20["TypeId"] = 30;
            dr20["TypeName"] = "处理中";
            dt.Rows.Add(dr20);
            //申请结果
            DataRow dr21 = dt.NewRow();
            dr21["TypeId"] = 40;
            dr21["TypeName"] = "申请完结";
            dt.Rows.Add(dr21);
            //申请结果
            DataRow dr25 = dt.NewRow();
            dr25["TypeId"] = 45;
            dr25["TypeName"] = "系统申请完结";
            dt.Rows.Add(dr25);
            //已驳回
            DataRow dr23 = dt.NewRow();
            dr23["TypeId"] = 50;
            dr23["TypeName"] = "已驳回";
            dt.Rows.Add(dr23);
            this.ccbStateId.Properties.DataSource = dt;
            ccbStateId.SelectionStart = 0;
        }
        /// <summary>
        /// 初始化投诉类型
        /// </summary>
        private void InitComplaintType()
        {
            // Lists every ComplaintType member with its display text and selects the first one, if
            // there is any.
            List<EnumComBoxInfo> enumColle = new List<EnumComBoxInfo>();
            EnumDescription[] enumDesc = EnumDescription.GetFieldTexts(typeof(ComplaintType));
            foreach (var item in enumDesc)
            {
                enumColle.Add(new EnumComBoxInfo() { Key = item.EnumValue, Value = item.EnumDisplayText });
            }
            this.cbbComplaintType.Properties.DataSource = enumColle;
            this.cbbComplaintType.Properties.ValueMember = "Key";
            this.cbbComplaintType.Properties.DisplayMember = "Value";
            if (enumColle.Count > 0)
            {
                this.cbbComplaintType.EditValue = enumColle[0].Key;
                this.cbbComplaintType.ItemIndex = 0;
            }
        }

        public IList<TurnRecordComplaintProblemInfo> SelectCheckbox()
        {
            // Returns null when no row is checked, otherwise a list that may be empty.
            if (selection.SelectedCount > 0)
            {
                IList<TurnRecordComplaintProblemInfo> infos = new List<TurnRecordComplaintProblemInfo>();

                for (int i = 0; i < selection.SelectedCount; i++)
                {
                    TurnRecordComplaintProblemInfo info = selection.GetSelectedRow(i) as TurnRecordComplaintProblemInfo;
                    // A non-head user keeps only rows assisted by their own station; for example,
                    // with three rows checked and one from another station, two rows are returned.
                    if (AuthManager.AuthUserInfo.StationType != StationType.HEAD
                        && info.AssistStationCode == AuthManager.AuthUserInfo.StationId)
                    {
                        infos.Add(info);
                    }
                    else if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                    {
                        infos.Add(info);
                    }
                }

                return infos;
            }

            return null;
        }

        // 判断值是否为整数
        private bool IsInt(string value)
        {
            // Accepts only a two-character integer string: "07" and "45" pass, while "7", "123"
            // and "" fail, which is why the Leave handlers pad a single digit.
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }

            if (!NORRAREL.Framework.Client.CoreManager.UtilityHelper.IsInt(value) || !(value.Length == 2))
            {
                return false;
            }

            return true;
        }



        private object pgManualWork_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // These stay null when their date box is empty; a lifted comparison with a null
            // returns false, so the range checks further down only apply when both ends are set.
            DateTime? dtBeginTime = null;
            DateTime? dtEndTime = null;

            DateTime? dtAssistBeginTime = null;
            DateTime? dtAssistFinishTime = null;

            totalRecords = 0;
            TurnRecordComplaintProblemInfoCriterion criterion = new TurnRecordComplaintProblemInfoCriterion();

            string strResult = string.Empty;

            //投诉时间范围条件
            if (txtStartDate.Text.Trim() != "")
            {
                // The date text and time text are joined with a space and parsed, e.g.
                // "2015-08-14" and "0:00:00" give midnight of that day.
                dtBeginTime = Convert.ToDateTime(txtStartDate.Text.Trim() + " " + txtStartTime.Text);
            }
            else
            {
                // The complaint range may be empty when the assist range is given; the message
                // appears only when both assist dates are empty too.
                if (dtAssistStartTime.Text.Trim() == "" && dtAssistEndTime.Text.Trim() == "")
                {
                    strResult = strResult + "投诉开始时间不能为空！" + Environment.NewLine;
                }

            }

            //尾号区间
            if (!string.IsNullOrEmpty(txtstartNo.Text) && !string.IsNullOrEmpty(txtendNo.Text) && !txtstartNo.Text.EndsWith("**"))
            {
                // Each end must be exactly two digits; the two values are then ordered, so start
                // "80" and end "20" are sent as StartNo "20" and EndNo "80". Equal values go to
                // the else branch and are sent unchanged.
                if (IsInt(txtstartNo.Text) && IsInt(txtendNo.Text))
                {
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
                    strResult = strResult + "工单尾号必须为两位整数！" + Environment.NewLine;
                }
            }
            // 为空判断
            if (!txtstartNo.Text.EndsWith("**"))
            {

                // A tail range needs both ends; a start ending in "**" skips both this check and
                // the range handling above.
                if (!string.IsNullOrEmpty(txtstartNo.Text) && string.IsNullOrEmpty(txtendNo.Text))
                {
                    strResult = strResult + "结束尾号不能为空！" + Environment.NewLine;
                }
                if (!string.IsNullOrEmpty(txtendNo.Text) && string.IsNullOrEmpty(txtstartNo.Text))
                {
                    strResult = strResult + "起始尾号不能为空！" + Environment.NewLine;
                }

            }

            if (txtEndDate.Text.Trim() != "")
            {
                dtEndTime = Convert.ToDateTime(txtEndDate.Text.Trim() + " " + txtEndTime.Text);

            }
            else
            {
                if (dtAssistStartTime.Text.Trim() == "" && dtAssistEndTime.Text.Trim() == "")
                {
                    strResult = strResult + "投诉结束时间不能为空！" + Environment.NewLine;
                }

            }
            // Compares only when both times exist; if either is null the result is false and no
            // message is added.
            if (dtBeginTime > dtEndTime)
            {
                strResult = strResult + "投诉开始时间不能大于投诉结束时间！" + Environment.NewLine;
            }


            if (dtAssistStartTime.Text.Trim() != "")
            {
                dtAssistBeginTime = Convert.ToDateTime(dtAssistStartTime.Text.Trim() + " " + teAssistStartTime.Text);
            }
            else
            {
                // The assist range may be empty when the complaint range is given, the mirror of
                // the complaint date checks above.
                if (txtStartDate.Text.Trim() == "" && txtEndDate.Text.Trim() == "")
                {
                    strResult = strResult + "介入开始时间不能为空！" + Environment.NewLine;

                }
            }

            if (dtAssistEndTime.Text.Trim() != "")
            {
                dtAssistFinishTime = Convert.ToDateTime(dtAssistEndTime.Text.Trim() + " " + teAssistEndTime.Text);
            }
            else
            {
                if (txtStartDate.Text.Trim() == "" && txtEndDate.Text.Trim() == "")
                {
                    strResult = strResult + "介入结束时间不能为空！" + Environment.NewLine;

                }

            }
            if (dtAssistBeginTime > dtAssistFinishTime)
            {
                strResult = strResult + "介入开始时间不能大于介入结束时间！" + Environment.NewLine;

            }

            // 判断投诉时间和介入时间不能同时为空
            if (this.txtStartDate.Text.Trim() == "" && this.txtEndDate.Text.Trim() == "" && this.dtAssistStartTime.Text.Trim() == "" && this.dtAssistEndTime.Text.Trim() == "")
            {
                // At least one of the four date boxes must be filled before any query is sent.
                strResult = strResult + "投诉时间和介入时间不能同时为空！" + Environment.NewLine;

            }
            // 检查数据
            if (strResult != "")
            {
                // Any failed check shows all collected messages together and returns null without
                // calling the service.
                CommonUI.ShowErrorMessageBox(strResult);
                return null;
            }
            try
            {
                ShowProgress("查询中，请稍候……");
                criterion.TypeCode = 1;

                //因未选择介入网点，查询的结果只分配给当前登录网点
                criterion.AssistStationCode = AuthManager.AuthUserInfo.StationId;

                //全网介入数据
                if (Convert.ToInt32(cbbComplaintType.EditValue) == (int)ComplaintType.ConfirmPkg ||
                    Convert.ToInt32(cbbComplaintType.EditValue) == (int)ComplaintType.CsReceipt)
                {
                    if (chkAllStationAssist.Checked)
                    {
                        criterion.AssistStationCode = null;
                    }
                }

                // Each time filter is set only when the helper reports a value in its date editor;
                // otherwise it is sent as null.
                criterion.ComplaintTimeStart = ConvertToQuestionMark.ConvertDateEditValue(txtStartDate) == null ? (DateTime?)null : dtBeginTime;
                criterion.ComplaintTimeEnd = ConvertToQuestionMark.ConvertDateEditValue(txtEndDate) == null ? (DateTime?)null : dtEndTime;
                criterion.ActiveAssistStartTime = ConvertToQuestionMark.ConvertDateEditValue(dtAssistStartTime) == null ? (DateTime?)null : dtAssistBeginTime;
                criterion.ActiveAssistEndTime = ConvertToQuestionMark.ConvertDateEditValue(dtAssistEndTime) == null ? (DateTime?)null : dtAssistFinishTime;
                criterion.ComplaintType = Convert.ToInt32(this.cbbComplaintType.EditValue);
                // Only checked items are sent; when the text is set but nothing is checked, the
                // list is set back to null so no big problem filter applies.
                if (!string.IsNullOrEmpty(this.ccbeComplainBigProblem.Text))
                {
                    criterion.BigProblemList = new List<int>();
                    foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.ccbeComplainBigProblem.Properties.Items)
                    {
                        if (item.CheckState == System.Windows.Forms.CheckState.Checked)
                        {
                            criterion.BigProblemList.Add(Convert.ToInt32(item.Value));
                        }
                    }
                    if (!criterion.BigProblemList.Any())
                    {
                        criterion.BigProblemList = null;
                    }
                }
                // A handler typed but not picked from the list has a null Tag, which gives an
                // empty code.
                criterion.AssistUserCode = this.atxtReceiveUser.Tag == null ? "" : this.atxtReceiveUser.Tag.ToString();
                // Works like the big problem list: checked state ids only, and null when none is
                // checked.
                if (!string.IsNullOrEmpty(this.ccbStateId.Text))
                {
                    criterion.StateIdList = new List<int>();
                    foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.ccbStateId.Properties.Items)
                    {
                        if (item.CheckState == System.Windows.Forms.CheckState.Checked)
                        {
                            criterion.StateIdList.Add(Convert.ToInt32(item.Value));
                        }
                    }
                    if (!criterion.StateIdList.Any())
                    {
                        criterion.StateIdList = null;
                    }
                }
                if (!string.IsNullOrEmpty(this.txtWaybillNum.Text.Trim()))
                {
                    // A waybill number replaces the whole criterion, dropping every filter set
                    // above, including the station, type and time filters; only the complaint
                    // source set below applies alongside it.
                    criterion = new TurnRecordComplaintProblemInfoCriterion();
                    criterion.WaybillNo = this.txtWaybillNum.Text.Trim();
                }
                criterion.ComplaintSourceId = Convert.ToInt32(this.cbbComplaintSource.EditValue);
                PageCriterion<TurnRecordComplaintProblemInfoCriterion> pageCriterion = new PageCriterion<TurnRecordComplaintProblemInfoCriterion>
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    OrderField = "T1.COMPLAINT_TIME",
                    Criterion = criterion
                };

                string strCriterion = JsonConvert.SerializeObject(pageCriterion);
                // The criterion travels as JSON and the page comes back as a JSON string, which is
                // turned into a PageData of records.
                var jsonResult = ServiceInvoker.Invoke<IAutoDistributeService, string>(service => service.FindPageTurnRecordAssistInfo(strCriterion), ModuleName.CRM);
                PageData<TurnRecordComplaintProblemInfo> pageResult = JsonConvert.DeserializeObject<PageData<TurnRecordComplaintProblemInfo>>(jsonResult);
                // Pager total stays 0 whenever no page is returned.
                totalRecords = 0;
                if (pageResult != null)
                {
                    totalRecords = pageResult.TotalRecords;
                    return pageResult.DataBody;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown by the shared UI handler and the method returns null;
                // HideProgress runs in every case.
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }

            return null;
        }

        /// <summary>
        /// Text is set before Tag because atxtReceiveUser_TextChanged clears Tag on every text
        /// change; the reverse order would lose the selected code.
        /// </summary>
        private void atxtReceiveUser_ItemSelected(object obj)
        {
            DataRowView row = obj as DataRowView;
            if (row != null)
            {
                SetTriggersState(false);
                this.atxtReceiveUser.Text = row["AssistUserName"] as string;
                this.atxtReceiveUser.Tag = row["AssistUserCode"] as string;
                SetTriggersState(true);
            }
        }

        /// <summary>
        /// Toggles TriggersEnabled on atxtReceiveUser only, whichever selection handler calls it.
        /// </summary>
        private void SetTriggersState(bool state)
        {
            atxtReceiveUser.TriggersEnabled = state;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Returns filters to their defaults; ItemIndex 0 selects the first item of each
            // lookup.
            cbbComplaintType.ItemIndex = 0;
            cbbComplainSmallProblem.ItemIndex = 0;
            DateEditControllers.ForEach(o => o.Refresh());
            this.txtendNo.Text = "";
            this.txtstartNo.Text = "";
            // Tags are cleared as well as texts, because the searches and the transfer read codes
            // from Tag.
            this.atxtReceiveUser.Text = this.atxtAcceptUser.Text = string.Empty;
            this.atxtReceiveUser.Tag = this.atxtAcceptUser.Tag = null;
            InitTimeControl();

            this.txtWaybillNum.Text = "";
            txtStartDate.Properties.ShowClear = true;
            txtEndDate.Properties.ShowClear = true;
            dtAssistStartTime.Properties.ShowClear = true;
            dtAssistEndTime.Properties.ShowClear = true;
            dtAssistStartTime.Text = string.Empty;
            dtAssistEndTime.Text = string.Empty;
            cbbComplaintSource.ItemIndex = 0;

            chkAllStationAssist.Checked = false;
            // An empty edit value unchecks every processing state, so no state filter is sent.
            this.ccbStateId.SetEditValue("");
        }

        private void atxtAcceptUser_ItemSelected(object obj)
        {

            // Only for CsReceipt; the picked item must be a StaffConfigInfo, otherwise nothing
            // changes.
            if (Convert.ToInt32(this.cbbComplaintType.EditValue) == (int)ComplaintType.CsReceipt)
            {
                StaffConfigInfo row = obj as StaffConfigInfo;
                if (row != null)
                {
                    SetTriggersState(false);
                    this.atxtAcceptUser.Text = row.UserName;
                    this.atxtAcceptUser.Tag = row.UserCode;
                    SetTriggersState(true);
                }
            }
        }

        private void atxtAcceptUser_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Check marks are cleared first since they would refer to rows of the old result.
            this.selection.ClearSelection();
            // Only head office, area management and regional management users can query; for
            // others the button does nothing beyond clearing the marks.
            if (AuthManager.AuthUserInfo.StationType != StationType.HEAD
                && AuthManager.AuthUserInfo.StationType != StationType.MANAGE_AREA
                && AuthManager.AuthUserInfo.StationType != StationType.REGION_MANAGE)
            {
                return;
            }
            pgManualWork.ReLoadData();
        }

        private void atxtReceiveUser_TextChanged(object sender, EventArgs e)
        {
            // Any edit of the text drops the code from an earlier pick, so only a picked entry
            // supplies a code.
            this.atxtReceiveUser.Tag = null;

        }

        private void atxtAcceptUser_TextChanged(object sender, EventArgs e)
        {
            this.atxtAcceptUser.Tag = null;
        }

        private void cbbComplaintType_EditValueChanged(object sender, EventArgs e)
        {
            //全网介入数据checkbox 隐藏
            chkAllStationAssist.Visible = false;
            chkAllStationAssist.Checked = false;

            // Each handled type loads its own complaint sources; any other type loads the default
            // list and returns, leaving the handler layout and big problem list as they were.
            switch (Convert.ToInt32(this.cbbComplaintType.EditValue))
            {
                case (int)ComplaintType.ConfirmPkg:
                    CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource, ComplaintType.ConfirmPkg, true);
                    break;
                case (int)ComplaintType.CsReceipt:

                    CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource, ComplaintType.CsReceipt, true);
                    break;
                case (int)ComplaintType.TaobaoConfirmPkg:
                    CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource, ComplaintType.TaobaoConfirmPkg, true);
                    break;
                default:
                    CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource);
                    return;
            }

            //清空界面数据
            this.atxtAcceptUser.Text = string.Empty;
            this.atxtAcceptUser.Tag = null;
            // Transfer then uses the station-based handler editor, not the general one.
            this.lciGeneralAssistUser.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//通用介入人
            this.lciTaobaoAssistUser.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//淘宝退货介入人
            this.lciAssistStationCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//网点自动完成

            if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
            {
                chkAllStationAssist.Visible = true;

                // For head users a new type starts with no transfer station. The handler lists and
                // the big problem list are then reloaded for the new type.
                this.autoAssistStationCode.Tag = null;
                this.autoAssistStationCode.Text = string.Empty;
                AssistStationCode = null;
            }
            InitBigProblem(BusinessType.Complaint, Convert.ToInt32(this.cbbComplaintType.EditValue), false);
        }

        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 处理GridView状态显示颜色
        /// </summary>
        private void grdManualWorkView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Colours cells through the shared helper, which is given the type, state and
            // complaint-state column names and this view.
            ColorHelper.SetRowCellStyle(e, "colComplaintType", "colStateId", "colComplaintState", null, this.grdManualWorkView);
        }

        private void txtstartNo_Leave(object sender, EventArgs e)
        {
            // Pads a single digit to two, e.g. "7" becomes "07", so IsInt accepts it at query
            // time; empty text and non-integers are left as they are.
            if (string.IsNullOrEmpty(txtstartNo.Text))
            {
                return;
            }
            txtstartNo.Text = txtstartNo.Text.Trim();
            if (UtilityHelper.IsInt(txtstartNo.Text))
            {
                if (txtstartNo.Text.Length == 1)
                {
                    txtstartNo.Text = "0" + txtstartNo.Text;
                }
            }
        }
        private void txtendNo_Leave(object sender, EventArgs e)
        {
            // Same padding as the start tail: "3" becomes "03".
            if (string.IsNullOrEmpty(txtendNo.Text))
            {
                return;
            }
            txtendNo.Text = txtendNo.Text.Trim();

            if (UtilityHelper.IsInt(txtendNo.Text))
            {
                if (txtendNo.Text.Length == 1)
                {
                    txtendNo.Text = "0" + txtendNo.Text;
                }
            }
        }

        private void autoAssistStationCode_EditValueChanged(object sender, EventArgs e)
        {
            //清空网点数据
            this.autoAssistStationCode.Tag = null;
            AssistStationCode = null;

            //清空介入人数据
            this.autoTaobaoAssistUser.Text = string.Empty;
            this.autoTaobaoAssistUser.Tag = null;
            StationUserAutoCompleteHelper.InitStationUserAutoComplete(this.autoTaobaoAssistUser, "");
        }


        private void SetAssistStationTriggersState(bool state)
        {
            autoAssistStationCode.TriggersEnabled = state;
        }

        /// <summary>
        /// Stores the whole row in Tag, which the transfer checks for null, and its CODE in
        /// AssistStationCode, which is sent as the new station code.
        /// </summary>
        private void autoAssistStationCode_ItemSelected(object obj)
        {
            DataRowView row = obj as DataRowView;
            if (row != null)
            {
                SetAssistStationTriggersState(false);
                this.autoAssistStationCode.Text = row["NAME"] as string;
                this.autoAssistStationCode.Tag = row;
                // Set after Text, because setting Text raises
                // autoAssistStationCode_EditValueChanged, which nulls this property and Tag.
                AssistStationCode = row["CODE"] as string;
                SetAssistStationTriggersState(true);


            }
        }

        private void autoTaobaoAssistUser_ItemSelected(object obj)
        {
            // Tag receives the handler code sent as NewUserCode on transfer, and Text the name
            // sent as NewUserName.
            DataRowView row = obj as DataRowView;
            if (row != null)
            {
                SetTriggersState(false);
                this.autoTaobaoAssistUser.Text = row["AssistUserName"] as string;
                this.autoTaobaoAssistUser.Tag = row["AssistUserCode"] as string;
                SetTriggersState(true);
            }
        }

        /// <summary>
        /// 查询介入人的时候添加网点的条件
        /// 总部登录时按所选介入网点查询，其他按当前登录网点查询
        /// </summary>
        private void autoTaobaoAssistUser_EditValueChanged(object sender, EventArgs e)
        {
            if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
            {
                // For head users AssistStationCode is null until a station is picked, so the list
                // is then rebound with a null station.
                StationUserAutoCompleteHelper.InitStationUserAutoComplete(autoTaobaoAssistUser, AssistStationCode);
            }
            else
            {
                StationUserAutoCompleteHelper.InitStationUserAutoComplete(autoTaobaoAssistUser, AuthManager.AuthUserInfo.StationId);
            }
        }

        private void cbbComplaintSource_EditValueChanged(object sender, EventArgs e)
        {
            // Same layout change as a handled complaint type: the station-based handler editor and
            // the station editor are shown, the general handler editor hidden.
            this.lciGeneralAssistUser.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//通用介入人
            this.lciTaobaoAssistUser.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//淘宝退货介入人
            this.lciAssistStationCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//网点自动完成
            if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
            {
                chkAllStationAssist.Visible = true;

            }
        }

        /// <summary>
        /// 初始化投诉处理大类选项   投诉处理问题大类初始化
        /// </summary>
        private void InitBigProblem(BusinessType businessType, int complaintType, bool isAddAll)
        {
            try
            {
                // Clears the old items so a type change never leaves problems of the previous type
                // selectable.
                ccbeComplainBigProblem.Properties.NullText = string.Empty;
                this.ccbeComplainBigProblem.Properties.Items.Clear();

                //添加时新值会改变原来的dt，所以放到FindBigProblem的类里
                DataTable allBigProblem = CrmBaseDataService.FindBigProblem();
                // Every call in this form passes false, so this branch runs only for other
                // callers.
                if (isAddAll)
                {
                    //添加全部选项
                    DataRow dr;
                    // When an ID of -1 already exists, the first row is rewritten as the "all"
                    // entry; otherwise a new one is inserted at the top.
                    if (IsColumnIncludeData(allBigProblem, "ID", -1))
                    {
                        dr = allBigProblem.Rows[0];
                        dr["ID"] = ComboCommonValue.ComboAllKey;
                        dr["PROBLEM_NAME"] = ComboCommonValue.ComboAllValue;
                        dr["TYPE_CODE"] = (int)businessType;
                        dr["COMPLAINT_TYPE"] = complaintType;
                    }
                    else
                    {
                        dr = allBigProblem.NewRow();
                        dr["ID"] = ComboCommonValue.ComboAllKey;
                        dr["PROBLEM_NAME"] = ComboCommonValue.ComboAllValue;
                        dr["TYPE_CODE"] = (int)businessType;
                        dr["COMPLAINT_TYPE"] = complaintType;
                        allBigProblem.Rows.InsertAt(dr, 0);
                    }
                }

                //添加过滤
                DataView problemView = allBigProblem.DefaultView;
                // Keeps problems of the given business and complaint type, e.g. 1 and 3 give
                // "TYPE_CODE=1 AND COMPLAINT_TYPE=3"; ToTable binds a copy of just those rows.
                string rowFilter = "TYPE_CODE=" + (int)businessType + " AND COMPLAINT_TYPE=" + complaintType;
                problemView.RowFilter = rowFilter;
                ccbeComplainBigProblem.Properties.DataSource = problemView.ToTable();
                ccbeComplainBigProblem.Properties.ValueMember = "ID";
                ccbeComplainBigProblem.Properties.DisplayMember = "PROBLEM_NAME";
                ccbeComplainBigProblem.SelectionStart = 0;
            }
            catch (Exception ex)
            {
                // On any failure the list is left empty and the error goes through the UI
                // exception policy instead of being thrown.
                ccbeComplainBigProblem.Properties.DataSource = null;
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, NORRAREL.Framework.Core.PolicyEmnu.UIPolicy);
            }
        }

        /// <summary>
        /// 判断datatable中某一列是否包含数据
        /// </summary>
        /// <param name="dt">datatable数据</param>
        /// <param name="columnName">列名</param>
        /// <param name="fieldData">列值</param>
        /// <returns>是否包含</returns>
        public static bool IsColumnIncludeData(DataTable dt, string columnName, int fieldData)
        {
            // A null or empty table gives false. Otherwise the value is quoted in the filter, e.g.
            // column "ID" and -1 give "ID='-1'", and the result is true when at least one row
            // matches.
            if ((dt != null) && (dt.Rows.Count > 0))
            {
                string filterCondition = columnName + "='" + fieldData + "'";
                DataRow[] rows = dt.Select(filterCondition);
                if (rows.Length < 1)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        private void atxtReceiveUser_EditValueChanged(object sender, EventArgs e)
        {
            // Rebinds the handler list to the login station on each value change.
            StationUserAutoCompleteHelper.InitStationUserAutoComplete(this.atxtReceiveUser, AuthManager.AuthUserInfo.StationId);
        }
    }

}

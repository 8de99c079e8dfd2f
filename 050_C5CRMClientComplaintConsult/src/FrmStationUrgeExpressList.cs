/*
 * Handles the batch reply and batch completion buttons, row colouring, notification-driven
 * searches and several checkbox and lookup cascades on the station urge-express list form. The
 * batch handlers read the checked rows through SelectCheckbox and reject mixed or ineligible
 * selections with a message box. When a batch dialog closes, they clear _selection and call
 * pagerControl1.ReLoadData so the grid shows the new states. OnNotify parses each pushed item as a
 * ComplaintNoticeTaskInfo, copies its waybill number into the search box, runs btnCheck_Click,
 * then passes every row in bindingSource1 to OnComplaintSelected. The two duty checkboxes and
 * luDutyStationType disable each other and call autoClearSationList, which empties txtManageArea
 * once no station filter checkbox is ticked.
 */
using C5.Common;
using C5.CRM.Client.Common;
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Common;
using C5.CRM.Common.Enum;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.Model;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class FrmStationUrgeExpressList : FrmBase
    {
        #region 批量回复
        /// <summary>
        /// 批量回复
        /// </summary>
        private void btnBatchReply_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectCheckbox supplies the checked grid rows; a null or empty result falls
                // through to the else branch, which asks the user to pick rows.
                IList<ComplaintProblemInfo> selectList=SelectCheckbox();
                if (selectList != null && selectList.Count > 0)
                {
                    //因为弹窗会选择数据，所以2种不同逻辑用不同的方法打开弹窗

                    //批量回复不能回复已经完结的数据
                    List<ComplaintProblemInfo> newSelectList = selectList.Where(i => i.StateId == 60).ToList();
                    // A single completed row (StateId 60) rejects the whole batch, so nothing is
                    // sent for the other rows.
                    if (newSelectList.Count > 0)
                    {
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowMessageBox("已经完结的咨询催件不能回复,请选择符合条件的咨询催件数据");
                        return;
                    }

                    //菜鸟平台物流举证批量回复只能选择同一种问题类型，否则弹窗会出错
                    #region 验证菜鸟物流举证
                    List<ComplaintProblemInfo> Cainiaowuliujuzheng_NewSelectList_1 = selectList.Where(i => i.MicroMessageSource.Contains("菜鸟平台物流举证")).ToList();
                    if (Cainiaowuliujuzheng_NewSelectList_1.Count > 0)
                    {
                        // Each matching row's Extend1 is compared with the first matching row's,
                        // so Extend1 values A, A, B stop at index 2. Rows from other sources are
                        // not checked here.
                        for (int i = 0; i < Cainiaowuliujuzheng_NewSelectList_1.Count; i++)
                        {
                            if (Cainiaowuliujuzheng_NewSelectList_1[i].Extend1 != Cainiaowuliujuzheng_NewSelectList_1[0].Extend1)
                            {
                                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowMessageBox("菜鸟平台物流举证批量回复只能选择同一种问题类型,请选择符合条件的咨询催件数据");
                                return;
                            }
                        }
                    }

                    #endregion

                    //菜鸟商家咨询批量回复只能选择同一种问题类型，否则弹窗会出错
                    #region 验证菜鸟商家咨询
                    List<ComplaintProblemInfo> Cainiaoshangjiazixun_NewSelectList_2 = selectList.Where(i => i.MicroMessageSource.Contains("菜鸟商家咨询")).ToList();
                    if (Cainiaoshangjiazixun_NewSelectList_2.Count > 0)
                    {
                        // Same rule as the block above, applied only to rows whose source contains
                        // the merchant-consult marker.
                        for (int i = 0; i < Cainiaoshangjiazixun_NewSelectList_2.Count; i++)
                        {
                            if (Cainiaoshangjiazixun_NewSelectList_2[i].Extend1 != Cainiaoshangjiazixun_NewSelectList_2[0].Extend1)
                            {
                                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowMessageBox("菜鸟商家咨询批量回复只能选择同一种问题类型,请选择符合条件的咨询催件数据");
                                return;
                            }
                        }
                    }

                    #endregion

                    //不可以同时批量完结不同处理状态
                    if (selectList.Any(i =>i.StateId != selectList[0].StateId))
                    {
                        // Reached when any row's StateId differs from the first row's. This
                        // applies to every selected row, whatever its source.
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowMessageBox("批量回复只能选择同一种处理状态,请选择符合条件的咨询催件数据");
                        return;
                    }

                    //批量回复只允许回复催件来源为菜鸟平台物流举证、菜鸟平台催件、拼多多、菜鸟异常协同种的数据
                    if (selectList.Any(i => ((i.MicroMessageSource.Contains("菜鸟平台物流举证")) ||
                         (i.MicroMessageSource.Contains("菜鸟平台催件")) ||
                        (i.MicroMessageSource.Contains("拼多多")) ||
                        (i.MicroMessageSource.Contains("菜鸟异常协同")) ||
                        (i.MicroMessageSource.Contains("橙诺达2.0")) ||
                        (i.MicroMessageSource.Contains("菜鸟商家咨询")))
                        
                        && i.MicroMessageSource != selectList[0].MicroMessageSource))
                    {
                        // Only rows whose MicroMessageSource contains one of the six listed
                        // markers are tested, and they fail when their full source text differs
                        // from the first row's. For example, if the first row has an unlisted
                        // source X and the second has listed source Y, the batch is rejected. Two
                        // rows from different unlisted sources pass.
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowMessageBox("第三方咨询催件批量回复只能选择同一种催件来源,请选择符合条件的咨询催件数据");
                        return;
                    }

                    //处于同一种处理状态和催键来源的可以批量回复
                    FrmBatchReplyUrgeExpress Batchform = new FrmBatchReplyUrgeExpress(selectList, selectList[0]);
                    Batchform.ShowDialog();
                    _selection.ClearSelection();
                    pagerControl1.ReLoadData();
                }
                else
                {
                    NORRAREL.Framework.Client.CoreManager.CommonUI.ShowMessageBox("请选择需要批量回复的咨询催件数据");
                }

            }
            catch (Exception ex)
            {
                // Any exception from the checks, the dialog or the reload is routed to the
                // framework's UI handler instead of escaping the click event.
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 批量完结
        /// </summary>
        private void btnBatchComplete_Click(object sender, EventArgs e)
        {
            try
            {
                // Same selection source as batch reply. The checks below run in order, and the
                // first failing rule shows its message and returns.
                IList<ComplaintProblemInfo> selectList = SelectCheckbox();
                if (selectList != null && selectList.Count > 0)
                {

                    //批量完结不能完结已经完结的数据
                    List<ComplaintProblemInfo> newSelectList = selectList.Where(i => i.StateId == 60).ToList();
                    if (newSelectList.Count > 0)
                    {
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowMessageBox("已经完结的咨询催件不能再次完结,请选择符合条件的咨询催件数据");
                        return;
                    }

                    //菜鸟催件及第三方咨询催件只有状态为已回复第三方的才可以完结
                    newSelectList = selectList.Where(i =>
                        (i.StateId != 35 && 
                        ((i.MicroMessageSource.Contains("菜鸟平台物流举证")) ||
                        (i.MicroMessageSource.Contains("菜鸟平台催件")) ||
                        (i.MicroMessageSource.Contains("拼多多")) ||
                        (i.MicroMessageSource.Contains("菜鸟异常协同"))||
                        (i.MicroMessageSource.Contains("橙诺达2.0"))))).ToList();
                    // Rows containing any of the five listed third-party markers must be at
                    // StateId 35, the replied-to-third-party state. Merchant-consult rows are not
                    // in this list; the next check tests them against 130.
                    if (newSelectList.Count > 0)
                    {
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowMessageBox("菜鸟催件及第三方咨询催件只有状态为已回复第三方的才可以完结,请选择符合条件的咨询催件数据");
                        return;
                    }

                    //菜鸟商家咨询只有状态为申请商家完结的才可以完结
                    newSelectList = selectList.Where(i => i.StateId != 130 && i.MicroMessageSource.Contains("菜鸟商家咨询")).ToList();
                    // A merchant-consult row at any state other than 130 (merchant requested
                    // completion) blocks the batch.
                    if (newSelectList.Count > 0)
                    {
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowMessageBox("菜鸟商家咨询只有状态为申请商家完结的数据才可以完结,请选择符合条件的咨询催件数据");
                        return;
                    }

                    //处于同一种处理状态和催键来源的可以批量完结-因为弹窗会选择数据，所以自己写了一个窗体
                    FrmBatchCompleteUrgeExpress Batchform = new FrmBatchCompleteUrgeExpress(selectList);
                    // Unlike batch reply, this handler checks neither uniform state nor uniform
                    // source before opening the dialog.
                    var result = Batchform.ShowDialog();//弹出这个窗口
                    // Only an OK result clears the selection and reloads, so after a cancel the
                    // checked rows stay ticked for another attempt.
                    if (result == DialogResult.OK)
                    {
                        _selection.ClearSelection();
                        pagerControl1.ReLoadData();
                    }
                }
                else
                {
                    NORRAREL.Framework.Client.CoreManager.CommonUI.ShowMessageBox("请选择需要批量完结的咨询催件数据");
                }
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
        }
        #endregion

        #region 异常行底色

        /// <summary>
        /// Acts only when the event column's Name equals col1 and col1 is "colExtend1"; any other
        /// col1 leaves the appearance untouched.
        /// </summary>
        public static void SetRowCellStyle(RowCellStyleEventArgs e, string col1, GridView gridView1)
        {
            if (!string.IsNullOrEmpty(e.Column.Name))
            {
                if (e.Column.Name == col1)
                {
                    if (col1 == "colExtend1")
                    {
                        // Null and DBNull cells skip the switch and keep whatever ForeColor they
                        // already had.
                        if (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null && gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value)
                        {
                            switch (gridView1.GetRowCellValue(e.RowHandle, e.Column).ToString())
                            {
                                // The cell value is compared as a string, so the three listed
                                // codes paint red and every other non-null value paints black.
                                case "10258007":
                                case "10270005":
                                case "10234001":
                                    e.Appearance.ForeColor = Color.Red;
                                    break;
                                default:
                                    e.Appearance.ForeColor = Color.Black;
                                    break;
                            }
                        }
                      
                    }
                }
            }
        }
        #endregion

        #region 在责任网点-》修改触发责任网点相关联字段确认联动
        /// <summary>
        /// EditValue is unboxed directly to int to refill cmbSmallProblem with the chosen big
        /// problem's sub-types; a null value leaves the small list unchanged.
        /// </summary>
        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            if (cmbBigProblem.EditValue != null)
            {
                C5.CRM.Client.Common.CrmComboBoxHelper.InitSmallType(cmbSmallProblem, (int)cmbBigProblem.EditValue, true);
            }
        }

        /// <summary>
        /// Each append item is expected to be a JSON string of a ComplaintNoticeTaskInfo; msgtype
        /// is not read.
        /// </summary>
        public override void OnNotify(object[] append, string msgtype)
        {
            try
            {

             //   msgtype 约定发送为js 传递为 ComplaintNoticeTaskInfo 对象json字符串
                if (append != null)
                {
                    foreach (var item in append)
                    {
                     // Items that convert to null are skipped. A parse exception aborts the
                     // remaining items and goes to the UI handler.
                     ComplaintNoticeTaskInfo taskInfo = DataConvert.JsonToType<ComplaintNoticeTaskInfo>(item.ToString());
                     if (taskInfo != null)
                     {
                         //掉查询
                         setSearchCondition(taskInfo);
                         // Order matters here: the waybill is put into the search box before
                         // btnCheck_Click runs the query. ProcessButtonClick then walks whatever
                         // bindingSource1 holds.
                         btnCheck_Click(null, null);
                         ProcessButtonClick(taskInfo);
                     }
                    }
                }
            }
            catch (Exception ex)
            {
               NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
        }

        public void setSearchCondition(ComplaintNoticeTaskInfo info)
        {
            // An empty waybill leaves the previous text in place, so the query reuses the earlier
            // filter.
            if (!string.IsNullOrEmpty(info.waybillNo))
            {
                txtWaybillNoList.Text = info.waybillNo;
            }
        }

        public void ProcessButtonClick(ComplaintNoticeTaskInfo taskInfo)
        {
            if (bindingSource1 != null)
            {
                // For each bound row, OnComplaintSelected is called and then the grid is
                // refocused.
                foreach (ComplaintProblemInfo item in bindingSource1)
                {
                    OnComplaintSelected(item);
                    FocusGrid();
                }
            }
            
        }
        #endregion

        #region 国内快递单是否责任网点事件

        private void isDutyWithoutSubStation_CheckedChanged(object sender, EventArgs e)
        {

            // Compares the string form of the enum's integer value. When the duty station type
            // equals Leafage, the handler changes nothing.
            if (luDutyStationType.EditValue.ToString() != Convert.ToInt32(UrgeDutyStationType.Leafage).ToString())
            {
                //自营散件
                if (this.isDutyWithoutSubStation.Checked == true)
                {
                    // Ticking this box unticks, disables and greys out the other one, so at most
                    // one of the two stays checked.
                    isDutyWithSubStation.Checked = false;
                    isDutyWithSubStation.Enabled = false;
                    this.isDutyWithSubStation.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    // Unticking re-enables the other box in red, then clears the station area if
                    // no filter box remains ticked.
                    isDutyWithSubStation.Checked = false;
                    isDutyWithSubStation.Enabled = true;
                    this.isDutyWithSubStation.ForeColor = System.Drawing.Color.Red;
                    autoClearSationList();
                }
            }
           

        }

        private void isDutyWithSubStation_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the handler above, with the roles of the two checkboxes swapped.
            if (luDutyStationType.EditValue.ToString() != Convert.ToInt32(UrgeDutyStationType.Leafage).ToString())
            {
                //自营分公司
                if (this.isDutyWithSubStation.Checked == true)
                {
                    isDutyWithoutSubStation.Checked = false;
                    isDutyWithoutSubStation.Enabled = false;
                    this.isDutyWithoutSubStation.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {

                    isDutyWithoutSubStation.Checked = false;
                    isDutyWithoutSubStation.Enabled = true;
                    this.isDutyWithoutSubStation.ForeColor = System.Drawing.Color.Red;
                    autoClearSationList();
                }
            }
        }
        #endregion
        
        #region 选中次级运转中心自动清空查询网点字段
        private void isSendStation_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking the last of the three filter boxes clears txtManageArea; ticking one
            // leaves it unchanged.
            autoClearSationList();
        }
        #endregion

        //当选中国内快递按钮为选择的时候，查询区域不会为查询网点网点的null/不是null做控制，网点列表为null时不要输空格，不允许保存 
        #region 选中国内快递的时候满足的条件

        private void autoClearSationList()
        {
            // The area is cleared only when all three checkboxes are unticked. Both Text and Tag
            // are reset, so no stale selected value stays behind the empty text.
            if (this.isDutyWithoutSubStation.Checked == false && this.isDutyWithSubStation.Checked == false && this.isSendStation.Checked == false)
            {
                 if ( !string.IsNullOrEmpty(txtManageArea.Text))
                 {
                     txtManageArea.Text = string.Empty;
                     txtManageArea.Tag = null;
                 }
            }

        }
        #endregion

        #region 批量选择数据
        private void SettingStyle()
        {
            // Row multi-select lets users pick several grid rows at once.
            this.gdStatisticsReport.OptionsSelection.MultiSelect = true;
            this.gdStatisticsReport.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        }
        #endregion

        #region 快捷状态反选

        private void luDutyStationType_EditValueChanged(object sender, EventArgs e)
        {

            // Any value other than "-1" unticks, disables and greys out both duty checkboxes. It
            // then calls autoClearSationList, which clears the area unless isSendStation is
            // ticked.
            if (luDutyStationType.EditValue.ToString() != "-1")
            {
                isDutyWithoutSubStation.Checked = false;
                isDutyWithSubStation.Checked = false;
                isDutyWithoutSubStation.Enabled = false;
                isDutyWithSubStation.Enabled = false;
                isDutyWithoutSubStation.ForeColor = System.Drawing.Color.Gray;
                isDutyWithSubStation.ForeColor = System.Drawing.Color.Gray;
                autoClearSationList();
            }
            else 
            {
                // Both boxes are re-enabled in red only when both are disabled. A state where only
                // one is disabled is left as it is.
                if (!isDutyWithoutSubStation.Enabled && !isDutyWithSubStation.Enabled)
                {
                    isDutyWithoutSubStation.Enabled = true;
                    isDutyWithSubStation.Enabled = true;
                    isDutyWithoutSubStation.ForeColor = System.Drawing.Color.Red;
                    isDutyWithSubStation.ForeColor = System.Drawing.Color.Red;
                    
                }
            }
        }

        private void lueSortRule_EditValueChanged(object sender, EventArgs e)
        {
            // Both sort fields are reset first, so an empty or unmapped value sends no ordering.
            stationUegeRequset.orderByField = "";
            stationUegeRequset.orderBySort = "";
            if (!string.IsNullOrEmpty(lueSortRule.EditValue.ToString()))
            {
                string sortRuleStr = string.Empty;
              
                // Mapping: 10 and 20 select the register-time rules, 30 and 40 the exceed-time
                // rules. Any other int leaves sortRuleStr empty.
                if ((int)lueSortRule.EditValue == 40)
                {
                    sortRuleStr = UrgeStationSortRule.ExceedTimeEarlier_sort_asc.ToString();
                }
                if ((int)lueSortRule.EditValue == 30)
                {
                    sortRuleStr = UrgeStationSortRule.ExceedTimeLate_sort_asc.ToString();
                }
                if ((int)lueSortRule.EditValue == 10)
                {
                    sortRuleStr = UrgeStationSortRule.RegisterTimeEarlier_sort_asc.ToString();
                }
                if ((int)lueSortRule.EditValue == 20)
                {
                    sortRuleStr = UrgeStationSortRule.RegisterTimeLate_sort_asc.ToString();
                }
                // Splitting on "_sort_" turns "RegisterTimeEarlier_sort_asc" into
                // "RegisterTimeEarlier" and "asc". An empty sortRuleStr yields one element, so
                // both fields stay empty.
                string[] sortRuleArry = Regex.Split(sortRuleStr, "_sort_", RegexOptions.IgnoreCase);
                if (sortRuleArry.Length == 2)
                {
                    stationUegeRequset.orderByField = sortRuleArry[0];
                    stationUegeRequset.orderBySort = sortRuleArry[1];
                }
            }

        }
        #endregion

        #region 上次回复人相关
        private void btnSelectLastReplyUser_Click(object sender, EventArgs e)
        {
            // The chosen last-reply users are written into memoLastReplyUserCode.
            UcAcceptUserList.ShowStation(memoLastReplyUserCode, "Head");
        }

        private void AutoLastReplyOrgCode_ItemSelected(object obj)
        {
            System.Data.DataRowView dr = obj as System.Data.DataRowView;
            if (dr != null)
            {
                // Tag keeps the row's CODE for queries while Text shows its NAME; triggers stay
                // off only during these two assignments.
                AutoLastReplyOrgCode.TriggersEnabled = false;
                AutoLastReplyOrgCode.Tag = dr["CODE"] as string;
                AutoLastReplyOrgCode.Text = dr["NAME"] as string;
                AutoLastReplyOrgCode.TriggersEnabled = true;
            }
        }
        #endregion

        public static void InitUrgeSource(DevExpress.XtraEditors.CheckedComboBoxEdit lookUpEdit)
        {
            // Existing items are cleared before the source list is bound by name and id, so
            // repeated calls do not stack entries.
            lookUpEdit.Properties.Items.Clear();

            lookUpEdit.Properties.DisplayMember = "name";
            lookUpEdit.Properties.ValueMember = "id";
            lookUpEdit.Properties.DataSource = UrgeExpressNetHelper.getUrgeSourceList();

            lookUpEdit.SelectionStart = 0;

        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and the base form
            // always runs afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

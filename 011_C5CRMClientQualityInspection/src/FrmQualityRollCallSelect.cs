/*
 * A query form for roll-call quality inspection records. The Load handler hides row buttons and
 * export by station type and binds the lookups. Search rebuilds the shared Criterion field in
 * SetConditions and then reloads the pager. The pager's LoadData handler reads that same field to
 * fetch one page. Export reuses whatever Criterion the last search left, and so does the reload
 * after a record is revoked. CustomDrawCell colours cells by fill state, deadline and the
 * summarised flag. The per-row buttons check station type, ownership and state, then either open
 * the rectification report form or mark the record deleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Client.QualityInspection.Dao;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Service.Model.Criterion;
using C5.Common;
using C5.CRM.Service.Contract.Dao;
using C5.CRM.Service.Contract.IService.QualityInspection;
using C5.CRM.Service.Model;
using C5.CRM.Common;
using C5.Mdm.Client.Service;
using DevExpress.Utils;

namespace C5.CRM.Client.QualityInspection
{
    [NORRAREL.Framework.Client.CoreManager.ViewAttribute("/QualityInspection/FrmQualityRollCallSelect")]
    public class FrmQualityRollCallSelect : NORRAREL.Framework.Client.CoreManager.FrmBase
    {
        /// <summary>
        /// 初始化业务对象
        /// </summary>
        private C5.CRM.Service.Contract.Criterion.QualityRollCallCriterion Criterion;

        /// <summary>
        /// Container created in InitializeComponent; it owns the binding source and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSelectStation;
        private DevExpress.XtraEditors.MemoEdit txtRegisterStationList;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        protected DevExpress.XtraEditors.LabelControl lbComplaintTime;
        protected DevExpress.XtraEditors.DateEdit dtComplaintStartDate;
        protected DevExpress.XtraEditors.LabelControl labelControl14;
        protected DevExpress.XtraEditors.DateEdit dtComplaintEndDate;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        protected DevExpress.XtraEditors.DateEdit dtShijiStartDate;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        protected DevExpress.XtraEditors.DateEdit dtShijiEndDate;
        private DevExpress.XtraEditors.TextEdit txtIntervalOfTimeEndDate;
        protected DevExpress.XtraEditors.LabelControl labelControl6;
        protected DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtIntervalOfTimeStartDate;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Holds the five row buttons. Load and ButtonClick look them up by casting BtnName values
        /// to indexes, so the button order set in InitializeComponent must stay aligned with
        /// BtnName.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStation;
        /// <summary>
        /// Raises LoadData whenever a page is needed, with page size 15 as set in
        /// InitializeComponent.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        /// <summary>
        /// Typed to QualityRollCallInfo and used as the grid's DataSource; the constructor also
        /// hands it to the pager.
        /// </summary>
        private System.Windows.Forms.BindingSource complaintProblemInfoBindingSource;
        /// <summary>
        /// State filter; SetConditions treats an edit value of -1 as no state filter, and reset
        /// puts it back to -1.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbRollcallBig;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn NamedStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn NamedStationName;
        private DevExpress.XtraGrid.Columns.GridColumn FillInForm;
        private DevExpress.XtraGrid.Columns.GridColumn CreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn AsOfTheTime;
        private DevExpress.XtraGrid.Columns.GridColumn ActualTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccRollcallBig;
        protected DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.Columns.GridColumn IntervalOfTime;
        private DevExpress.XtraGrid.Columns.GridColumn Remark;
        private DevExpress.XtraGrid.Columns.GridColumn IsUpdate;
        protected DevExpress.XtraEditors.LabelControl labelControl8;
        
        /// <summary>
        /// InitializeComponent must run first, because the pager and binding source used below are
        /// created there.
        /// </summary>
        public FrmQualityRollCallSelect()
        {
            InitializeComponent();
            
            // Until the first search, export and reloads use this empty criterion with no filter
            // fields set.
            Criterion = new C5.CRM.Service.Contract.Criterion.QualityRollCallCriterion();
            
            //初始化网格
            pagerControl1.BindingSource = complaintProblemInfoBindingSource;
        }
       
        /// <summary>
        /// Visibility is decided once here from the logged-in station type; head stations keep
        /// every button and export.
        /// </summary>
        private void FrmQualityRollCallSelect_Load(object sender, EventArgs e)
        {
            // Skips authentication lookups and data binding while the form is hosted in the
            // designer.
            if (!DesignMode)
            {
                //如果不是总公司，则不予显示未填报常规信息按钮
                if (AuthManager.AuthUserInfo.StationType != C5.Common.StationType.HEAD)
                {
                    // MANAGE_AREA and REGION_MANAGE hide the same three buttons (A, E, D). Any
                    // other non-head type hides C and E instead. Every non-head type loses export.
                    if (AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA)
                    {
                        repositoryItemButtonEdit1.Buttons[(int)BtnName.A].Visible = false;
                        repositoryItemButtonEdit1.Buttons[(int)BtnName.E].Visible = false;
                        repositoryItemButtonEdit1.Buttons[(int)BtnName.D].Visible = false;
                        btnExport.Visible = false;//导出
                    }
                    else if (AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                    {
                        repositoryItemButtonEdit1.Buttons[(int)BtnName.A].Visible = false;
                        repositoryItemButtonEdit1.Buttons[(int)BtnName.E].Visible = false;
                        repositoryItemButtonEdit1.Buttons[(int)BtnName.D].Visible = false;
                        btnExport.Visible = false;//导出
                    }
                    else
                    {
                        repositoryItemButtonEdit1.Buttons[(int)BtnName.C].Visible = false;
                        repositoryItemButtonEdit1.Buttons[(int)BtnName.E].Visible = false;
                        btnExport.Visible = false;//导出
                    }
                  
                }
                // The grid is made read-only before the lookups and the date pair are bound.
                GridViewHelper.Readonly(gridView1);
                //绑定部门
                MdmGridLookUpEditHelper.InitStation(gccbStation);
                //绑定时间控制
                new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 31);
                //绑定填报状态
                C5.Common.Client.EnumBindHelper.InitLookUpEdit(cmbRollcallBig, typeof(C5.CRM.Common.QualityInspectionState), true);
                //绑定表格
                C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccRollcallBig, typeof(C5.CRM.Common.QualityInspectionState) );
            }
        }

        /// <summary>
        /// 站点
        /// </summary>
        private void btnSelectStation_Click(object sender, EventArgs e)
        {
           
            // The picker writes the chosen stations into the memo. SetConditions later reads the
            // memo's Tag as a List<string>.
            C5.Mdm.Client.Service.Controls.UcDownStationList.ShowStation(txtRegisterStationList);
           

        }
        #region 设置查询条件
        /// <summary>
        /// 功能：设置查询条件
        /// </summary>
        private void SetConditions()
        {
            // Each call replaces the previous criterion entirely, so no filter from an earlier
            // search carries over. Extend3 always holds the user's own station id.
            Criterion = new QualityRollCallCriterion();
            //默认按总公司权限查询
            Criterion.Extend3 = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;

            // When stations are picked, only Extend3, Extend6 and IsDelete are set; dates, state
            // and time-limit filters are ignored.
            if (txtRegisterStationList.Tag != null)
            {
                Criterion.Extend6 = (List<string>)txtRegisterStationList.Tag;
            }
            else
            {
                // Both actual-fill dates must be filled for that range to be used; otherwise the
                // creation date range applies. The two branches add the same state and time-limit
                // filters.
                if (dtShijiStartDate.Text != "" && dtShijiEndDate.Text != "")
                {
                    Criterion.ShijiStartDate = ConvertToQuestionMark.ConvertDateEditValue(dtShijiStartDate);
                    // The end date is taken to its last time of day so records from the whole
                    // final day match.
                    Criterion.ShijiEndDate = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtShijiEndDate);
                    // -1 is the all-states sentinel, so no FillInForm filter is set.
                    if (Convert.ToInt16(cmbRollcallBig.EditValue) != -1)
                    {
                        Criterion.FillInForm = Convert.ToInt16(cmbRollcallBig.EditValue);
                    }
                    // The time-limit filter applies only when both boxes have text. For example, 3
                    // and 10 give 3..10 days; a single filled box is ignored. A value above 32767
                    // makes Convert.ToInt16 throw, and btnSearch_Click catches it.
                    if (txtIntervalOfTimeStartDate.Text.Trim() != "" && txtIntervalOfTimeEndDate.Text.Trim() != "")
                    {
                        Criterion.IntervalOfTimeStartDate = Convert.ToInt16(txtIntervalOfTimeStartDate.Text.Trim());
                        Criterion.IntervalOfTimeEndDate = Convert.ToInt16(txtIntervalOfTimeEndDate.Text.Trim());
                    }
                }
                else
                {
                    Criterion.StartDate = ConvertToQuestionMark.ConvertDateEditValue(dtComplaintStartDate);
                    Criterion.EndDate = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtComplaintEndDate);

                    if (txtIntervalOfTimeStartDate.Text.Trim() != "" && txtIntervalOfTimeEndDate.Text.Trim() != "")
                    {
                        Criterion.IntervalOfTimeStartDate = Convert.ToInt16(txtIntervalOfTimeStartDate.Text.Trim());
                        Criterion.IntervalOfTimeEndDate = Convert.ToInt16(txtIntervalOfTimeEndDate.Text.Trim());
                    }
                    if (Convert.ToInt16(cmbRollcallBig.EditValue) != -1)
                    {
                        Criterion.FillInForm = Convert.ToInt16(cmbRollcallBig.EditValue);
                    }
                }
            }
           
            // Every criterion built here excludes records with IsDelete set, which is how revoked
            // rows (IsDelete = 1) disappear from results.
            Criterion.IsDelete = 0;

        }

        #endregion

        #region 查询
        /// <summary>
        /// 功能：查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // HideProgress sits in finally, so the progress display closes even when building the
            // criterion or loading fails.
            base.ShowProgress("正在查询");
            try
            {
                complaintProblemInfoBindingSource = null;
                // The criterion must be rebuilt before ReLoadData, because the LoadData handler
                // reads the Criterion field.
                SetConditions();
                // Clears row focus before new rows arrive.
                gridView1.FocusedRowHandle = -1;
                pagerControl1.ReLoadData();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                base.HideProgress();
            }
        }
        /// <summary>
        /// 功能：网格加载
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // Returns one page of rows and sets the total for the pager. On any exception it shows
            // the error, then reports 0 records and null data so the pager shows an empty grid.
            try
            {
                PageData<QualityRollCallInfo> pageData
                    = QualityInspectionDao.Instance
                    .RollCallFindPage(pageIndex, pageSize, Criterion);
                totalRecords = pageData.TotalRecords;
                return pageData.DataBody;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// Colours three columns per cell paint; only the foreground colour is set, and cells
        /// matching no case keep their default look.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            AppearanceDefault blue = new AppearanceDefault(Color.Blue, Color.Empty, Color.Empty);
            AppearanceDefault red = new AppearanceDefault(Color.Red, Color.Empty, Color.Empty);
            AppearanceDefault green = new AppearanceDefault(Color.Green, Color.Empty, Color.Empty);
            // Fill state colours: UNFILL and REFUSING are red, LOCATION is green, and CHECK,
            // MANAGER and AUDIT are blue.
            if (e.Column.FieldName == "FillInForm" && gridView1.GetRowCellValue(e.RowHandle, "FillInForm") != DBNull.Value)
            {
                switch (Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, "FillInForm")))
                {
                    case (int)QualityInspectionState.UNFILL:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, red);
                        break;
                    case (int)QualityInspectionState.REFUSING:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, red);
                        break;
                    case (int)QualityInspectionState.LOCATION:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, green);
                        break;
                    case (int)QualityInspectionState.CHECK:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, blue);
                        break;
                    case (int)QualityInspectionState.MANAGER:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, blue);
                        break;
                    case (int)QualityInspectionState.AUDIT:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, blue);
                        break;
                }
            }
            // The deadline turns red only when the state is UNFILL or REFUSING and AsOfTheTime is
            // earlier than the system time. For example, an unfilled record due yesterday is red,
            // while a filled one is blue. This matches the red hint label.
            if (e.Column.FieldName == "AsOfTheTime" && gridView1.GetRowCellValue(e.RowHandle, "AsOfTheTime") != DBNull.Value)
            {
                Int32 isValue = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, "FillInForm"));
                DateTime DataComplaintTime = Convert.ToDateTime(gridView1.GetRowCellValue(e.RowHandle, "AsOfTheTime"));
                if (isValue==(int)QualityInspectionState.UNFILL && DataComplaintTime < Convert.ToDateTime(CoreTime.SystemTime))
                {
                    DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, red);
                }
                else if (isValue == (int)QualityInspectionState.REFUSING && DataComplaintTime < Convert.ToDateTime(CoreTime.SystemTime))
                {
                    DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, red);
                }
                else
                {
                    DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, blue);
                }

            }
            // Both the code and name columns have FieldName NamedStationCode, so both pass this
            // check. They turn red when IsUpdate is 1 and blue otherwise.
            if (e.Column.FieldName == "NamedStationCode" && gridView1.GetRowCellValue(e.RowHandle, "NamedStationCode") != DBNull.Value)
            {
                if (Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, "IsUpdate")) == 1)
                {
                    DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, red);
                }
                else
                {

                    DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, blue);
                }

            }
        }
        #endregion

        #region 重置
        /// <summary>
        /// Builds a fresh controller over the creation date pair, as Load does. It clears every
        /// other filter but does not run a search.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            //绑定时间控制
            new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 31);
            //shiji
            dtShijiStartDate.Text = "";
            dtShijiEndDate.Text = "";
            cmbRollcallBig.EditValue = -1;
            txtIntervalOfTimeStartDate.Text="";
            txtIntervalOfTimeEndDate.Text = "";
            txtRegisterStationList.Text = string.Empty;
            // A null Tag sends the next SetConditions down the date-based branch.
            txtRegisterStationList.Tag = null;
        }
        #endregion

        #region 导出功能

        /// <summary>
        /// 功能：导出
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The operations column is hidden for the export and shown again afterwards.
            gridColumn1.Visible = false;
            Util.ExportBestWith(gridView1);
            Util.Export("查询报告",gridControl1
                , delegate {
                    // The export fetches all matching rows without paging, using the Criterion
                    // from the last search, not any unsearched edits in the filter boxes.
                    return QualityInspectionDao.Instance.RollCallFind(Criterion);
                });
            gridColumn1.Visible = true;
        }
        #endregion
        #region 右击事件
        /// <summary>
        /// 右击单元格事件
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Every button check below reads fields from this focused row object.
                QualityRollCallInfo info = gridView1.GetFocusedRow() as QualityRollCallInfo;
                // A: head stations need only the UNFILL state. Other stations must also own the
                // record, meaning their StationId equals NamedStationCode.
                if (e.Button.Index == (int)BtnName.A)
                {
                    if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                    {
                        if (info.FillInForm != Convert.ToInt16(QualityInspectionState.UNFILL))
                        {
                            CommonUI.ShowNoticeMessageBox("该申报不处于未填报状态,不能填写常规信息!");
                            return;
                        }
                    }
                    else
                    {
                        if (AuthManager.AuthUserInfo.StationId != info.NamedStationCode)
                        {
                            CommonUI.ShowNoticeMessageBox("该记录不是您那部门的，不能对该记录进行操作。");
                            return;
                        }
                        //判断该申报是否已处于未填报状态
                        if (info.FillInForm != Convert.ToInt16(QualityInspectionState.UNFILL))
                        {
                            CommonUI.ShowNoticeMessageBox("该申报不处于未填报状态,不能填写常规信息!");
                            return;
                        }
                    }
                }
                // B is refused while the record is still UNFILL.
                if (e.Button.Index == (int)BtnName.B)
                {
                    //判断该申报是否已处于未填报状态
                    if (info.FillInForm == Convert.ToInt16(QualityInspectionState.UNFILL))
                    {
                        CommonUI.ShowNoticeMessageBox("该申报已处于未填报状态,不能查看常规信息!");
                        return;
                    }
                   
                }

                // C: head stations are blocked for REFUSING, LOCATION and UNFILL. For other
                // stations, the record's station hierarchy decides who may proceed.
                if (e.Button.Index == (int)BtnName.C)
                {
                    if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                    {
                        if (info.FillInForm == Convert.ToInt16(QualityInspectionState.REFUSING))
                        {
                            CommonUI.ShowNoticeMessageBox("该申报为拒绝状态,禁止修改常规信息!");
                            return;
                        }
                        else if (info.FillInForm == Convert.ToInt16(QualityInspectionState.LOCATION))
                        {
                            CommonUI.ShowNoticeMessageBox("该申报正被您的下级站点办理中,禁止修改常规信息!");
                            return;
                        }
                        else if (info.FillInForm == Convert.ToInt16(QualityInspectionState.UNFILL))
                        {
                            CommonUI.ShowNoticeMessageBox("该申报为未填报状态,禁止修改常规信息!");
                            return;
                        }
                    }
                    else
                    {
                        // Takes the parent station and manage area from the first row of the first
                        // table returned for the record's station.
                        DataTable dt = QualityInspectionDao.Instance.BelongToTheSuperior(info.NamedStationCode).Tables[0];
                        string complainants = dt.Rows[0]["ParentStationId"].ToString();
                        string stedtOpinionSubmitter = dt.Rows[0]["ManageAreaId"].ToString();

                        // In CHECK state only the parent station may proceed. In AUDIT state only
                        // the manage area may proceed. Every other station gets the
                        // not-your-department notice.
                        if (info.FillInForm == Convert.ToInt16(QualityInspectionState.CHECK))
                        {

                            if (AuthManager.AuthUserInfo.StationId == complainants)
                            {
                                if (info.FillInForm == Convert.ToInt16(QualityInspectionState.REFUSING))
                                {
                                    CommonUI.ShowNoticeMessageBox("该申报为拒绝状态,禁止修改常规信息!");
                                    return;
                                }
                                else if (info.FillInForm == Convert.ToInt16(QualityInspectionState.LOCATION))
                                {
                                    CommonUI.ShowNoticeMessageBox("该申报正被您的下级站点办理中,禁止修改常规信息!");
                                    return;
                                }
                                else if (info.FillInForm == Convert.ToInt16(QualityInspectionState.UNFILL))
                                {
                                    CommonUI.ShowNoticeMessageBox("该申报为未填报状态,禁止修改常规信息!");
                                    return;
                                }
                                
                            }
                            else
                            {
                                CommonUI.ShowNoticeMessageBox("该记录不是您那部门的，不能对该记录进行操作。");
                                return;
                            }
                        }
                        else if (info.FillInForm == Convert.ToInt16(QualityInspectionState.AUDIT))
                        {
                            if (AuthManager.AuthUserInfo.StationId == stedtOpinionSubmitter)
                            {
                                if (info.FillInForm == Convert.ToInt16(QualityInspectionState.REFUSING))
                                {
                                    CommonUI.ShowNoticeMessageBox("该申报为拒绝状态,禁止修改常规信息!");
                                    return;
                                }
                                else if (info.FillInForm == Convert.ToInt16(QualityInspectionState.LOCATION))
                                {
                                    CommonUI.ShowNoticeMessageBox("该申报正被您的下级站点办理中,禁止修改常规信息!");
                                    return;
                                }
                                else if (info.FillInForm == Convert.ToInt16(QualityInspectionState.UNFILL))
                                {
                                    CommonUI.ShowNoticeMessageBox("该申报为未填报状态,禁止修改常规信息!");
                                    return;
                                }
                               
                            }
                            else
                            {
                                CommonUI.ShowNoticeMessageBox("该记录不是您那部门的，不能对该记录进行操作。");
                                return;
                            }

                        }
                        else
                        {
                            // In MANAGER state only the station equal to Basic.ConstString.SYB may
                            // proceed.
                            if (info.FillInForm == Convert.ToInt16(QualityInspectionState.MANAGER))
                            {
                                if (AuthManager.AuthUserInfo.StationId == Basic.ConstString.SYB)
                                {
                                    if (info.FillInForm == Convert.ToInt16(QualityInspectionState.REFUSING))
                                    {
                                        CommonUI.ShowNoticeMessageBox("该申报为拒绝状态,禁止修改常规信息!");
                                        return;
                                    }
                                    else if (info.FillInForm == Convert.ToInt16(QualityInspectionState.LOCATION))
                                    {
                                        CommonUI.ShowNoticeMessageBox("该申报正被您的下级站点办理中,禁止修改常规信息!");
                                        return;
                                    }
                                    else if (info.FillInForm == Convert.ToInt16(QualityInspectionState.UNFILL))
                                    {
                                        CommonUI.ShowNoticeMessageBox("该申报为未填报状态,禁止修改常规信息!");
                                        return;
                                    }
                                    
                                }
                                else
                                {
                                    CommonUI.ShowNoticeMessageBox("该记录不是您那部门的，不能对该记录进行操作。");
                                    return;
                                }
                            }
                            else
                            {
                                // For remaining states, REFUSING, LOCATION and UNFILL are blocked,
                                // and anything else proceeds.
                                if (info.FillInForm == Convert.ToInt16(QualityInspectionState.REFUSING))
                                {
                                    CommonUI.ShowNoticeMessageBox("该申报为拒绝状态,禁止修改常规信息!");
                                    return;
                                }
                                else if (info.FillInForm == Convert.ToInt16(QualityInspectionState.LOCATION))
                                {
                                    CommonUI.ShowNoticeMessageBox("该申报正被您的下级站点办理中,禁止修改常规信息!");
                                    return;
                                }
                                else if (info.FillInForm == Convert.ToInt16(QualityInspectionState.UNFILL))
                                {
                                    CommonUI.ShowNoticeMessageBox("该申报为未填报状态,禁止修改常规信息!");
                                    return;
                                }
                            }
                        }
                    }
                }

                // D: a summarised record (IsUpdate 1) is always blocked. After that, head stations
                // need REFUSING, and other stations must own the record and also be in REFUSING.
                if (e.Button.Index == (int)BtnName.D)
                {
                    if (info.IsUpdate == 1)
                    {
                        CommonUI.ShowNoticeMessageBox("该记录已汇总，不能修改");
                        return;
                    }
                    if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                    {

                        if (info.FillInForm != Convert.ToInt16(QualityInspectionState.REFUSING))
                        {
                            CommonUI.ShowNoticeMessageBox("该申报不是退回状态,不能修改!");
                            return;
                        }
                        
                    }
                    else 
                    {
                        // 判断部门是否是登录人
                        if (AuthManager.AuthUserInfo.StationId != info.NamedStationCode)
                        {
                            CommonUI.ShowNoticeMessageBox("该记录不是您那部门的，不能对该记录进行修改。");
                            return;
                        }
                        //判断该申报是否已处于退回状态
                        if (info.FillInForm != Convert.ToInt16(QualityInspectionState.REFUSING))
                        {
                            CommonUI.ShowNoticeMessageBox("该申报不是退回状态,不能修改!");
                            return;
                        }
                    }
                }
                // Every button except E that passes its checks opens the report form with the
                // pressed button index, so that form learns which action was chosen.
                if (e.Button.Index != (int)BtnName.E)
                {
                    FrmQualityRectificationReport frmQualityRectificationReport = new FrmQualityRectificationReport();
                    frmQualityRectificationReport.ShowEdit(info, e.Button.Index);
                }
                else {
                    // E revokes only UNFILL records, after a confirmation. It sets IsDelete to 1
                    // with the update station, time, user code and name. The reload then uses the
                    // existing Criterion, whose IsDelete of 0 drops the row.
                    if (info.FillInForm == Convert.ToInt16(QualityInspectionState.UNFILL))
                    {
                        if (CommonUI.ShowQuestionMessageBox("是否确定要撤消该常规巡检表！") == DialogResult.Yes)
                        {
                            QualityRollCallInfo info1 = new QualityRollCallInfo();
                            info1 = info;
                            info1.IsDelete = 1;
                            info1.UpdateStationCode = AuthManager.AuthUserInfo.StationId;
                            info1.UpdateTime = Convert.ToDateTime(CoreTime.SystemTime);
                            info1.UpdateUserCode = AuthManager.AuthUserInfo.LoginName;
                            info1.UpdateUserName = AuthManager.AuthUserInfo.UserName;
                            QualityInspectionDao.Instance.QualityRollCallUpdate(info1);
                            pagerControl1.ReLoadData();
                        }
                    }
                    else {
                        CommonUI.ShowNoticeMessageBox("该常规巡检表当前不是未填报状态，您不可以对该表进行撤消！");
                    }
                }
               
            }
            catch (Exception ex)
            {
                // Row-button errors go through ExceptionHelper with the CORE policy, unlike
                // search, which uses CommonUI.
                ExceptionHelper.HandleException(ex, PolicyEmnu.CORE);
            }

        }
        #endregion

        #region 控制时限只能输入数字
        //只允许输入大于等于0的整数
        private void txtIntervalOfTimeStartDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Rejects any typed character that is not a digit; for example, '-' or '.' is
            // swallowed. Character 8 (backspace) is let through again, so entries can still be
            // corrected.
            e.Handled = (!(e.KeyChar >= '0' && e.KeyChar <= '9'));
            if (e.KeyChar == 8)
                e.Handled = false;
        }

        //只允许输入大于等于0的整数
        private void txtIntervalOfTimeEndDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same rule as the start box, so both bounds hold only non-negative integer text
            // before SetConditions converts them.
            e.Handled = (!(e.KeyChar >= '0' && e.KeyChar <= '9'));
            if (e.KeyChar == 8)
                e.Handled = false;
        }
        #endregion

        /// <summary>
        /// Disposes the designer container, and through it the binding source, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers this form relies on: Load, search, reset,
        /// export, station picker, key filters, cell painting, row buttons and the pager's
        /// LoadData.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQualityRollCallSelect));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cmbRollcallBig = new DevExpress.XtraEditors.LookUpEdit();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtIntervalOfTimeEndDate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtIntervalOfTimeStartDate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtShijiStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtShijiEndDate = new DevExpress.XtraEditors.DateEdit();
            this.btnSelectStation = new DevExpress.XtraEditors.SimpleButton();
            this.txtRegisterStationList = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintEndDate = new DevExpress.XtraEditors.DateEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.complaintProblemInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.NamedStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NamedStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.FillInForm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccRollcallBig = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.CreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AsOfTheTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ActualTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IntervalOfTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsUpdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRollcallBig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntervalOfTimeEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntervalOfTimeStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtShijiStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtShijiStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtShijiEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtShijiEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterStationList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccRollcallBig)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.cmbRollcallBig);
            this.panelControl1.Controls.Add(this.btnExport);
            this.panelControl1.Controls.Add(this.btnReset);
            this.panelControl1.Controls.Add(this.btnSearch);
            this.panelControl1.Controls.Add(this.txtIntervalOfTimeEndDate);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txtIntervalOfTimeStartDate);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.dtShijiStartDate);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.dtShijiEndDate);
            this.panelControl1.Controls.Add(this.btnSelectStation);
            this.panelControl1.Controls.Add(this.txtRegisterStationList);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.lbComplaintTime);
            this.panelControl1.Controls.Add(this.dtComplaintStartDate);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.dtComplaintEndDate);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(978, 131);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(472, 74);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(12, 14);
            this.labelControl7.TabIndex = 275;
            this.labelControl7.Text = "天";
            // 
            // cmbRollcallBig
            // 
            this.cmbRollcallBig.EditValue = System.Drawing.Color.Empty;
            this.cmbRollcallBig.Location = new System.Drawing.Point(96, 72);
            this.cmbRollcallBig.Name = "cmbRollcallBig";
            this.cmbRollcallBig.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRollcallBig.Properties.NullText = "";
            this.cmbRollcallBig.Properties.PopupSizeable = false;
            this.cmbRollcallBig.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbRollcallBig.Size = new System.Drawing.Size(132, 20);
            this.cmbRollcallBig.TabIndex = 274;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(245, 101);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 273;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(127, 101);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 272;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(12, 101);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 271;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtIntervalOfTimeEndDate
            // 
            this.txtIntervalOfTimeEndDate.Location = new System.Drawing.Point(408, 72);
            this.txtIntervalOfTimeEndDate.Name = "txtIntervalOfTimeEndDate";
            this.txtIntervalOfTimeEndDate.Size = new System.Drawing.Size(55, 20);
            this.txtIntervalOfTimeEndDate.TabIndex = 270;
            this.txtIntervalOfTimeEndDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIntervalOfTimeEndDate_KeyPress);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(390, 75);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(12, 14);
            this.labelControl6.TabIndex = 269;
            this.labelControl6.Text = "至";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(245, 75);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(84, 14);
            this.labelControl5.TabIndex = 268;
            this.labelControl5.Text = "时限(天)从：";
            // 
            // txtIntervalOfTimeStartDate
            // 
            this.txtIntervalOfTimeStartDate.Location = new System.Drawing.Point(331, 72);
            this.txtIntervalOfTimeStartDate.Name = "txtIntervalOfTimeStartDate";
            this.txtIntervalOfTimeStartDate.Size = new System.Drawing.Size(53, 20);
            this.txtIntervalOfTimeStartDate.TabIndex = 267;
            this.txtIntervalOfTimeStartDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIntervalOfTimeStartDate_KeyPress);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 75);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 266;
            this.labelControl3.Text = "填报状态：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 264;
            this.labelControl1.Text = "实际填报时间：";
            // 
            // dtShijiStartDate
            // 
            this.dtShijiStartDate.EditValue = null;
            this.dtShijiStartDate.EnterMoveNextControl = true;
            this.dtShijiStartDate.Location = new System.Drawing.Point(96, 42);
            this.dtShijiStartDate.Name = "dtShijiStartDate";
            this.dtShijiStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtShijiStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtShijiStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtShijiStartDate.Size = new System.Drawing.Size(132, 20);
            this.dtShijiStartDate.TabIndex = 261;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(273, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 263;
            this.labelControl2.Text = "至";
            // 
            // dtShijiEndDate
            // 
            this.dtShijiEndDate.EditValue = null;
            this.dtShijiEndDate.EnterMoveNextControl = true;
            this.dtShijiEndDate.Location = new System.Drawing.Point(331, 42);
            this.dtShijiEndDate.Name = "dtShijiEndDate";
            this.dtShijiEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtShijiEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtShijiEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtShijiEndDate.Size = new System.Drawing.Size(132, 20);
            this.dtShijiEndDate.TabIndex = 262;
            // 
            // btnSelectStation
            // 
            this.btnSelectStation.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectStation.Image")));
            this.btnSelectStation.Location = new System.Drawing.Point(941, 14);
            this.btnSelectStation.Name = "btnSelectStation";
            this.btnSelectStation.Size = new System.Drawing.Size(26, 23);
            this.btnSelectStation.TabIndex = 260;
            this.btnSelectStation.Text = "...";
            this.btnSelectStation.Click += new System.EventHandler(this.btnSelectStation_Click);
            // 
            // txtRegisterStationList
            // 
            this.txtRegisterStationList.Location = new System.Drawing.Point(562, 12);
            this.txtRegisterStationList.Name = "txtRegisterStationList";
            this.txtRegisterStationList.Properties.ReadOnly = true;
            this.txtRegisterStationList.Size = new System.Drawing.Size(373, 80);
            this.txtRegisterStationList.TabIndex = 259;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(484, 14);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 14);
            this.labelControl4.TabIndex = 258;
            this.labelControl4.Text = "被点名部门：";
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new System.Drawing.Point(10, 14);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new System.Drawing.Size(60, 14);
            this.lbComplaintTime.TabIndex = 257;
            this.lbComplaintTime.Text = "创建时间：";
            // 
            // dtComplaintStartDate
            // 
            this.dtComplaintStartDate.EditValue = null;
            this.dtComplaintStartDate.EnterMoveNextControl = true;
            this.dtComplaintStartDate.Location = new System.Drawing.Point(96, 12);
            this.dtComplaintStartDate.Name = "dtComplaintStartDate";
            this.dtComplaintStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtComplaintStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintStartDate.Size = new System.Drawing.Size(132, 20);
            this.dtComplaintStartDate.TabIndex = 254;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(273, 14);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 256;
            this.labelControl14.Text = "至";
            // 
            // dtComplaintEndDate
            // 
            this.dtComplaintEndDate.EditValue = null;
            this.dtComplaintEndDate.EnterMoveNextControl = true;
            this.dtComplaintEndDate.Location = new System.Drawing.Point(331, 11);
            this.dtComplaintEndDate.Name = "dtComplaintEndDate";
            this.dtComplaintEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtComplaintEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintEndDate.Size = new System.Drawing.Size(132, 20);
            this.dtComplaintEndDate.TabIndex = 255;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.complaintProblemInfoBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 131);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.gccbStation,
            this.gccRollcallBig});
            this.gridControl1.Size = new System.Drawing.Size(978, 223);
            this.gridControl1.TabIndex = 182;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // complaintProblemInfoBindingSource
            // 
            this.complaintProblemInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.QualityRollCallInfo);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.NamedStationCode,
            this.NamedStationName,
            this.FillInForm,
            this.CreateTime,
            this.AsOfTheTime,
            this.ActualTime,
            this.IntervalOfTime,
            this.Remark,
            this.IsUpdate});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "操作";
            this.gridColumn1.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 160;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "填报", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查看", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "审核", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "修改", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "撤消", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // NamedStationCode
            // 
            this.NamedStationCode.Caption = "部门编码";
            this.NamedStationCode.FieldName = "NamedStationCode";
            this.NamedStationCode.Name = "NamedStationCode";
            this.NamedStationCode.Visible = true;
            this.NamedStationCode.VisibleIndex = 1;
            this.NamedStationCode.Width = 100;
            // 
            // NamedStationName
            // 
            this.NamedStationName.Caption = "部门名称";
            this.NamedStationName.ColumnEdit = this.gccbStation;
            this.NamedStationName.FieldName = "NamedStationCode";
            this.NamedStationName.Name = "NamedStationName";
            this.NamedStationName.Visible = true;
            this.NamedStationName.VisibleIndex = 2;
            this.NamedStationName.Width = 140;
            // 
            // gccbStation
            // 
            this.gccbStation.AutoHeight = false;
            this.gccbStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStation.Name = "gccbStation";
            // 
            // FillInForm
            // 
            this.FillInForm.Caption = "填报状态";
            this.FillInForm.ColumnEdit = this.gccRollcallBig;
            this.FillInForm.FieldName = "FillInForm";
            this.FillInForm.Name = "FillInForm";
            this.FillInForm.Visible = true;
            this.FillInForm.VisibleIndex = 3;
            this.FillInForm.Width = 100;
            // 
            // gccRollcallBig
            // 
            this.gccRollcallBig.AutoHeight = false;
            this.gccRollcallBig.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccRollcallBig.Name = "gccRollcallBig";
            // 
            // CreateTime
            // 
            this.CreateTime.Caption = "创建时间";
            this.CreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.CreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.CreateTime.FieldName = "CreateTime";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.Visible = true;
            this.CreateTime.VisibleIndex = 4;
            this.CreateTime.Width = 140;
            // 
            // AsOfTheTime
            // 
            this.AsOfTheTime.Caption = "截止时间";
            this.AsOfTheTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.AsOfTheTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.AsOfTheTime.FieldName = "AsOfTheTime";
            this.AsOfTheTime.Name = "AsOfTheTime";
            this.AsOfTheTime.Visible = true;
            this.AsOfTheTime.VisibleIndex = 5;
            this.AsOfTheTime.Width = 140;
            // 
            // ActualTime
            // 
            this.ActualTime.Caption = "实际时间";
            this.ActualTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.ActualTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ActualTime.FieldName = "ActualTime";
            this.ActualTime.Name = "ActualTime";
            this.ActualTime.Visible = true;
            this.ActualTime.VisibleIndex = 6;
            this.ActualTime.Width = 140;
            // 
            // IntervalOfTime
            // 
            this.IntervalOfTime.Caption = "时限(天)";
            this.IntervalOfTime.FieldName = "IntervalOfTime";
            this.IntervalOfTime.Name = "IntervalOfTime";
            this.IntervalOfTime.Visible = true;
            this.IntervalOfTime.VisibleIndex = 7;
            this.IntervalOfTime.Width = 120;
            // 
            // Remark
            // 
            this.Remark.Caption = "备注";
            this.Remark.FieldName = "Remark";
            this.Remark.Name = "Remark";
            this.Remark.Visible = true;
            this.Remark.VisibleIndex = 8;
            this.Remark.Width = 300;
            // 
            // IsUpdate
            // 
            this.IsUpdate.Caption = "是否汇总";
            this.IsUpdate.FieldName = "IsUpdate";
            this.IsUpdate.Name = "IsUpdate";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 354);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(978, 37);
            this.pagerControl1.TabIndex = 183;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Location = new System.Drawing.Point(334, 104);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(676, 14);
            this.labelControl8.TabIndex = 276;
            this.labelControl8.Text = "提示：超过截止时间仍未填报或被拒绝的记录以红色显示。";
            // 
            // FrmQualityRollCallSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(978, 391);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmQualityRollCallSelect";
            this.Text = "查询报告";
            this.Load += new System.EventHandler(this.FrmQualityRollCallSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRollcallBig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntervalOfTimeEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntervalOfTimeStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtShijiStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtShijiStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtShijiEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtShijiEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterStationList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccRollcallBig)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

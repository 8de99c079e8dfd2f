/*
 * Builds a complaint-duty query from the filter editors, shows the results a page at a time in the
 * grid, and exports them to Excel. The constructor links the pager to the grid's binding source
 * and wires the auto-complete boxes, and Load fills the lookups according to the user's station
 * and the IsStation flag. Search runs SetConditions to write the editors into the shared
 * Criterion, then reloads the pager, which calls pagerControl1_LoadData with that Criterion.
 * Export reads the same Criterion without refreshing it, so it uses the conditions of the last
 * search. Each auto-complete box keeps its chosen code in Tag, which any text edit clears.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using C5.Common.Client;
using C5.CRM.Client.Penalty.Dao;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.Penalty.UserControls
{
    public partial class UcBillingQuery : UcBaseControl
    {
        #region parameters

        /// <summary>
        /// Created once in the constructor and updated in place by SetConditions, so any field
        /// SetConditions does not assign keeps the value from an earlier search.
        /// </summary>
        private ComplaintProblemDutyCriterion Criterion { get; set; }

        /// <summary>
        /// Passed to AuthManager.HasFunctionRight during Load, so it must be set before the control
        /// loads.
        /// </summary>
        public string FunctionUrl { get; set; }

        /// <summary>
        /// Must be set before Load: when true, the process-station box is hidden and the
        /// responsible station falls back to the user's own station.
        /// </summary>
        public bool IsStation { get; set; }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public UcBillingQuery()
        {
            InitializeComponent();
            this.Criterion = new ComplaintProblemDutyCriterion();

            // The pager and the grid share this binding source, so each page the pager loads is
            // what the grid shows.
            this.pagerControl1.BindingSource = this.complaintProblemDutyInfoBindingSource;
            this.pagerControl1.LoadData += new PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);

            // Each TextChanged handler clears Tag and each ItemSelected handler sets it, so Tag
            // holds a code only while the text still matches a picked item.
            actxtManageArea.TextChanged += actxtManageArea_TextChanged;
            this.actxtManageArea.ItemSelected += this.actxtManageArea_ItemSelected;
            this.actxtProcessStation.TextChanged += this.actxtProcessStation_TextChanged;
            this.actxtProcessStation.ItemSelected += this.actxtProcessStation_ItemSelected;
            this.actxtProcessStationCode.TextChanged += this.actxtProcessStationCode_TextChanged;
            this.actxtProcessStationCode.ItemSelected += this.actxtProcessStationCode_ItemSelected;
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        private void UcBillingQuery_Load(object sender, EventArgs e)
        {
            // Uses the DesignMode property below, which also checks the process name, so the
            // designer does not run the service calls.
            if (!this.DesignMode)
            {
                GridViewHelper.Readonly(this.gridView1);
                try
                {
                    //层级权限初始化
                    IDictionary<string, bool> authResult = AuthManager.HasFunctionRight(this.FunctionUrl);
                    // The rights map returned for FunctionUrl is passed in, so the complaint-type
                    // choices depend on the caller's FunctionUrl.
                    CrmComboBoxHelper.InitComplaintTypeLookUpEdit(this.cbbComplaintName, typeof(ComplaintType), true, authResult);

                    //时间控件初始化
                    new DateEditTimeController(this.dtCompleteStartDate, this.dtCompleteEndDate, 7, 30);
                    MdmGridLookUpEditHelper.InitStation(gccbStation);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbDutyType, typeof(DutyType));
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbComplaintType, typeof(ComplaintType));
                    EnumBindHelper.InitLookUpEdit(this.cmbComplaintScalar, typeof(ComplaintScalar));
                    MdmComBoxHelper.InitProvince(this.cmbProvince, true);
                    MdmAutoCompleteHelper.InitManageStationAutoComplete(this.actxtManageArea);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbComplaintScalar, typeof(ComplaintScalar));
                    MdmGridLookUpEditHelper.InitProvince(gccbProvince);//省份初始化
                    // A user whose station is the head station code gets the full station list for
                    // the responsible-station box; any other user gets the
                    // InitDownStationAutoComplete list.
                    if (AuthManager.AuthUserInfo.StationId == SecurityFunctionRights.HeadStationCode)
                    {
                        MdmAutoCompleteHelper.InitStationAutoComplete(this.actxtProcessStationCode);
                    }
                    else
                    {
                        MdmAutoCompleteHelper.InitDownStationAutoComplete(this.actxtProcessStationCode);
                    }

                    // Station mode hides the process-station filter. Otherwise a non-head user
                    // sees the box disabled, and SetConditions never reads it for such users.
                    if (this.IsStation)
                    {
                        this.actxtProcessStation.Visible = false;
                        this.lblProcessStation.Visible = false;
                    }
                    else
                    {
                        if (AuthManager.AuthUserInfo.StationId != SecurityFunctionRights.HeadStationCode)
                        {
                            this.actxtProcessStation.Enabled = false;
                        }
                        else
                        {
                            MdmAutoCompleteHelper.InitManageStationAutoComplete(this.actxtProcessStation);
                        }

                    }
                }
                catch (Exception ex)
                {
                    // A failure stops the remaining initializers in this block, so later lookups
                    // may stay empty.
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// 检测设计器运行模式
        /// </summary>
        protected bool DesignMode
        {
            // True when LicenseManager reports design time or the process name, upper-cased,
            // equals DEVENV.
            get
            {
                bool result = false;
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                {
                    result = true;
                }
                else if (Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))
                {
                    result = true;
                }
                return result;
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {

                // The pager supplies pageIndex and pageSize (the designer starts them at 1 and
                // 15), and the query uses the Criterion as SetConditions last left it.
                PageData<ComplaintProblemDutyInfo> pageData = PenaltyDao.Instance.RetrieveComplaintDutyReport(pageIndex, pageSize, this.Criterion);
                totalRecords = pageData.TotalRecords;

                return pageData.DataBody;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

            // After a reported failure the pager receives zero records and no rows, so the grid
            // shows an empty page.
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                ShowProgress("查询中，请稍候……");
                // Must run before ReLoadData, because the LoadData handler reads Criterion rather
                // than the editors.
                this.SetConditions();
                this.pagerControl1.ReLoadData();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                // Called in finally so the progress indicator closes even when the query throws.
                HideProgress();
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                ShowProgress("导出中，请稍候……");
                //导出列宽自适应
                ExeclUtil.ExportBestWith(this.gridView1);
                // The delegate uses the unpaged overload with the current Criterion. Edits made
                // since the last search are not included, and before any search it holds the empty
                // criterion from the constructor.
                ExeclUtil.Export("账单查询", this.gridControl1, () => PenaltyDao.Instance.RetrieveComplaintDutyReport(this.Criterion));
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }


        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        private void SetConditions()
        {
            // The code comes from Tag, not from the text, so a name typed but not picked from the
            // list adds no station code.
            Criterion.ComplaintDutyCriterion.StationCode = this.actxtProcessStationCode.ConvertTagToString();
            // In station mode an empty responsible station is replaced by the user's own station,
            // so a station user always queries with a station code.
            if (IsStation && string.IsNullOrEmpty(Criterion.ComplaintDutyCriterion.StationCode))
            {
                Criterion.ComplaintDutyCriterion.StationCode = AuthManager.AuthUserInfo.StationId;
            }
            Criterion.ComplaintProblemCriterion.ComplaintType = this.cbbComplaintName.ConvertEditValueToInt();
            Criterion.ComplaintProblemCriterion.TypeCode = 1;
            Criterion.ComplaintDutyCriterion.CompleteStartTime = this.dtCompleteStartDate.ConvertDateEditValue();
            Criterion.ComplaintDutyCriterion.CompleteEndTime = this.dtCompleteEndDate.ConvertDateEditValueToLastTimeOfDay();
            Criterion.ComplaintProblemCriterion.ComplaintScalar = this.cmbComplaintScalar.ConvertEditValueToString();
            Criterion.ManageArea = this.actxtManageArea.ConvertTagToString();
            Criterion.ProvinceId = this.cmbProvince.ConvertEditValueToString();
            // The province editor value is replaced by the CODE column of the row that
            // DistrictService returns. If no row is found, the editor value is kept.
            if (!string.IsNullOrEmpty(Criterion.ProvinceId))
            {
                DataRow dr = DistrictService.FindProvinceName(Criterion.ProvinceId);
                if (dr != null)
                {
                    Criterion.ProvinceId = dr["CODE"] as string;
                }
            }
            // A head-station user's pick is read from the box on every search. Example: a head
            // user leaves the box blank, the code is empty, and it becomes the user's own station
            // id. A non-head user never assigns it here, so it falls back to their own station.
            if (!IsStation)
            {
                if (AuthManager.AuthUserInfo.StationId == SecurityFunctionRights.HeadStationCode)
                {
                    Criterion.ComplaintDutyCriterion.ProcessStationCode = this.actxtProcessStation.ConvertTagToString();
                }
                if (string.IsNullOrEmpty(Criterion.ComplaintDutyCriterion.ProcessStationCode))
                {
                    Criterion.ComplaintDutyCriterion.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
                }
            }

        }


        /// <summary>
        /// 重置条件
        /// </summary>
        private void ResetConditions()
        {
            // Uses the same arguments as Load, so reset restores the date range that Load set.
            new DateEditTimeController(this.dtCompleteStartDate, this.dtCompleteEndDate, 7, 30);
            this.cbbComplaintName.ItemIndex = 0;
            this.cmbComplaintScalar.ItemIndex = 0;
            this.cmbProvince.ItemIndex = 0;
            // Setting Text raises TextChanged, which also clears each box's Tag code.
            this.actxtProcessStationCode.Text = string.Empty;
            this.actxtProcessStation.Text = string.Empty;
            this.actxtManageArea.Text = string.Empty;
        }



        /// <summary>
        /// 责任类型与投诉信息显示颜色区分
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Passes the column names of the complaint-type, duty-type and scalar columns so
            // ColorHelper can style their cells.
            ColorHelper.SetRowCellStyle(e, "colComplaintType", "colDutyType", "colComplaintScalar", null, this.gridView1);
        }

        private void actxtProcessStationCode_ItemSelected(object obj)
        {
            this.SetStation(this.actxtProcessStationCode, obj);
        }

        private void actxtProcessStationCode_TextChanged(object sender, EventArgs e)
        {
            this.actxtProcessStationCode.Tag = null;
        }

        private void actxtManageArea_ItemSelected(object obj)
        {
            this.SetStation(this.actxtManageArea, obj);
        }

        private void actxtManageArea_TextChanged(object sender, EventArgs e)
        {
            this.actxtManageArea.Tag = null;
        }

        private void actxtProcessStation_ItemSelected(object obj)
        {
            this.SetStation(this.actxtProcessStation, obj);
        }

        private void actxtProcessStation_TextChanged(object sender, EventArgs e)
        {
            this.actxtProcessStation.Tag = null;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            this.ResetConditions();
        }


        /// <summary>
        /// Any selection that is not a DataRowView is ignored and leaves the box unchanged.
        /// </summary>
        private void SetStation(AutoCompleteTextBox actxt, object obj)
        {
            DataRowView drw = obj as DataRowView;
            if (drw != null)
            {
                // Triggers are turned off while the text is written and turned back on afterwards.
                actxt.TriggersEnabled = false;
                actxt.Text = drw["NAME"].ToString();
                // Tag is assigned after Text, because writing Text raises TextChanged, which
                // clears Tag. Reversing these lines would lose the selected code.
                actxt.Tag = drw["CODE"].ToString();
                actxt.TriggersEnabled = true;
            }
        }
    }
}

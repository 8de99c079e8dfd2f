/*
 * Lets the user filter station duty records, pages them from the penalty service into gridView5,
 * colors the status cells, opens a duty appeal form for a row and exports the filtered set. On
 * Load the complaint type list is bound, then Initialize binds the other lookups. A search first
 * runs SetConditions, which builds a fresh criterion into the Criterion field, and then reloads
 * the pager. The pager's LoadData callback sends that same field, with the page index and size, to
 * FindStationProblemDutyPage. Export reads the field too, so SetConditions must run before either
 * use. IsNoticed must be set before Load for its immediate load to happen.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;

#endregion

namespace C5.CRM.Client.Penalty.UserControls
{
    /// <summary>
    /// 网点考核查询
    /// </summary>
    public partial class UcStationDutyQuery : UcBaseControl
    {
        #region 变量及属性

        /// <summary>
        /// 查询条件实体
        /// </summary>
        ComplaintProblemDutyCriterion Criterion = new ComplaintProblemDutyCriterion();

        /// <summary>
        /// 是否公告查询
        /// </summary>
        public bool IsNoticed { get; set; }

        #endregion

        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public UcStationDutyQuery()
        {
            // InitializeComponent creates every control, so it must run before anything below
            // touches them. The pager is then tied to the binding source that the designer already
            // set as gridControl5's data source.
            InitializeComponent();
            pagerControl1.BindingSource = complaintProblemDutyInfoBindingSource;

            // LoadData is the pager's fetch callback, which ReLoadData invokes; it is not wired in
            // the designer, only here.
            pagerControl1.LoadData += pagerControl1_LoadData;
            cmbComplaintName.EditValueChanged += cmbComplaintName_EditValueChanged;
            // CustomDrawCell writes a caption and a bool Tag on the operation button, and the
            // ButtonClick handler reads that Tag, so these two handlers work as a pair.
            gridView5.CustomDrawCell += gridView_CustomDrawCell;
            gbtnOperation.ButtonClick += gbtnOperation_ButtonClick;
        }

        #endregion

        #region 方法

        /// <summary>
        /// Binds the complaint type list before Initialize runs, so Initialize sees a non-null
        /// DataSource and does not rebind cmbComplaintName with the plain enum.
        /// </summary>
        private void UcComplaintDutyQuery_Load(object sender, EventArgs e)
        {
            // This is the DesignMode property declared below, which hides the Control one, so the
            // check also holds when the control is hosted inside the Visual Studio process.
            if (!DesignMode)
            {
                //加载时先设置“投诉类型”数据
                if (ChooseSystem.SystemName == ChooseSystem.C5System)
                {
                    //  获取有权限的菜单编码
                    var rights = AuthManager.HasFunctionRight("/Penalty/FrmComplaintQuery");
                    // Under the C5 system the result of the function-right check for the complaint
                    // query page is passed along with the binding; other systems bind without it.
                    CrmComboBoxHelper.InitComplaintTypeLookUpEdit(cmbComplaintName, typeof(ComplaintType), true, rights);
                }
                else
                {
                    CrmComboBoxHelper.InitComplaintTypeLookUpEdit(cmbComplaintName, typeof(ComplaintType), true);
                }
                //加载页面下拉列表数据
                Initialize();
            }
        }

        /// <summary>
        ///   设计模式过滤
        /// </summary>
        protected bool DesignMode
        {
            // Returns true if LicenseManager reports design time or if the current process is
            // named devenv; either check alone is enough.
            get
            {
                bool IsDesignMode = false;

                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                    IsDesignMode = true;

                // Upper-casing the process name makes the comparison ignore case.
                if (Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))
                    IsDesignMode = true;

                return IsDesignMode;
            }
        }

        /// <summary>
        /// Keeps the dependent filters in step with the chosen complaint type: it refills the big
        /// problem list for that type and switches which appeal type enum and penalty type box are
        /// offered.
        /// </summary>
        private void cmbComplaintName_EditValueChanged(object sender, EventArgs e)
        {
            int typeCode = 0;
            int? tempVal = cmbComplaintName.ConvertEditValueToInt();
            if (tempVal != null)
            {
                typeCode = tempVal.Value;
            }
            // typeCode stays 0 when nothing is selected, so the big problem list is then built for
            // type code 0.
            CrmComboBoxHelper.InitBigType(cmbBigProblem, BusinessType.Big, typeCode, true);
            // Only the Internet type shows cmbPenaltyType; SetConditions also reads that box only
            // for this type, so hiding it removes the filter as well.
            if (cmbComplaintName.ConvertEditValueToInt() == (int)ComplaintType.Internet)//投诉类型 淘宝
            {
                EnumBindHelper.InitLookUpEdit(cmbAppealType, typeof(StationTaobaoAppealType));
                cmbPenaltyType.Visible = true;
                labPenaltyType.Visible = true;
            }
            else
            {
                EnumBindHelper.InitLookUpEdit(cmbAppealType, typeof(StationAppealType));
                cmbPenaltyType.Visible = false;
                labPenaltyType.Visible = false;
            }
        }

        /// <summary>
        /// SetConditions must come before ReLoadData, otherwise the reload would send the previous
        /// search's Criterion.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            ShowProgress("查询中，请稍候……");
            SetConditions();
            pagerControl1.ReLoadData();
            HideProgress();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            ResetConditions();
        }

        /// <summary>
        /// Returns one page of rows as DataBody and reports the total through the out parameter, so
        /// the pager can count pages. With the designer's PageSize of 15, page 2 asks for rows 16
        /// to 30 ordered by PROCESS_TIME descending. On any exception the error is shown and the
        /// method returns null with a total of 0.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                //绑定页面
                var pageCriterion = new PageCriterion<ComplaintProblemDutyCriterion>
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = Criterion,
                    OrderField = "PROCESS_TIME",
                    OrderType = OrderType.Desc

                };
                // The call goes through ServiceInvoker to the CRM module, and the whole Criterion
                // field is sent unchanged.
                var pageData = ServiceInvoker.Invoke<IPenaltyService, PageData<ComplaintProblemDutyInfo>>(
                    service => service.FindStationProblemDutyPage(pageCriterion), ModuleName.CRM);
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
        /// Binds every lookup on the query panel and in the grid columns, then sets up the process
        /// date pair, the optional immediate notice load, the station autocomplete and the two
        /// in-memory penalty lists. An exception at any step is shown, and the steps after it are
        /// skipped.
        /// </summary>
        private void Initialize()
        {

            // Sets gridView5 read-only before any data is loaded into it.
            GridViewHelper.Readonly(gridView5);

            try
            {
                //初始化查询区域Combobox

                //投诉标量
                EnumBindHelper.InitLookUpEdit(cmbComplaintScalar, typeof(ComplaintScalar));
                //投诉类型
                if (cmbComplaintName.Properties.DataSource == null)
                    EnumBindHelper.InitLookUpEdit(cmbComplaintName, typeof(ComplaintType));
                //责任状态
                EnumBindHelper.InitLookUpEdit(cmbLiabilityState, typeof(StationDutyStatus));
                //类型
                EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbComplaintType, typeof(ComplaintType));
                //状态
                EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbState, typeof(StationDutyStatus));
                //问题大类
                CrmComboBoxHelper.InitBigType(gcbbBigProblem);
                //问题小类
                CrmComboBoxHelper.InitSmallType(gcbbSmallProblem);
                //责任网点
                MdmGridLookUpEditHelper.InitStation(gcbbStation);
                //申诉次数
                EnumBindHelper.InitLookUpEdit(cmbAppealCount, typeof(ComplaintDutyAppealCount));
                //申诉类型
                EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbDutyType, typeof(DutyType));
                //投诉标量 
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintScalar, typeof(ComplaintScalar));
                // This first binding of cmbAppealType is replaced by StationTaobaoAppealType or
                // StationAppealType whenever cmbComplaintName_EditValueChanged fires.
                EnumBindHelper.InitLookUpEdit(cmbAppealType, typeof(GeneralFirstAppealType));
                //考核类型
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbAppealType, typeof(GeneralFirstAppealType));

                //初始化过滤时间
                new DateEditTimeController(dtCompliantProcessStartDate, dtCompliantProcessEndDate, 7, 31);

                // In notice mode the load happens at once, without SetConditions, using the
                // field's initial criterion. Only IsNoticed and the user's own station are set on
                // it.
                if (IsNoticed)
                {
                    Criterion.IsNoticed = true;
                    Criterion.ComplaintDutyCriterion.StationCode = AuthManager.AuthUserInfo.StationId;
                    pagerControl1.ReLoadData();
                }

                #region 责任网点
                // The same cache test is repeated in SetConditions. When the cache has entries,
                // the autocomplete lists concentrated-area stations and an empty station filter
                // becomes the cache's key list; otherwise it lists subordinate stations and the
                // filter falls back to the user's own station.
                List<NetworkInfo> networkInfoList = ConcentratAreaCache.StationCentralDistrict.Values.Cast<NetworkInfo>().ToList();
                if (networkInfoList.Count > 0)
                    MdmAutoCompleteHelper.InitConcentratedAre(actxtProcessStationCode);
                else
                    MdmAutoCompleteHelper.InitDownStationAutoComplete(actxtProcessStationCode);
                #endregion

                InitPenaltyType();

                //6.2 将战区投诉的考核类别移到投诉信息查询页面
                InitComplaintPenaltyType();

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Builds a three-row table: -1 all, 0 voice, 1 SMS. SetConditions copies the selected id
        /// straight into ReturnResolvedStatus, so -1 is sent when all is chosen.
        /// </summary>
        private void InitComplaintPenaltyType()
        {
            cmbComplaintPenaltyType.Properties.Columns.Clear();
            LookUpColumnInfo typeNameColumn = new LookUpColumnInfo();
            typeNameColumn.FieldName = "PenaltyTypeName";
            typeNameColumn.Caption = "考核类别";
            cmbComplaintPenaltyType.Properties.Columns.Add(typeNameColumn);
            cmbComplaintPenaltyType.Properties.DisplayMember = "PenaltyTypeName";
            cmbComplaintPenaltyType.Properties.ValueMember = "PenaltyTypeID";

            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("PenaltyTypeID", typeof(int)));
            table.Columns.Add(new DataColumn("PenaltyTypeName", typeof(string)));
            DataRow dr = table.NewRow();
            dr["PenaltyTypeID"] = -1;
            dr["PenaltyTypeName"] = "全部";
            table.Rows.Add(dr);
            DataRow dr1 = table.NewRow();
            dr1["PenaltyTypeID"] = 0;
            dr1["PenaltyTypeName"] = "语音考核";
            table.Rows.Add(dr1);
            DataRow dr2 = table.NewRow();
            dr2["PenaltyTypeID"] = 1;
            dr2["PenaltyTypeName"] = "短信考核";
            table.Rows.Add(dr2);

            cmbComplaintPenaltyType.Properties.DataSource = table;

            // Selecting row 0 makes EditValue -1 rather than null, which SetConditions casts to
            // int.
            cmbComplaintPenaltyType.ItemIndex = 0;
        }

        /// <summary>
        /// Builds the penalty type table with ids -1, 20, 30 and 2. SetConditions sends the chosen
        /// id as DutyType, but only for the Internet complaint type and never for -1.
        /// </summary>
        private void InitPenaltyType()
        {
            cmbPenaltyType.Properties.Columns.Clear();
            LookUpColumnInfo typeNameColumn = new LookUpColumnInfo();
            typeNameColumn.FieldName = "TypeName";
            typeNameColumn.Caption = "";
            cmbPenaltyType.Properties.Columns.Add(typeNameColumn);
            cmbPenaltyType.Properties.DisplayMember = "TypeName";
            cmbPenaltyType.Properties.ValueMember = "TypeId";

            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("TypeId", typeof(int)));
            table.Columns.Add(new DataColumn("TypeName", typeof(string)));
            DataRow dr = table.NewRow();
            dr["TypeId"] = -1;
            dr["TypeName"] = "全部";
            table.Rows.Add(dr);
            DataRow dr1 = table.NewRow();
            dr1["TypeId"] = 20;
            dr1["TypeName"] = "淘宝二次申诉考核";
            table.Rows.Add(dr1);
            DataRow dr2 = table.NewRow();
            dr2["TypeId"] = 30;
            dr2["TypeName"] = "淘宝投诉虚假签收首次考核";
            table.Rows.Add(dr2);
            DataRow dr3 = table.NewRow();
            dr3["TypeId"] = 2;//淘宝投诉
            dr3["TypeName"] = "淘宝投诉";
            table.Rows.Add(dr3);
            cmbPenaltyType.Properties.DataSource = table;

            // Row 0 gives EditValue -1, so the int cast in SetConditions has a value to read after
            // load and after a reset.
            cmbPenaltyType.ItemIndex = 0;
        }


        /// <summary>
        /// 设置查询条件
        /// </summary>
        private void SetConditions()
        {
            // A new criterion is built on every call, so filters left from an earlier search,
            // including the notice flag, are dropped.
            Criterion = new ComplaintProblemDutyCriterion();
            //运单号
            Criterion.ComplaintProblemCriterion.WaybillNo =
                txtJobNo.ConvertControlText();
            // Together with the waybill number, this bill number decides below whether the other
            // filters apply. If either one is filled, only the number and station filters are
            // sent.
            Criterion.ComplaintDutyCriterion.BillNo = txtBillNo.Text;
            //"责任网点"
            Criterion.ComplaintDutyCriterion.StationCode = actxtProcessStationCode.ConvertTagToString();
            // The station comes from the autocomplete Tag, not its text. An empty Tag means no
            // station was picked from the list, so a default scope is filled in from the cache or
            // from the user's own station.
            if (string.IsNullOrEmpty(Criterion.ComplaintDutyCriterion.StationCode))
            {
                //加载中心区域及下属的责任网点
                List<NetworkInfo> networkInfoList = ConcentratAreaCache.StationCentralDistrict.Values.Cast<NetworkInfo>().ToList();

                if (networkInfoList.Count > 0)
                    Criterion.ComplaintDutyCriterion.StationCodeList = ConcentratAreaCache.StationCentralDistrict.Keys.ToList();
                else
                    Criterion.ComplaintDutyCriterion.StationCode = AuthManager.AuthUserInfo.StationId;
            }

            //是否包含下属网点
            if (chkContaintDDownStation.Checked)
            {
                // With the subordinate-station box checked, the station code moves into Extend3
                // and StationCode is blanked. For example, a Tag of "A" gives Extend3 "A" and
                // StationCode "". In the cache-list case the code was already empty, so Extend3
                // ends up empty too.
                Criterion.ComplaintDutyCriterion.Extend3 = Criterion.ComplaintDutyCriterion.StationCode;
                Criterion.ComplaintDutyCriterion.StationCode = "";
            }
            else
            {
                Criterion.ComplaintDutyCriterion.Extend3 = "";
            }
            //单号为空时
            if (string.IsNullOrEmpty(Criterion.ComplaintProblemCriterion.OrderNo) &&
                string.IsNullOrEmpty(Criterion.ComplaintProblemCriterion.WaybillNo) &&
                string.IsNullOrWhiteSpace(Criterion.ComplaintDutyCriterion.BillNo))
            {
                //标量投诉
                Criterion.ComplaintProblemCriterion.TypeCode = (int)ComplaintStockType.Scalar;

                //"投诉标量"
                Criterion.ComplaintProblemCriterion.ComplaintScalar = cmbComplaintScalar.ConvertEditValueToString();

                //"问题大类"
                Criterion.ComplaintProblemCriterion.BigProblemId = cmbBigProblem.ConvertEditValueToInt();

                //"问题小类"
                Criterion.ComplaintProblemCriterion.SmallProblemId = cmbSmallProblem.ConvertEditValueToInt();

                //"责任状态"
                Criterion.ComplaintDutyCriterion.StateId = cmbLiabilityState.ConvertEditValueToInt();

                //"投诉类型" 
                Criterion.ComplaintProblemCriterion.ComplaintType = cmbComplaintName.ConvertEditValueToInt();

                //登记的开始结束时间
                Criterion.ComplaintDutyCriterion.RegisterStartTime = dtRegisterStartDate.ConvertDateEditValue();
                // The end date is converted to the last moment of its day, so the whole chosen end
                // day falls inside the range.
                Criterion.ComplaintDutyCriterion.RegisterEndTime = dtRegisterEndDate.ConvertDateEditValueToLastTimeOfDay();

                // The process time range is used only when no registration start date is given. A
                // registration end date alone does not suppress it.
                if (!Criterion.ComplaintDutyCriterion.RegisterStartTime.HasValue)
                {
                    //"处理开始时间"
                    Criterion.ComplaintDutyCriterion.ProcessStartTime = dtCompliantProcessStartDate.ConvertDateEditValue();
                    //"处理结束时间"
                    Criterion.ComplaintDutyCriterion.ProcessEndTime = dtCompliantProcessEndDate.ConvertDateEditValueToLastTimeOfDay();
                }

                //"申诉次数"
                Criterion.ComplaintDutyCriterion.AppealCount = cmbAppealCount.ConvertEditValueToInt();

                //"申诉类型" 
                Criterion.ComplaintDutyCriterion.AppealType = cmbAppealType.ConvertEditValueToInt();

                //淘宝投诉时按考核类型进行查询
                if (cmbComplaintName.ConvertEditValueToInt() == (int)ComplaintType.Internet)//投诉类型 淘宝
                {
                    //考核类型
                    if ((int)cmbPenaltyType.EditValue != -1)
                    {
                        // For example, choosing the row with id 20 sends DutyType 20; the -1 row
                        // leaves DutyType unset.
                        Criterion.ComplaintDutyCriterion.DutyType = (int)cmbPenaltyType.EditValue;
                    }
                }
                //6.2 将战区投诉的考核类别移到投诉信息查询页面
                Criterion.ComplaintProblemCriterion.ReturnResolvedStatus = (int)cmbComplaintPenaltyType.EditValue;
            }
        }

        //选择项后
        private void actxtProcessStationCode_ItemSelected(object obj)
        {
            // The autocomplete hands over a DataRowView. Its NAME is shown and its CODE is kept in
            // Tag for SetConditions.
            var selectValue = obj as DataRowView;
            if (selectValue != null)
            {
                SetTriggersState(false);
                // Text is set before Tag because setting Text raises TextChanged, which clears
                // Tag. The reverse order would lose the code.
                actxtProcessStationCode.Text = selectValue["NAME"].ToString();
                actxtProcessStationCode.Tag = selectValue["CODE"].ToString();
                SetTriggersState(true);
            }
        }

        private void SetTriggersState(bool state)
        {
            actxtProcessStationCode.TriggersEnabled = state;
        }

        private void actxtProcessStationCode_TextChanged(object sender, EventArgs e)
        {
            // Typing without picking from the list leaves Tag null, so SetConditions falls back to
            // the default station scope.
            actxtProcessStationCode.Tag = null; //文本变化时清值
        }

        /// <summary>
        /// Complaint type and scalar cells are styled by ColorHelper, and the status cell by the
        /// local SetRowCellStyle.
        /// </summary>
        private void gridView5_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            //投诉类型，标量设置
            ColorHelper.SetRowCellStyle(e, "", "colComplaintType", "colComplaintScalar", null, gridView5);

            SetRowCellStyle(e, "colStationDutyStatus", gridView5);
        }

        /// <summary>
        /// Only acts when col1 is "colStationDutyStatus" and the event's column has that name. Null
        /// and DBNull values keep the default color. Listed states take colors from
        /// GridCellColorManager, OutTimeRegister is blue, and any other value is black.
        /// </summary>
        private void SetRowCellStyle(DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e, string col1, GridView gridView1)
        {
            if (!string.IsNullOrEmpty(col1))
            {
                //进行单元格着色
                if (!string.IsNullOrEmpty(e.Column.Name) && e.Column.Name == col1 && col1 == "colStationDutyStatus")
                {
                    if (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null && gridView1.GetRowCellValue(e.RowHandle, e.Column) !=
                        DBNull.Value)
                    {
                        switch (Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, e.Column)))
                        {
                            //待处理
                            case (int)StationDutyStatus.NotLeaderProcess:
                                e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.NotLeaderProcess];
                                break;
                            //已登记
                            case (int)StationDutyStatus.HaveRegisted:
                                e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.HaveRegisted];
                                break;
                            //申诉处理
                            case (int)StationDutyStatus.AppealProcess:
                                e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.AppealProcess];
                                break;
                            //申诉无责任
                            case (int)StationDutyStatus.AppealNoResponsibility:
                                e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.AppealNoResponsibility];
                                break;
                            //重新登记
                            case (int)StationDutyStatus.Reregister:
                                e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.Reregister];
                                break;
                            //已拦截
                            case (int)StationDutyStatus.HaveBeIntercepted:
                                e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.HaveBeIntercepted];
                                break;
                            //无责任
                            case (int)StationDutyStatus.WithoutResponsibilit:
                                e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.WithoutResponsibilit];
                                break;
                            //需处理
                            case (int)StationDutyStatus.NeedProcess:
                                e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.NeedProcess];
                                break;
                            //标量责任
                            case (int)StationDutyStatus.ScalarResponsibility:
                                e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.ScalarResponsibility];
                                break;
                            //超时登记
                            case (int)StationDutyStatus.OutTimeRegister:
                                // OutTimeRegister gets a fixed color here instead of one from
                                // GridCellColorManager.
                                e.Appearance.ForeColor = Color.Blue;
                                break;

                            default:
                                e.Appearance.ForeColor = Color.Black;
                                break;
                        }
                    }
                }

            }
        }



        #endregion

        #region 业务问题类型联动
        /// <summary>
        /// Refills the small problem list for the chosen big problem. When the big problem is null,
        /// only the columns are cleared.
        /// </summary>
        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            cmbSmallProblem.Properties.Columns.Clear();
            if (cmbBigProblem.EditValue != null)
            {
                CrmComboBoxHelper.InitSmallType(cmbSmallProblem, cmbBigProblem.EditValue.ToString());
            }
        }
        #endregion

        /// <summary>
        /// 重置
        /// </summary>
        private void ResetConditions()
        {
            // ItemIndex 0 selects the first entry of each lookup. Setting cmbComplaintName fires
            // its change handler, which rebinds cmbBigProblem and cmbAppealType, so cmbAppealType
            // is reset after it.
            txtJobNo.Text = string.Empty;
            cmbBigProblem.ItemIndex = 0;
            cmbSmallProblem.ItemIndex = 0;
            cmbLiabilityState.ItemIndex = 0;
            cmbComplaintName.ItemIndex = 0;
            cmbAppealCount.ItemIndex = 0;
            cmbAppealType.ItemIndex = 0;
            //登记时间补全
            new DateEditTimeController(dtRegisterStartDate, dtRegisterEndDate, 7, 31);
            dtRegisterStartDate.Text = string.Empty;
            dtRegisterEndDate.Text = string.Empty;
            cmbPenaltyType.ItemIndex = 0;


            // The station box is cleared only when it is editable. Triggers are off while it
            // changes, and Tag is nulled along with Text, so no stale code reaches SetConditions.
            if (!actxtProcessStationCode.Properties.ReadOnly)
            {
                SetTriggersState(false);
                actxtProcessStationCode.Tag = null;
                actxtProcessStationCode.Text = null;
                SetTriggersState(true);
            }
            cmbComplaintPenaltyType.ItemIndex = 0;
        }

        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == (GridColumn)gcOperation)
            {
                // The cast holds because gcOperation's editor is gbtnOperation, a button edit, so
                // each cell's view info is a ButtonEditViewInfo.
                ButtonEditViewInfo editInfo = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;
                // The operation column is bound to ComplaintDuty.StateId, so state 10 shows "处理"
                // and any other state "查看"; the button tag carries that choice to the click
                // handler. A null state shows "查看".
                if (e.CellValue is int && (int)e.CellValue == 10)
                {
                    editInfo.Item.Buttons[0].Caption = "处理";
                    editInfo.Item.Buttons[0].Tag = true;

                }
                else
                {
                    editInfo.Item.Buttons[0].Caption = "查看";
                    editInfo.Item.Buttons[0].Tag = false;

                }
            }

        }

        private void gbtnOperation_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The Tag was set to a bool in gridView_CustomDrawCell when the cell was drawn.
            OpenDutyAppealForm((bool)e.Button.Tag);
        }

        /// <summary>
        /// Opens the appeal form for the focused row. It can lower the caller's process flag but
        /// never raise it. The flag becomes false when no row is focused, when AppealCount is 1 or
        /// more, when a station complaint has DutyType Unique, or when StateId is set and is not
        /// NeedProcess. For example, AppealCount 0 and StateId NeedProcess keep the flag the button
        /// passed in.
        /// </summary>
        private void OpenDutyAppealForm(bool canProcess)
        {
            ComplaintProblemDutyInfo detail = gridView5.GetFocusedRow() as ComplaintProblemDutyInfo;

            if (detail == null
                || detail.ComplaintDuty.AppealCount >= 1
                || detail.ComplaintDuty.AppealCount > 0 && detail.ComplaintProblem.ComplaintType == (int)ComplaintType.Internet//操作按钮在投诉类型为taobao时申诉次数最多处理一次
                || detail.ComplaintProblem.ComplaintType == (int)ComplaintType.Station && detail.ComplaintDuty.DutyType == (int)DutyType.Unique//投诉类型为网点 考核类型为申诉、数据异常
                || detail.ComplaintDuty.StateId != null && detail.ComplaintDuty.StateId != (int)StationDutyStatus.NeedProcess)
            {
                canProcess = false;
            }

            var frmDutyAppeal = new FrmDutyAppeal(detail, canProcess);
            frmDutyAppeal.ShowEdit();

            // After the form returns, the focused row is redrawn so the grid shows the row
            // object's current values.
            gridView5.RefreshRow(gridView5.GetFocusedDataSourceRowIndex());
        }

        /// <summary>
        /// Builds the criterion the same way a search does, then exports every matching record from
        /// FindStation, not only the shown page. The operation column is hidden for the export and
        /// shown again afterwards. Any failure shows a notice, and the progress display is always
        /// hidden.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                ShowProgress("查询中，请稍候……");
                SetConditions();
                gcOperation.Visible = false;
                ExeclUtil.ExportBestWith(gridView5);
                ExeclUtil.Export("网点考核导出", gridControl5,
                    () => ServiceInvoker.Invoke<IPenaltyService, IList<ComplaintProblemDutyInfo>>(
                        service => service.FindStation(Criterion), ModuleName.CRM));
                gcOperation.Visible = true;
            }
            catch (Exception)
            {
                CommonUI.ShowNoticeMessageBox("导出失败，请稍候再试!");
            }
            finally
            {
                HideProgress();
            }
        }

        /// <summary>
        /// Wired to cmbPenaltyType in the designer; the selected value is read only in
        /// SetConditions.
        /// </summary>
        private void cmbPenaltyType_EditValueChanged(object sender, EventArgs e)
        {

        }

    }
}

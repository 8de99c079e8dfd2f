/*
 * Drives a center arrival-monitoring form: on load it prepares the grids, sets today's time range
 * and fills a center lookup, either with the user's own station or, for type C stations, with
 * centers fetched through InOutMonitorBll. Picking a center loads that center's effective-time
 * rows into the left station grid and resets the waybill lists and the master and detail grids.
 * The station memo and its two buttons only narrow or clear a filter on that station grid, so a
 * center must be loaded first for the filter to apply. Query and export results later fill the
 * lists and binding sources held here.
 */
using Midero.BLL;
using Midero.Client.Common;
using Midero.Client.Common.CustomForm;
using Midero.Entity;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.InOutMonitor
{
    [ViewAttribute("/InOutMonitor/FrmCenterInMonitorNew")]
    public partial class FrmCenterInMonitorNew : FrmBase
    {
        /// <summary>
        /// 生效时间集合
        /// </summary>
        private List<LhEffectiveTime> EffectiveTimes;

        private InOutMonitorBll InOutBll;

        private BaseHelperNew BaseHelperInit;

        /// <summary>
        /// Waybill rows shown in the detail tab; the constructor creates it empty and a center
        /// change replaces it with a new empty list.
        /// </summary>
        private List<ArrivalMonitorInfo> WayBillNos;

        /// <summary>
        /// Per-station summary rows for the master tab; null until the first center change, which
        /// resets it to an empty list.
        /// </summary>
        private List<ArrivalCenterMaster> CenterMasters;

        /// <summary>
        /// WayYFWD, WayYDWP and WayYPWQ each back one of the three extra waybill tabs and are
        /// created empty on load, not in the constructor.
        /// </summary>
        private List<ArrivalMonitorInfo> WayYFWD;

        private List<ArrivalMonitorInfo> WayYDWP;

        private List<ArrivalMonitorInfo> WayYPWQ;

        /// <summary>
        /// Set to 2000-01-01 on load and not read anywhere in the code shown here.
        /// </summary>
        private DateTime BaseTime;

        private CusProgressBarControlForm _progress;

        private InOutMonitor InOutMontorInit;

        private LhStationInfoBll StationBll;

        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private LayoutControl layoutControl2;
        private CheckEdit chkCustom;
        private CheckEdit chkSpecial;
        private XtraTabControl xtraTabControl2;
        private XtraTabPage xtraTabMaster;
        private GridControl gcMaster;
        private GridView gvMaster;
        private RepositoryItemHyperLinkEdit repTotalUnSign;
        private XtraTabPage xtraTabDetail;
        private GridControl gcDetail;
        private GridView gvDetail;
        private GridColumn coltransferOrgName;
        private GridColumn gridColumn1;
        private GridColumn gridQuery4;
        private RepositoryItemButtonEdit resbtnExpress;
        private GridColumn colStatusName;
        private GridColumn gridColumn3;
        private GridColumn colmatOrg;
        private GridColumn gridColumn9;
        private GridColumn gridColumn5;
        private GridColumn gridColumn8;
        private GridColumn colcreateTime;
        private GridColumn colop171Time;
        private GridColumn colis171Name;
        private GridColumn coldeliveryTime;
        private GridColumn colEmpName;
        private GridColumn colDeliveryOrgName;
        private GridColumn colSignTime;
        private GridColumn colsignEmpName;
        private GridColumn colsignOrgName;
        private GridColumn colreceiver;
        private GridColumn colisAlipay3;
        private GridColumn colcTypeName3;
        private XtraTabPage xtraTabYFWD;
        private GridControl gcYFWD;
        private GridView gvYFWD;
        private GridColumn coltransferOrgName1;
        private GridColumn gridColumn2;
        private GridColumn gridQuery1;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn10;
        private GridColumn colorgName;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn29;
        private GridColumn gridColumn31;
        private GridColumn colreceiver1;
        private GridColumn colisAlipay;
        private GridColumn colcTypeName;
        private GridColumn colisRegionPiece;
        private XtraTabPage xtraTabYDWP;
        private GridControl gcYDWP;
        private GridView gvYDWP;
        private GridColumn coltransferOrgName2;
        private GridColumn gridColumn32;
        private GridColumn gridQuery2;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private GridColumn gridColumn34;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private GridColumn colorgName1;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private GridColumn gridColumn39;
        private GridColumn gridColumn40;
        private GridColumn gridColumn41;
        private GridColumn gridColumn42;
        private GridColumn gridColumn43;
        private GridColumn gridColumn45;
        private GridColumn gridColumn46;
        private GridColumn gridColumn47;
        private GridColumn gridColumn48;
        private GridColumn gridColumn49;
        private GridColumn colreceiver2;
        private GridColumn colisAlipay1;
        private GridColumn colcTypeName1;
        private GridColumn colisRegionPiece1;
        private XtraTabPage xtraTabYPWQ;
        private GridControl gcYPWQ;
        private GridView gvYPWQ;
        private GridColumn coltransferOrgName3;
        private GridColumn gridColumn50;
        private GridColumn gridQuery3;
        private RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private GridColumn gridColumn52;
        private GridColumn gridColumn53;
        private GridColumn gridColumn54;
        private GridColumn colorgName2;
        private GridColumn gridColumn55;
        private GridColumn gridColumn56;
        private GridColumn gridColumn57;
        private GridColumn gridColumn58;
        private GridColumn gridColumn59;
        private GridColumn gridColumn60;
        private GridColumn gridColumn61;
        private GridColumn gridColumn62;
        private GridColumn gridColumn63;
        private GridColumn gridColumn64;
        private GridColumn gridColumn65;
        private GridColumn gridColumn66;
        private GridColumn colreceiver3;
        private GridColumn colisAlipay2;
        private GridColumn colcTypeName2;
        private GridColumn colisRegionPiece2;
        private SimpleButton btnExport;
        private SimpleButton btnQuery;
        private DateTimePicker dtStartTime;
        private DateTimePicker dtEndTime;
        private DateTimePicker dtTime;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutTime;
        private LayoutControlItem layoutStartTime;
        private LayoutControlItem layoutEndTime;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem19;
        private DockManager dockManager1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private GridControl gcStation;
        private GridView gvStation;
        private BindingSource bdsStation;
        private GridColumn colbranchOrg;
        private GridColumn colbranchOrgName;
        private GridColumn colfendUpcarTime;
        private GridColumn colsendUpcarTime;
        private LayoutControl layoutControl1;
        private LookUpEdit lupCenter;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem1;
        private MemoEdit memStation;
        private LayoutControlItem layoutControlItem3;
        private SimpleButton btnClear;
        private SimpleButton btnGetStation;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem9;
        private EmptySpaceItem emptySpaceItem5;
        private BindingSource bdsMaster;
        private GridColumn colcode;
        private GridColumn colname;
        private GridColumn coltotal;
        private GridColumn coltotalSign;
        private GridColumn coltotalUnSign;
        private BindingSource bdsDetail;
        private BindingSource bdsYFWD;
        private BindingSource bdsYDWP;
        private BindingSource bdsYPWQ;
        private Label label1;
        private LayoutControlItem layoutControlItem10;
        private GridColumn colisExpWant;
        private GridColumn colisExpWant1;
        private GridColumn colisExpWant2;
        private GridColumn colisExpWant3;
        private RepositoryItemHyperLinkEdit repTotal;
        private EmptySpaceItem emptySpaceItem3;
        private Label label2;
        private LayoutControlItem layoutControlItem11;
        private GridColumn gridColumn20;
        private GridColumn gridColumn17;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn4;
        private CheckEdit chkError;
        private LayoutControlItem layoutControlItem12;
        private EmptySpaceItem emptySpaceItem4;
        private LookUpEdit ccbShifts;
        private LayoutControlItem layoutControlShifts;
        private GridColumn coltreeUpcarTime;
        private GridColumn gridColumn21;
        private GridColumn gridColumn28;
        private GridColumn gridColumn27;
        private GridColumn gridColumn24;
        private GridColumn gridColumn30;
        private GridColumn gridColumn33;
        private GridColumn gridColumn44;
        private GridColumn gridColumn51;
        private GridColumn gridColumn67;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// InitializeComponent runs first so the designer controls exist, then the business and
        /// helper objects the handlers rely on are created.
        /// </summary>
        public FrmCenterInMonitorNew()
        {
            InitializeComponent();
            InOutBll = new InOutMonitorBll();
            BaseHelperInit = new BaseHelperNew();
            WayBillNos = new List<ArrivalMonitorInfo>();
            _progress = new CusProgressBarControlForm();
            InOutMontorInit = new InOutMonitor();
            StationBll = new LhStationInfoBll();
        }

        /// <summary>
        /// Load order matters: grids are styled before any data is bound, and InitCenter runs after
        /// the lists exist because selecting a center resets and rebinds them.
        /// </summary>
        private void FrmCenterInMonitorNew_Load(object sender, EventArgs e)
        {
            //表格渲染
            BaseHelperInit.GridViewInit(0, gvStation, gvMaster, gvDetail, gvYDWP, gvYFWD, gvYPWQ);
            // All six views get mode 0 above; the four waybill views also get mode 1.
            BaseHelperInit.GridViewInit(1, gvDetail, gvYDWP, gvYFWD, gvYPWQ);
            BaseHelperInit.GridColumnInit(gridQuery1, gridQuery2, gridQuery3, gridQuery4);
            //设置时间
            dtStartTime.Value = DateTime.Parse(UtilityHelper.FormatBeginTime(DateTime.Now));
            dtEndTime.Value = DateTime.Parse(UtilityHelper.FormatEndTime(DateTime.Now));
            // Caps the single-time picker at the moment the form loads, so later dates cannot be
            // chosen.
            dtTime.MaxDate = DateTime.Now;
            BaseTime = new DateTime(2000, 1, 1);
            WayYFWD = new List<ArrivalMonitorInfo>();
            WayYDWP = new List<ArrivalMonitorInfo>();
            WayYPWQ = new List<ArrivalMonitorInfo>();

            //运营中心发车begintime跟endtime(先默认为全天)
            InitCenter();
            // Starts with the special option checked by default.
            chkSpecial.Checked = true;
            // Applies the helper's custom row index setup to the five result views.
            BaseHelperInit.InitCustomIndex(this, gvDetail, gvMaster, gvYFWD, gvYDWP, gvYPWQ);
            // 下拉列表
            EnumBindHelper.InitLookUpEdit(ccbShifts, typeof(ShiftsItems), false);
        }

        #region 初始化数据
        /// <summary>
        /// 运营中心，先获取
        /// </summary>
        private void InitCenter()
        {
            // Any exception from the station lookup or binding is passed to the shared UI handler,
            // so the form still opens with an empty center lookup.
            try
            {
                List<LhStationInfo> orgList = new List<LhStationInfo>();
                // The station type is compared by enum name. Only a user whose station type equals
                // "C" queries subordinate centers; every other user gets a single-entry list
                // holding the login station.
                if (AuthManager.AuthUserInfo.StationType != OrgType.C.ToString())
                {
                    //设置为登录网点
                    LhStationInfo org = new LhStationInfo();
                    org.code = AuthManager.AuthUserInfo.StationId;
                    org.name = AuthManager.AuthUserInfo.StationName;
                    org.orgType = AuthManager.AuthUserInfo.StationType;
                    orgList.Add(org);
                }
                else
                {
                    // The request carries the login station id as creating org and its type as
                    // sub-org code.
                    LhMinitorCritertion qeust = new LhMinitorCritertion();
                    qeust.createOrgCode = AuthManager.AuthUserInfo.StationId;
                    qeust.subOrgCode = AuthManager.AuthUserInfo.StationType;
                    string Error = string.Empty;
                    orgList = InOutBll.GetCenters(qeust, out Error);
                    // On an error message, or on an empty result, the method returns before
                    // binding, so lupCenter keeps no data source and no center gets selected.
                    if (!string.IsNullOrEmpty(Error))
                    {
                        CommonUI.ShowNoticeMessageBox(Error);
                        return;
                    }
                    else if (orgList.Count == 0)
                    {
                        CommonUI.ShowNoticeMessageBox("该网点下属A网中心为空，不能查询!");
                        return;
                    }
                }

                // Reached with a list that always has at least one entry: either the login station
                // or a non-empty center list.
                InitLookUpCenter(orgList);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 运营中心，下拉列表绑定
        /// </summary>
        /// <param name="orgList"></param>
        private void InitLookUpCenter(List<LhStationInfo> orgList)
        {
            // NullText is blank so an unselected lookup shows nothing, and clearing the columns
            // stops repeated calls from adding a duplicate name column.
            lupCenter.Properties.NullText = "";
            lupCenter.Properties.Columns.Clear();
            try
            {
                DataTable dtOrgCode = new DataTable();
                dtOrgCode.Columns.Add("code");
                dtOrgCode.Columns.Add("name");
                // ToTable copies the two-column schema into a fresh table, which is the one filled
                // and bound.
                DataTable newOrgCode = dtOrgCode.DefaultView.ToTable();
                foreach (LhStationInfo org in orgList)
                {
                    DataRow dr = newOrgCode.NewRow();
                    dr["code"] = org.code;
                    dr["name"] = org.name;
                    newOrgCode.Rows.Add(dr);
                }

                lupCenter.Properties.DataSource = newOrgCode;
                lupCenter.Properties.ValueMember = "code";
                lupCenter.Properties.DisplayMember = "name";
                lupCenter.Properties.Columns.Add(new LookUpColumnInfo("name", "网点名称"));

                // The first center is preselected by code and by index. An empty list leaves the
                // lookup bound but without a value.
                if (newOrgCode.Rows.Count > 0)
                {
                    lupCenter.EditValue = newOrgCode.Rows[0]["code"];
                    lupCenter.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                // If binding fails, the data source is dropped so the lookup shows no stale rows.
                lupCenter.Properties.DataSource = null;
            }
        }



        /// <summary>
        /// 初始化生效时间
        /// </summary>
        /// <param name="code"></param>
        private void InitEffective(string code)
        {
            try
            {
                // Reset first so that on any early return EffectiveTimes is empty, which makes the
                // station filter button clear the filter instead of applying it.
                EffectiveTimes = new List<LhEffectiveTime>();
                LhRequest request = new LhRequest();
                request.createOrgCode = code;
                string Error = string.Empty;
                List<LhEffectiveTime> effectiveTimes = InOutBll.GetEffectiveTimes4Center(request, out Error);
                // On a service error the method returns before touching bdsStation, so the station
                // grid keeps whatever the previous center showed.
                if (!string.IsNullOrEmpty(Error))
                {
                    CommonUI.ShowNoticeMessageBox(Error);
                    return;
                }
                // A null station makes the null-conditional comparison false, so no extra row is
                // added.
                LhStationInfo station = StationBll.GetSingleStation(code);
                // For a type B station the station itself is appended as one more row, carrying
                // only its code and name with the time fields left at their defaults.
                if (station?.orgType == OrgType.B.ToString())
                {
                    //获取运营中心下的转运场
                    LhEffectiveTime zhuanyun = new LhEffectiveTime();
                    zhuanyun.branchOrg = station.code;
                    zhuanyun.branchOrgName = station.name;
                    effectiveTimes.Add(zhuanyun);
                }

                // Rows are bound newest-first by fendUpcarTime, then by sendUpcarTime.
                if (effectiveTimes.Count > 0)
                {
                    EffectiveTimes = effectiveTimes;
                    //显示网点加载数据
                    bdsStation.DataSource = EffectiveTimes.OrderByDescending(o => o.fendUpcarTime).ThenByDescending(o => o.sendUpcarTime).ToList();
                    gvStation.RefreshData();
                }
                else
                {
                    // With no rows the grid is unbound rather than bound to an empty list.
                    bdsStation.DataSource = null;
                    gvStation.RefreshData();
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion
        #region 事件
        /// <summary>
        /// 转运场选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lupCenter_EditValueChanged(object sender, EventArgs e)
        {
            // Ignores calls whose sender isn't a LookUpEdit; a null EditValue (cleared lookup)
            // also does nothing.
            LookUpEdit edit = sender as LookUpEdit;
            if (edit == null)
                return;
            if (edit.EditValue != null)
            {
                // Reloads the station grid for the new center code, then starts the waybill and
                // master collections over, so results from the previous center are not shown
                // against the new one.
                InitEffective(edit.EditValue.ToString());
                // Fresh lists, not cleared ones, so anything still holding the old lists is left
                // unchanged.
                WayBillNos = new List<ArrivalMonitorInfo>();
                CenterMasters = new List<ArrivalCenterMaster>();
                InitDataSource();
                SetTabText();
                SetDataSource(bdsDetail, gvDetail, WayBillNos);
                //清空一下，等查询和左侧网点的时候再做
                bdsMaster.DataSource = null;
                gvMaster.RefreshData();
                label2.Text = string.Empty;
            }
        }

        /// <summary>
        /// 查询右侧网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetStation_Click(object sender, EventArgs e)
        {
            // Surrounding whitespace is trimmed, so a memo holding only blanks gets the prompt.
            string code = memStation.Text.Trim();
            if (string.IsNullOrEmpty(code))
            {
                CommonUI.ShowNoticeMessageBox("请输入网点代码");
                return;
            }
            //设置集合
            List<string> orgCodeList = new List<string>();
            // Newlines, spaces and full-width commas all become commas. "\r\n" is replaced before
            // "\n" so a Windows line break yields one separator. For example "A01\r\nA02，A01 A03"
            // becomes "A01,A02,A01,A03".
            string codes = code.Replace("\r\n", ",").Replace("\n", ",").Replace(" ", ",").Replace("，", ",");
            // Empty entries are dropped, so input made only of separators such as ",,," yields no
            // codes and the handler does nothing further.
            var strArr = codes.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string item in strArr)
            {
                // Each code is trimmed and kept only on first sight, preserving input order; the
                // example above ends as A01, A02, A03.
                string item99 = item.Trim();
                if (orgCodeList.Contains(item99))
                {
                    continue;
                }
                orgCodeList.Add(item99);
            }
            //如果网点数据不为空
            if (orgCodeList.Count > 0)
            {
                // Selection is cleared before the filter changes so no hidden row stays selected.
                gvStation.ClearSelection();
                //如果转运场下网点数不为空
                if (EffectiveTimes != null && EffectiveTimes.Count > 0)
                {
                    // Builds a grid criteria string such as " branchOrg in ('A01','A02','A03')",
                    // so only station rows whose branchOrg matches one of the entered codes remain
                    // visible.
                    string where = " branchOrg in ('" + string.Join("','", orgCodeList) + "')";
                    gvStation.ActiveFilterString = where;
                }
                else
                {
                    // With no station rows loaded, any earlier filter is removed instead of
                    // applying a new one.
                    if (!string.IsNullOrEmpty(gvStation.ActiveFilterString))
                    {
                        gvStation.ActiveFilterString = string.Empty;
                    }
                }

            }
        }

        /// <summary>
        /// 清空网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Removes the station filter, showing all rows of the current center again, then
            // empties the code memo.
            if (!string.IsNullOrEmpty(gvStation.ActiveFilterString))
            {
                gvStation.ActiveFilterString = string.Empty;
            }

            memStation.Text = string.Empty;
        }
        #endregion
    }
}

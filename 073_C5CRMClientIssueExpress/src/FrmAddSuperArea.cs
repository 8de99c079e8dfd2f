/*
 * Records over-range points for waybills on a form with a single-waybill tab and a batch tab
 * backed by two grids. The constructor sets concentrated-area mode from a cache, and Load then
 * creates OverRangeHelper and sets up the lookups, grid and layout. A waybill number is resolved
 * through OverRangeHelper into the province, city and county boxes and a list of candidate points.
 * The province, city and county lookups cascade through their EditValueChanged handlers, and a
 * county change fetches points by town. Lookups return nothing until Load has created the helper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using C5.Mdm.Client.Service;
using DownLoadInfo = C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.Net;
using DevExpress.XtraBars;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using C5.Mdm.Service.Contract;
using DevExpress.XtraGrid.Views.Grid;
using C5.CRM.Service.Contract;
using NORRAREL.WDGJ.Client.CommonBusiness;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using System.Text.RegularExpressions;

namespace C5.CRM.Client.IssueExpress
{
    [View("/IssueExpress/FrmAddSuperArea")]
    public partial class FrmAddSuperArea : FrmBase
    {
        /// <summary>
        /// Null until Load creates it. GetInfoByWaybillNo and FindOverPointByCounty check it and
        /// quietly return nothing while it is null, so a lookup fired by the constructor finds no
        /// data.
        /// </summary>
        OverRangeHelper OverRangeHelper;

        //报备等待队列
        Dictionary<string, OverRangeReportInfo> WaitReportList =
            new Dictionary<string, OverRangeReportInfo>();
        //报备失败的运单号集合
        Dictionary<string, OverRangeReportInfo> ReportFailList =
            new Dictionary<string, OverRangeReportInfo>();
        /// <summary>
        /// Only the concentrated-area flag is settled here, from the cache; all control set-up
        /// waits for Load.
        /// </summary>
        public FrmAddSuperArea()
        {
            InitializeComponent();
            //判断是否为集区
            var dicDepartment = DownLoadInfo.ConcentratAreaCache.StationCentralDistrictIssue;
            // Any entry in the cached dictionary turns on concentrated-area mode. An empty
            // dictionary leaves the flag false, so Load hides the report-station box and prefills
            // the sender address from the station's district.
            if (dicDepartment.Values.ToList().Count > 0)
            {
                IsConcentArea = true;
            }
            else
            {
                IsConcentArea = false;
            }
        }


        /// <summary>
        /// 超范围揽件弹出窗口使用构造函数
        /// </summary>
        /// <param name="wayBillNo"></param>
        public FrmAddSuperArea(string wayBillNo) : this()
        {
            // The waybill lookup runs without waiting for the user to leave the box: this call finds
            // no helper yet, and Load's first carrier selection runs it again once the helper exists.
            this.s_txtWaybillNo.Text = wayBillNo;
            s_txtWaybillNo_Leave(null, null);
        }

        //状态
        GridCheckMarksSelection p_selection;

        /// <summary>
        /// 显示报备页面
        /// </summary>
        /// <param name="wayBillNo"></param>
        public void ShowReportForm(string wayBillNo)
        {
            try
            {
                // The new form, including its constructor's waybill lookup, is built on the
                // calling thread before anything is marshalled.
                FrmAddSuperArea frmSuperTemplet = new FrmAddSuperArea(wayBillNo);
                FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;

                // Control.Invoke runs the delegate synchronously on the thread that owns the main
                // window, so the form is shown from the UI thread even when this method is called
                // from elsewhere. Exceptions thrown inside come back through Invoke to the catch
                // below.
                frmMainBase.Invoke(new Action(() =>
                {
                    new DuplicateViewCloser { frmMainBase = frmMainBase, frmSuperTemplet = frmSuperTemplet }.CloseSameTitledWindowsAndLoad();
                }));
            }
            catch (Exception ex)
            {
                // Failures go to the shared UI exception handler and are not rethrown to the
                // caller.
                CommonUI.HandleUIException(ex);
            }
        }

        private void s_btnSetSuperTemplet_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as ShowReportForm: the template form is created here, then
                // captioned, given ComeForFormOpening as ActiveRefresh and handed to
                // SuperTemplateLoader on the main window's thread.
                FrmSuperTemplet frmSuperTemplet = new FrmSuperTemplet();
                FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;

                frmMainBase.Invoke(new Action(() =>
                {
                    frmSuperTemplet.Text = FormUtil.FormatFormCaption(@"/Issue/FrmSuperTemplet");
                    frmSuperTemplet.ActiveRefresh = ComeForFormOpening;
                    new SuperTemplateLoader { frmMainBase = frmMainBase, frmSuperTemplet = frmSuperTemplet }.LoadSuperTemplate();
                }));
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        //窗体初始化
        private void FrmAddSuperArea_Load(object sender, EventArgs e)
        {
            try
            {
                //省下拉列表初始化
                MdmComBoxHelper.InitChinaProvinceCode(this.s_cmbProvince, true);

                // The helper exists only from here on; any lookup triggered earlier, such as the
                // constructor's waybill lookup, found it null.
                OverRangeHelper = new OverRangeHelper();
                // Index 0 selects the first carrier option on both tabs. s_radTransferType's
                // EditValue is sent as VenderCode in every point query.
                s_radTransferType.SelectedIndex = 0;
                b_radTransferType.SelectedIndex = 0;
                // Fills the lueVen repository editor from the TransferTypeEnum values.
                InitItemLookUpEdit(lueVen, typeof(TransferTypeEnum));
                //选择列的设置
                p_selection = new GridCheckMarksSelection(gridView1);
                gridView1.OptionsCustomization.AllowSort = false;
                p_selection.CheckMarkColumn.VisibleIndex = 0;

                DrawRowIndicator(gridView1, 40);
                DrawRowIndicator(gridView2, 40);
                MdmAutoCompleteHelper.InitProvinceAutoComplete(atxtProvince);
                MdmAutoCompleteHelper.InitCityAutoComplete(atxtCity);
                MdmAutoCompleteHelper.InitTownAutoComplete(atxtTown);
                MdmAutoCompleteHelper.InitConcentAreaExceptDepartmentComplete(s_Report_Station);

                //集区报备站点输入框展示
                layoutReportStation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                //当输入框绑定集区时
                if (IsConcentArea)
                {
                    layoutReportStation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }

                //寄件地址
                DataRowView rowOrg = OrgDataService.FindOrgByCode(AuthManager.AuthUserInfo.StationId);

                // Sender city and town are prefilled only for a station that is not in
                // concentrated-area mode and that the org service finds. The station's
                // DistrictCode row from DistrictService goes to InitSendCityAndTown.
                if (rowOrg != null && !IsConcentArea)
                {
                    string districtCode = rowOrg["DistrictCode"].ToString();
                    DataRow row = DistrictService.FindDistrict(districtCode);

                    InitSendCityAndTown(row);
                }


            }
            catch (Exception ex)
            {
                // Any set-up failure is logged and reported once, and the add and save buttons are
                // disabled so nothing can be submitted from a half-initialised form.
                Logger.Write(ex);
                CommonUI.ShowMessageBox("数据初始化异常。");
                this.b_btnAdd.Enabled = false;
                this.s_btnSave.Enabled = false;
            }
        }

        #region 超区件
        //通过运单找超范围信息
        private void s_txtWaybillNo_Leave(object sender, EventArgs e)
        {
            // Runs when focus leaves the box and is also called directly by the waybill
            // constructor.
            FindOverPointByWaybill();
        }

        /// <summary>
        /// 通过运单号找超范围点
        /// </summary>
        private void FindOverPointByWaybill()
        {
            try
            {
                // The amount box is cleared on every lookup, even when the number then fails
                // validation.
                s_txtAmout.Text = string.Empty;
                string wayBillNo = s_txtWaybillNo.Text.Trim();
                // An empty or whitespace-only entry does nothing further, leaving the other fields
                // as they were.
                if (!string.IsNullOrEmpty(wayBillNo))
                {
                    //判断是否是快递运单
                    Regex waybillFormat = new Regex(@"^[0-9a-zA-Z]*$");
                    if (!waybillFormat.IsMatch(wayBillNo))
                    {
                        CommonUI.ShowNoticeMessageBox("运单号" + wayBillNo + "格式错误，请重新输入！");
                        return;
                    }
                    if (wayBillNo.Length > 18 || wayBillNo.Length < 9)
                    {
                        CommonUI.ShowNoticeMessageBox("运单号" + wayBillNo + "格式错误，请重新输入！");
                        return;
                    }
                    WaybillSearchResponseInfo info = new WaybillSearchResponseInfo();
                    QueryRequestInfo request = new QueryRequestInfo();
                    request.WayBillNo = wayBillNo;
                    request.VenderCode = s_radTransferType.EditValue.ToString();
                    // The report station's Tag is sent as orgCode only while its text is
                    // non-empty, so clearing the box drops the org filter even if the Tag is still
                    // set.
                    if (s_Report_Station.Tag != null && !string.IsNullOrEmpty(s_Report_Station.Text))
                    {
                        request.orgCode = s_Report_Station.Tag.ToString();
                    }
                    // Null comes back when the helper is not ready or the query throws, and then
                    // no field is touched.
                    info = GetInfoByWaybillNo(request);
                    if (info != null)
                    {
                        // Province, city and county are set in that order because each one's
                        // EditValueChanged handler reloads the next list. Each value is therefore
                        // applied after its list has been rebuilt, and an empty code keeps the
                        // current selection.
                        if (!string.IsNullOrEmpty(info.ProvCode))
                        {
                            s_cmbProvince.EditValue = info.ProvCode;
                        }
                        if (!string.IsNullOrEmpty(info.CityCode))
                        {
                            s_cmb_city.EditValue = info.CityCode;
                        }
                        if (!string.IsNullOrEmpty(info.TownCode))
                        {
                            // Setting the county can trigger FindOverPointByCounty, which reloads
                            // the point list by town. The PointOptions load below runs afterwards,
                            // so the waybill's own options replace that list.
                            s_cmbCounty.EditValue = info.TownCode;
                        }
                        s_txt_address.Text = info.Address;
                        s_txtWeight.Text = info.DestWeight.ToString();
                        if (info.PointOptions != null)
                        {
                            InitPoint(info.PointOptions);
                        }
                        // The chosen point, whether from the service or guessed from the address,
                        // is applied after InitPoint, because InitPoint resets the selection to
                        // the "-1" placeholder.
                        if (!string.IsNullOrEmpty(info.UzPointId))
                        {
                            s_cmbSuperPoint.EditValue = info.UzPointId;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Errors here are only logged; the user sees no message.
                Logger.Write(ex);
            }
        }



        private int Count = 0;
        private int Flag = 0;
        /// <summary>
        /// Set once in the constructor and read by Load for report-station visibility and the
        /// sender-address default.
        /// </summary>
        private bool IsConcentArea = false;
        /// <summary>
        /// Returns the first point whose Value appears anywhere in the address, so list order
        /// decides overlaps. With points "North" then "North Gate" and the address "North Gate 3",
        /// "North" is returned. Returns null for a null or empty list or an empty address.
        /// </summary>
        public PointInfo GetPointByAddress(List<PointInfo> points, string address)
        {
            if (points != null && points.Count > 0 && !string.IsNullOrEmpty(address))
            {
                foreach (PointInfo info in points)
                {
                    if (address.Contains(info.Value))
                    {
                        return info;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Wraps OverRangeHelper.GetInfoByWaybillNo and returns null when the helper is not yet
        /// created or the call throws; the exception is discarded without logging.
        /// </summary>
        public WaybillSearchResponseInfo GetInfoByWaybillNo(QueryRequestInfo request)
        {
            try
            {
                if (OverRangeHelper != null)
                {
                    WaybillSearchResponseInfo info = new WaybillSearchResponseInfo();
                    info = OverRangeHelper.GetInfoByWaybillNo(request);

                    // When the service returns options but no chosen point (UzPointId null, not
                    // merely empty), one is guessed by matching point names against the address.
                    // If nothing matches, UzPointId stays null and the form keeps the placeholder
                    // selected.
                    if (info != null && info.UzPointId == null && info.PointOptions != null && info.PointOptions.Count > 0)
                    {
                        PointInfo pointSelected = GetPointByAddress(info.PointOptions, info.Address);
                        if (pointSelected != null)
                        {
                            info.UzPointId = pointSelected.Key;
                            info.UzPoint = pointSelected.Value;
                        }
                    }
                    return info;
                }
            }
            catch
            {
                return null;
            }
            return null;
        }
        //加载市
        private void s_cmbProvince_EditValueChanged(object sender, EventArgs e)
        {
            //清除
            s_cmb_city.Properties.DataSource = null;
            // The city list is emptied first, so choosing the "-1" placeholder or clearing the
            // province leaves no stale cities.
            s_cmb_city.Properties.Columns.Clear();

            if (s_cmbProvince != null && s_cmbProvince.EditValue != null && s_cmbProvince.EditValue.ToString() != "-1")
            {
                MdmComBoxHelper.InitCityByCode(s_cmb_city, s_cmbProvince.EditValue.ToString(), true);
            }
        }

        //加载县
        private void s_cmb_city_EditValueChanged(object sender, EventArgs e)
        {
            s_cmbCounty.Properties.DataSource = null;
            s_cmbCounty.Properties.Columns.Clear();
            // Same rule one level down: the county list is rebuilt from the city code unless the
            // city is empty or the "-1" placeholder.
            if (s_cmb_city.EditValue != null && s_cmb_city.EditValue.ToString() != "-1")
            {
                MdmComBoxHelper.InitTownByCode(s_cmbCounty, s_cmb_city.EditValue.ToString(), true);
            }
        }

        //找超范围信息
        private void s_cmbCounty_EditValueChanged(object sender, EventArgs e)
        {
            // Runs both on user changes and when FindOverPointByWaybill sets the county.
            FindOverPointByCounty();
        }

        /// <summary>
        /// 根据区县查询超范围点
        /// </summary>
        private void FindOverPointByCounty()
        {
            //清除超范围点
            s_cmbSuperPoint.Properties.DataSource = null;
            // Points are cleared before the checks, so a cleared or placeholder county, or a
            // helper not yet created, leaves an empty point list.
            s_cmbSuperPoint.Properties.Columns.Clear();
            if (s_cmbCounty != null && s_cmbCounty.EditValue != null && s_cmbCounty.EditValue.ToString() != "-1")
            {
                if (OverRangeHelper != null)
                {
                    QueryRequestInfo request = new QueryRequestInfo();
                    // The query carries the county code and the selected carrier. As in the
                    // waybill lookup, the report station's org code is sent only when its text is
                    // non-empty.
                    request.TownCode = s_cmbCounty.EditValue.ToString();
                    request.VenderCode = s_radTransferType.EditValue.ToString();
                    if (s_Report_Station.Tag != null && !string.IsNullOrEmpty(s_Report_Station.Text))
                    {
                        request.orgCode = s_Report_Station.Tag.ToString();
                    }
                    List<PointInfo> lists = OverRangeHelper.FindOverrangePoint(request);
                    InitPoint(lists);
                }
            }
        }

        /// <summary>
        /// 选择编辑超范围点下拉框
        /// </summary>
        /// <param name="lists"></param>
        public void InitPoint(List<PointInfo> lists)
        {
            try
            {
                s_cmbSuperPoint.Properties.DataSource = null;
                // The "-1" placeholder is inserted at index 0 of the caller's own list, so the
                // passed list is changed. On the waybill path that list is the response's
                // PointOptions, which GetPointByAddress has already searched.
                PointInfo info = new PointInfo();
                info.Key = "-1";
                info.Value = "--请选择--";
                lists.Insert(0, info);
                s_cmbSuperPoint.Properties.NullText = String.Empty;
                s_cmbSuperPoint.Properties.Columns.Clear();

                s_cmbSuperPoint.Properties.DataSource = lists;
                s_cmbSuperPoint.Properties.ValueMember = "Key";
                s_cmbSuperPoint.Properties.DisplayMember = "Value";
                s_cmbSuperPoint.Properties.Columns.Add(new LookUpColumnInfo("Value", ""));
                // After the insertion the count is at least 1, so the placeholder ends up
                // selected; callers that know the right point set EditValue afterwards.
                if (lists.Count > 0)
                {
                    s_cmbSuperPoint.EditValue = lists[0].Key;
                    s_cmbSuperPoint.ItemIndex = 0;
                }

            }
            catch (Exception ex)
            {
                // On failure the list is detached and the exception goes to the default handling
                // policy instead of up to the caller.
                s_cmbSuperPoint.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.DefaultPolicy);
            }
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// InitPoint binds this to PointInfo lists, with Key as the value member, Value as the
        /// displayed text and "-1" as the no-selection key.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit s_cmbSuperPoint;
        private DevExpress.XtraEditors.MemoEdit s_mtxtDesc;
        private DevExpress.XtraEditors.TextEdit s_txt_address;
        private DevExpress.XtraEditors.LookUpEdit s_cmb_city;
        private DevExpress.XtraEditors.LookUpEdit s_cmbProvince;
        private DevExpress.XtraEditors.TextEdit s_txtAmout;
        private DevExpress.XtraEditors.TextEdit s_txtWeight;
        private DevExpress.XtraEditors.TextEdit s_txtWaybillNo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton s_btnReset;
        private DevExpress.XtraEditors.SimpleButton s_btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.LookUpEdit s_cmbCounty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.Windows.Forms.CheckBox s_chkSubscribeWaybillNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton b_btnReport;
        private DevExpress.XtraEditors.SimpleButton b_btnReset;
        private DevExpress.XtraEditors.SimpleButton b_btnAdd;
        private DevExpress.XtraEditors.MemoEdit b_mtxt_desc;
        private DevExpress.XtraEditors.RadioGroup b_radTransferType;
        private DevExpress.XtraEditors.MemoEdit b_mtxt_waybillNo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private System.Windows.Forms.CheckBox b_chkSubscribeWaybillNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        /// <summary>
        /// Its EditValue is sent as VenderCode in both the waybill and the county lookups.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup s_radTransferType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl gridReportData;
        /// <summary>
        /// Carries the check-mark selection column created in Load, with sorting disabled.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridErrorData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SimpleButton s_btnSetSuperTemplet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.SimpleButton b_btnSetSuperTemplet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraGrid.Columns.GridColumn gcWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcVenderCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcDestWeight;
        private DevExpress.XtraGrid.Columns.GridColumn gcDestAmt;
        private DevExpress.XtraGrid.Columns.GridColumn gcUzPoint;
        private DevExpress.XtraGrid.Columns.GridColumn gcReceiverProvName;
        private DevExpress.XtraGrid.Columns.GridColumn gcReceiverCityName;
        private DevExpress.XtraGrid.Columns.GridColumn gcReceiverTownName;
        private DevExpress.XtraGrid.Columns.GridColumn gcReceiverAddr;
        private DevExpress.XtraGrid.Columns.GridColumn gcDestContent;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource bindingSource2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueOverRange;
        /// <summary>
        /// Filled in Load from TransferTypeEnum through InitItemLookUpEdit.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueVen;
        private DevExpress.XtraEditors.LabelControl lbAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        /// <summary>
        /// These three autocomplete boxes are set up in Load through MdmAutoCompleteHelper, one
        /// each for town, city and province.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtTown;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtCity;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtProvince;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.LookUpEdit cmbUzPoint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.CheckEdit chLock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        /// <summary>
        /// Set up in Load by InitConcentAreaExceptDepartmentComplete. Its Tag, when set and the
        /// text is non-empty, supplies orgCode for both point queries.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox s_Report_Station;
        /// <summary>
        /// Layout item holding s_Report_Station; Load shows it only when IsConcentArea is true.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutReportStation;
    }
}

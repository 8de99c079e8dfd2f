/*
 * Provides a Windows Forms screen for querying and maintaining centralized work areas and the
 * stations each one contains, all through an encrypted HTTP station service. On load it fills the
 * filter and grid dropdowns and the permission list from the service, and after the form is shown
 * it runs a first query. Fill posts the search criterion, flattens every area into one row per
 * station with InitDataBody, and turns the result into a DataSet that BindData binds through
 * bindingSource1 to gridView1. Add, edit and delete set editStatus and addOrEditRow, which decide
 * which row may be edited and which is highlighted, and they swap the toolbar buttons. Save reads
 * the DataSet's pending changes, converts them into a request model, sends an add, update or
 * delete request, then accepts the changes and queries again. StationCodeList and StationNameList
 * are shared by the station lookups, the subordinate-station dialog and save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using C5.Mdm.Client.Service;
using C5.Mdm.Client.Service.Model;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraBars;
using static NORRAREL.SecurityCenter.Core.AuthManager;
using NORRAREL.Framework.Core;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections;
using DevExpress.XtraEditors.Repository;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.Net;
using DevExpress.Data;
using NORRAREL.Framework.Client.DataAccess;
using Newtonsoft.Json;

namespace C5.CRM.Client.BasicData
{
    #pragma warning disable 618,612,672

    [View("/BasicData/FrmCentralizedStation")]
    public partial class FrmCentralizedStation : FrmBase
    {
        /// <summary>
        /// Edit mode: 0 idle, 1 adding a row (set by bbtnAdd), 2 editing an existing row (set by
        /// bbtnEdit). Cell drawing, editor gating and the mouse handler all read it, and save, undo
        /// and BindData set it back to 0.
        /// </summary>
        int editStatus = 0;
        /// <summary>
        /// Code of the row removed by bbtnDelete. It is sent as Areacode in the delete request, and
        /// while it is set save uses the CheckRowData overload that skips field checks. Edit, add
        /// and undo clear it.
        /// </summary>
        string deleteRowId = null;
        /// <summary>
        /// StationId of the removed row, captured together with deleteRowId and sent in the delete
        /// request.
        /// </summary>
        string deleteStationId = null;

        /// <summary>
        /// Grid row handle of the row being added or edited. It stays -1 until the first add or
        /// edit, and only this row (plus the new-item row while adding) accepts an editor and gets
        /// the highlight colour.
        /// </summary>
        int addOrEditRow = -1;//新增或修改行号

        /// <summary>
        /// DataSet from the latest successful Fill. Its change tracking (HasChanges, GetChanges,
        /// AcceptChanges, RejectChanges) drives both save and undo.
        /// </summary>
        protected DataSet dataSet = null;  //基础数据表
        /// <summary>
        /// Holds the largest result set fetched so far. BindData replaces it only when a query
        /// returns more rows, and it serves as the fallback table for btnAdd and for the 上级网点
        /// lookup in the station picker.
        /// </summary>
        private DataSet dsSelect = new DataSet();
        //批量导入时校验添加数据与已存在数据是否重复
        protected DataTable dtAllInfo = null;
        //可增加列(防止双击表名创建文本框时与同名的列名URL关联)
        protected string DefalutAddColumn = "Code" ;
        //可编辑列(防止双击表名创建文本框时与同名的列名URL关联)
        protected string DefalutEditColumn = "Code" ;
        //唯一区分数据列
        protected string DefalutUpdateColumn = "Code" ;
        //当前数据表名
        protected string CentralizedTableName = "CentralizedTable" ;
        //获取数据时排列方式
        private string OrderBySort = "ORDER BY SYSTEM_INST_NO";


        /// <summary>
        /// Permission entries returned by Getpermissions. Their Desc text fills the grid's checked
        /// combo, and on save each chosen Desc is matched back here to get its Code. The list stays
        /// empty if the fetch fails.
        /// </summary>
        private List<Permissions> listper = new List<Permissions>();  //权限集合

        /// <summary>
        /// Base address of the StationServices endpoint. The paths for page, save, update, delete
        /// and permissions are appended to it.
        /// </summary>
        string strUrl = ServiceConfigs.GetServiceElement("StationServices").ServiceAddress;
        /// <summary>
        /// Search filter that SetCondition rebuilds before every query and Fill posts. It is null
        /// until the first search.
        /// </summary>
        CentralizedRespCriterion criterion = null;
        /// <summary>
        /// Subordinate stations of the area last picked in the second lookup, stored as "code|name"
        /// pairs joined by commas. The selection dialog receives it while a row is being added.
        /// </summary>
        string SubStationName;//下级网点
        /// <summary>
        /// Text returned by the subordinate-station dialog, written into the row's 下级网点 cell.
        /// </summary>
        string StationList;//已选择网点
        public FrmCentralizedStation()
        {
            strUrl = ServiceConfigs.GetServiceElement("StationServices").ServiceAddress;

            InitializeComponent();
        }

        /// <summary>
        /// Sets the grid up for this screen and wires its handlers. It should run only once,
        /// because every call subscribes the handlers again.
        /// </summary>
        protected void InitGridView()
        {
            if (gridView1 != null)
            {
                GridViewHelper.Readonly(gridView1);
                // These two lines run after the helper call, so they decide the final state.
                // Editable starts false and is switched on only by add or edit; ReadOnly is false
                // so that Editable alone later controls editing.
                this.gridView1.OptionsBehavior.Editable = false;
                this.gridView1.OptionsBehavior.ReadOnly = false;
                this.gridView1.ShowingEditor += this.gridView1_ShowingEditor;
                this.gridView1.InvalidRowException +=
                    new InvalidRowExceptionEventHandler(this.gridView1_InvalidRowException);
                // 初始化新建行事件
                this.gridView1.InitNewRow +=
                    new InitNewRowEventHandler(this.gridView1_InitNewRow);
                // 绘制格子样式事件
                this.gridView1.CustomDrawCell += this.gridView1_CustomDrawCell;
            }
            // Save and undo start disabled. BindData refuses to query while Save is enabled, so
            // this is what lets the first query run.
            this.bbtnSave.Enabled = this.bbtnRedo.Enabled = false;
        }

        /// <summary>
        /// 增加编辑行的颜色
        /// </summary>
        void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Paints only the row under edit. For example, editing the row with handle 3 sets
            // addOrEditRow to 3, so only cells with RowHandle 3 get PowderBlue.
            if (editStatus == 2) //编辑状态
            {
                if (e.RowHandle == addOrEditRow)//当前行
                {
                    e.Appearance.BackColor = Color.PowderBlue;
                }
            }
            else if (editStatus == 1)//新增状态
            {
                // While adding, the grid's new-item row is also coloured, so a blank row not yet
                // committed is marked too.
                if (e.RowHandle == addOrEditRow || e.RowHandle == GridControl.NewItemRowHandle) // 新增行或未改变的空行
                {
                    e.Appearance.BackColor = Color.PowderBlue;
                }
            }
        }

        #region 添加行事件
        /// <summary>
        /// Sets no values on the new row, so added rows start with the DataTable's column defaults
        /// and every field comes from user input.
        /// </summary>
        void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // 1.当点击新建行时
            DataRowView dataRow = (DataRowView)((GridView)sender).GetRow(e.RowHandle);
        }
        #endregion

        #region 行异常事件
        /// <summary>
        /// 设置行异常的设定
        /// </summary>
        void gridView1_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction stops the grid from showing its own error box and keeps focus on the
            // invalid row. Save then checks UpdateCurrentRow and HasColumnErrors itself and
            // reports the problem.
            e.ExceptionMode = ExceptionMode.NoAction;
        }
        #endregion
        #region 编辑只读列控制
        //不可编辑列
        private string[] _editReadonlyColumns = null;
        /// <summary>
        /// Field names that cannot be edited in edit mode; ShowingEditor checks them. It is null
        /// unless assigned, and then every column of the edited row can be edited.
        /// </summary>
        protected string[] EditReadonlyColumns
        {
            get { return _editReadonlyColumns; }
            set { _editReadonlyColumns = value; }
        }

        /// <summary>
        /// 更换编辑控件
        /// </summary>
        void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Decides per cell whether an editor may open. While adding, rows other than the new
            // one are refused. While editing, other rows are refused first, and then any column
            // listed in EditReadonlyColumns. In idle mode nothing is cancelled here;
            // Editable=false keeps the view read-only. For example, while row 5 is edited,
            // clicking row 2 cancels and returns.
            ColumnView myView = (ColumnView)this.gridControl1.FocusedView;
            if (editStatus == 1) // 新增状态
            {
                if (myView.FocusedRowHandle != GridControl.NewItemRowHandle && myView.FocusedRowHandle != addOrEditRow)   // 只允许操作新增行
                {
                    e.Cancel = true;
                }
            }
            else if (editStatus == 2) // 修改状态
            {
                if (myView.FocusedRowHandle != addOrEditRow)   // 只允许操作修改行
                {
                    e.Cancel = true;
                    return;
                }

                if (EditReadonlyColumns != null && EditReadonlyColumns.Length > 0)  // 可编辑列控制
                {
                    string fieldname = myView.FocusedColumn.FieldName;
                    // The loop keeps going after a match, which gives the same cancelled result.
                    foreach (string column in EditReadonlyColumns)
                    {
                        if (column == fieldname)
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
        }
        #endregion

        #region 绑定公共查询，无效编辑
        /// <summary>
        /// Set only when an item is picked from the autocomplete, and cleared by any text change.
        /// SetCondition sends it as Areacode, so a code typed without picking it leaves the area
        /// filter out.
        /// </summary>
        public string CentralizedCode { get; set; }//集中作业区Code
        /// <summary>
        /// Same pattern for the contained-station code, which SetCondition sends as Code.
        /// </summary>
        public string ContainStationCode { get; set; }//所含网点


        private void txtCentralizedCode_ItemSelected(object obj)
        {
            DataRowView dr = obj as DataRowView;
            if (dr != null)
            {
                txtCentralizedCode.TriggersEnabled = false;
                // Text is written before the name and code, because changing Text raises
                // EditValueChanged, which clears both. Assigning the code first would lose the
                // selection.
                txtCentralizedCode.Text = dr["Code"].ToString();
                this.txtCentralizedName.Text = dr["Name"].ToString();
                CentralizedCode = dr["Code"] as string;
                txtCentralizedCode.TriggersEnabled = true;
            }
        }

        private void TxtContainStation_ItemSelected(object obj)
        {
            DataRowView dr = obj as DataRowView;
            if (dr != null)
            {
                TxtContainStation.TriggersEnabled = false;
                // Same order as the area picker: write Text first so that EditValueChanged cannot
                // clear the name and code assigned afterwards.
                TxtContainStation.Text = dr["Code"].ToString();
                this.TxtContainName.Text = dr["Name"].ToString();
                ContainStationCode = dr["Code"] as string;
                TxtContainStation.TriggersEnabled = true;
            }
        }
        private void txtCentralizedCode_EditValueChanged(object sender, EventArgs e)
        {
            // Any change to the text, typed or set in code, makes the earlier pick invalid, so the
            // stored code and the shown name are dropped.
            this.txtCentralizedCode.Tag = null;
            this.txtCentralizedName.Text = string.Empty;
            CentralizedCode = null;
        }
        private void TxtContainStation_EditValueChanged(object sender, EventArgs e)
        {
            // Invalidates the contained-station pick in the same way, so a stale code is never
            // used as a filter.
            this.TxtContainStation.Tag = null;
            this.TxtContainName.Text = string.Empty;
            ContainStationCode = null;
        }

        #endregion

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clearing the text boxes raises their EditValueChanged handlers, which also reset
            // CentralizedCode and ContainStationCode.
            txtCentralizedCode.Text = "";
            txtCentralizedName.Text = "";
            TxtContainName.Text = "";
            TxtContainStation.Text = "";
            // Index 0 is the "全部" entry added at load, which SetCondition reads as no filter.
            this.cbbprovince.SelectedIndex = 0;
            this.cbbScene.SelectedIndex = 0;
        }

        #region form加载
        private void FrmCentralizedStation_Load(object sender, EventArgs e)
        {
            // The DesignMode guard keeps the designer from calling the service or setting up
            // autocompletes.
            if (!this.DesignMode)
            {
                //绑定公共查询
                MdmAutoCompleteHelper.InitStationAutoComplete(this.TxtContainStation);  //所含网点
                MdmAutoCompleteHelper.InitStationAutoComplete(this.txtCentralizedCode);  //集中作业区
                //初始化Grid
                InitGridView();
                //可增加列(防止双击表名创建文本框时与同名的列名URL关联)
                DefalutAddColumn = "Code";
                //可编辑列(防止双击表名创建文本框时与同名的列名URL关联)
                DefalutEditColumn = "Code";
                //唯一区分数据列
                DefalutUpdateColumn = "Id";
                //当前数据表名
                CentralizedTableName = "CentralizedTable";
                //获取数据时排列方式
                OrderBySort = "ORDER BY SYSTEM_INST_NO";
                // The grid is bound to the binding source once here; BindData later swaps only the
                // binding source's DataSource and DataMember.
                this.gridControl1.DataSource = this.bindingSource1;

                //绑定修改时的网点名称信息
                BindStationCodeByGrid(this.repositoryItemSearchLookUpEdit1, "1");///部门网点
                BindStationCodeByGrid(this.repositoryItemSearchLookUpEdit2, "2");///集中区网点

                // Must run before the checked combo is filled from listper further down; otherwise
                // the permission choices stay empty.
                Getpermissions();  //取权限信息

                List<string> scene = GetScene();
                List<string> prov = GetProvince();
                List<string> type = GetStationType();
                this.cbbprovince.Properties.Items.Clear();
                this.cbbScene.Properties.Items.Clear();
                this.gridCbbProv.Items.Clear();
                this.gridCbbScene.Items.Clear();
                txtCentralizedCode.Tag = null;
                txtCentralizedName.Text = string.Empty;

                // "全部" goes first in the filter combo only, because index 0 means no filter. The
                // grid combo gets only real values, since a row must store an actual scene.
                if (scene != null && scene.Count > 0)
                {
                    this.cbbScene.Properties.Items.Add("全部");
                    foreach (string dr in scene)
                    {
                        this.cbbScene.Properties.Items.Add(dr);
                        this.gridCbbScene.Items.Add(dr);
                    }
                }
                // Province lists follow the same rule: "全部" only in the filter combo, real values
                // in both.
                if (prov != null && prov.Count > 0)
                {
                    this.cbbprovince.Properties.Items.Add("全部");
                    foreach (string dr in prov)
                    {
                        this.cbbprovince.Properties.Items.Add(dr);
                        this.gridCbbProv.Items.Add(dr);
                    }
                }
                // Station types feed the grid's checked combo, where several values can be ticked,
                // so no "全部" entry is added.
                if (type != null && type.Count > 0)
                {
                    foreach (string dr in type)
                    {
                        this.repositoryItemCheckedComboBoxEdit2.Items.Add(dr);
                    }
                }
                if (listper.Count > 0)
                {
                    // Descriptions are trimmed here, and save trims each chosen entry before
                    // matching it against listper.Desc, so stray spaces from the service do not
                    // break the match.
                    foreach (Permissions dr in listper)
                    {
                        this.repositoryItemCheckedComboBoxEdit1.Items.Add(dr.Desc.Trim());
                    }
                }
                // Starts both filters at "全部" so the first query after Shown is unfiltered.
                this.cbbprovince.SelectedIndex = 0;
                this.cbbScene.SelectedIndex = 0;

                //绑定集中区代码和所含网点代码
                txtCentralizedCode.ItemSelected += this.txtCentralizedCode_ItemSelected;
                //所含网点
                TxtContainStation.ItemSelected += this.TxtContainStation_ItemSelected;
            }
        }

        /// <summary>
        /// 绑定表格中网点代码和网点名称
        /// </summary>
        /// <param name="ResItemSearchLookEdit"></param>
        /// <param name="sType"></param>
        private void BindStationCodeByGrid(RepositoryItemSearchLookUpEdit ResItemSearchLookEdit, string sType)
        {
            // Filters the org table, copies the matching rows into a new table, and binds it to a
            // grid search lookup. The lookup shows and stores Code and lists Code and Name. If no
            // rows match, the helper returns null and the lookup has no data.
            DataRow[] dr = null;
            if (sType == "1")
            {
                dr = OrgDataService.FindOrg().Select();
            }
            else
            {
                // Example: with rows of TYPE '1', '3' and '3', only the two TYPE '3' rows are
                // kept.
                dr = OrgDataService.FindOrg().Select("TYPE IN ('3')");
            }
            ResItemSearchLookEdit.DataSource = ToDataTable(dr);      //返回网点的名称和编号
            ResItemSearchLookEdit.DisplayMember = "Code";   //显示网点编号
            ResItemSearchLookEdit.ValueMember = "Code";  //取值为网点编号
            //建立修改页面中绑定网点代码的表格
            GridColumn col8 = ResItemSearchLookEdit.View.Columns.AddField("Code");
            col8.VisibleIndex = 0;
            col8.Caption = "网点编号";
            GridColumn col9 = ResItemSearchLookEdit.View.Columns.AddField("Name");
            col9.VisibleIndex = 1;
            col9.Caption = "网点名称";
            // An empty NullText and no clear button mean a cell without a code shows blank and
            // cannot be cleared from the lookup.
            ResItemSearchLookEdit.NullText = "";
            ResItemSearchLookEdit.ShowClearButton = false;
        }

        /// <summary>
        /// 赋值网点代码
        /// </summary>
        /// <param name="drs"></param>
        /// <returns></returns>
        private DataTable ToDataTable(DataRow[] drs)
        {
            // Returns null for a null or empty array. Otherwise it clones the first row's table
            // schema and imports each row, which keeps values and row state. All rows are assumed
            // to share one table.
            if (drs == null || drs.Length == 0) return null;
            DataTable outTable = drs[0].Table.Clone();
            foreach (DataRow dr in drs)
            {
                outTable.ImportRow(dr);
            }
            return outTable;
        }
        #endregion

        #region 事件点击

        #region 查询
        /// <summary>
        /// 点击查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        /// <summary>
        /// Order matters: SetCondition must build criterion before BindData, because Fill posts
        /// whatever criterion holds.
        /// </summary>
        public void SearchData()
        {
            //设置查询条件
            SetCondition();
            //绑定数据
            BindData();
        }

        private void SetCondition()
        {
            // A new object each time stops filters from an earlier search carrying over. Only
            // filters the user set are filled in.
            criterion = new CentralizedRespCriterion();
            if (CentralizedCode != null)
            {
                criterion.Areacode = CentralizedCode;
            }
            if (ContainStationCode != null)
            {
                criterion.Code = ContainStationCode;
            }
            // Index 0 is "全部". For example, province index 2 with scene index 0 sends prov but no
            // scene.
            if (this.cbbprovince.SelectedIndex > 0)
            {
                criterion.prov = this.cbbprovince.Text;
            }
            if (this.cbbScene.SelectedIndex > 0)
            {
                criterion.scene = this.cbbScene.Text;
            }
        }

        private List<string> GetScene()
        {
            // Fetches scene names for the combos. Status "0" is success and returns sceneList. Any
            // other status shows a notice and returns null, and an exception is logged and also
            // returns null, so Load skips filling the lists.
            try
            {
                string Url = ServiceConfigs.GetServiceElement("StationServices").ServiceAddress + "/centralized/sceneList";
                var result = EncryptHttpHelper.OpenHttpRequest<CentralizedScene, CentralizedRespInfoDelete>(Url);
                if (result == null || (result != null && result.status != "0"))
                {
                    CommonUI.ShowNoticeMessageBox("取得接收方式数据失败!" + result.message);
                    return null;
                }
                return result.Data.sceneList;
            }
            catch (Exception ex)
            {
                //处理自己的异常信息
                Exception myEx = new Exception("获取接收方式异常", ex);
                Logger.Write("取得接收方式数据失败!" + myEx);
                return null;
            }
        }

        private List<string> GetProvince()
        {
            // Fetches province names with the same status rule: "0" returns provList, anything
            // else or an exception returns null.
            try
            {
                string Url = ServiceConfigs.GetServiceElement("StationServices").ServiceAddress + "/centralized/provList";
                var result = EncryptHttpHelper.OpenHttpRequest<CentralizedProvince, CentralizedRespInfoDelete>(Url);
                if (result == null || (result != null && result.status != "0"))
                {
                    CommonUI.ShowNoticeMessageBox("取得省份数据失败!" + result.message);
                    return null;
                }
                return result.Data.provList;
            }
            catch (Exception ex)
            {
                //处理自己的异常信息
                Exception myEx = new Exception("获取省份异常", ex);
                Logger.Write("取得省份数据失败!" + myEx);
                return null;
            }
        }

        private List<string> GetStationType()
        {
            // Fetches station type names for the checked combo with the same success and failure
            // handling.
            try
            {
                string Url = ServiceConfigs.GetServiceElement("StationServices").ServiceAddress + "/centralized/typeList";
                var result = EncryptHttpHelper.OpenHttpRequest<CentralizedType, CentralizedRespInfoDelete>(Url);
                if (result == null || (result != null && result.status != "0"))
                {
                    CommonUI.ShowNoticeMessageBox("取得网点类型数据失败!" + result.message);
                    return null;
                }
                return result.Data.typeList;
            }
            catch (Exception ex)
            {
                //处理自己的异常信息
                Exception myEx = new Exception("获取网点类型异常", ex);
                Logger.Write("取得网点类型数据失败!" + myEx);
                return null;
            }
        }

        /// <summary>
        /// 返回基础数据Body
        /// </summary>
        private IList<CentralizedInfo> InitDataBody(IList<CentralizedRespInfo> info)
        {
            // Flattens each area into one row per station, copying the area-level fields onto
            // every station row. For example, two areas with 3 and 1 stations give 4 rows, and the
            // first three rows share Id, Areacode and Areaname. An area with no stations gives no
            // row.
            IList<CentralizedInfo> NewInfo = new List<CentralizedInfo>();
            for (int i = 0; i < info.Count; i++)
            {
                var stations = info[i].Stations;
                for (int j = 0; j < stations.Count; j++)
                {
                    CentralizedInfo INF = new CentralizedInfo();
                    INF.Areacode = info[i].Areacode;
                    INF.Areaname = info[i].Areaname;
                    INF.CreateStationName = info[i].CreateStationName;
                    // The timestamp is parsed and written back in the current culture's date
                    // format for display.
                    INF.CreateTime = Convert.ToString(Convert.ToDateTime(stations[j].CreateTime));
                    INF.CreateUserCode = stations[j].CreateUserCode;
                    INF.CreateUserName = stations[j].CreateUserName;
                    INF.DeleteTag = info[i].DeleteTag;
                    // Enable 1 becomes true and any other value becomes false; save turns the flag
                    // back into "1" or "0".
                    if (info[i].Enable == 1)
                    {
                        INF.IsEnable = true;
                    }
                    else
                    {
                        INF.IsEnable = false;
                    }
                    INF.Id = info[i].Id;
                    INF.Remark = stations[j].Remark;
                    INF.CentralizedId = stations[j].CentralizedId;
                    INF.Code = stations[j].Code;
                    // StationId keeps the station's own id apart from Id, which holds the area id;
                    // delete and update both send it.
                    INF.StationId = stations[j].Id;
                    INF.Name = stations[j].Name;
                    INF.Subdempartments = null;
                    string subdempartments = stations[j].Subdempartments;
                    if (!string.IsNullOrEmpty(subdempartments))
                    {
                        // Turns the JSON array into "code|name" pairs joined by commas. For
                        // example, entries S1/North and S2/South become "S1|North,S2|South", the
                        // format that save and the dialog split again. An empty array leaves the
                        // raw text unchanged.
                        List<Subdempartments> OLDsub = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Subdempartments>>(subdempartments);
                        if (OLDsub.Count > 0)
                        {
                            subdempartments = "";
                            for (int m = 0; m < OLDsub.Count; m++)
                            {
                                subdempartments = subdempartments + OLDsub[m].Code + "|" + OLDsub[m].Name + ",";
                            }
                        }
                        INF.Subdempartments = subdempartments.TrimEnd(',');
                    }
                    INF.permissions = null;
                    string permissions = stations[j].Permissions;
                    if (!string.IsNullOrEmpty(permissions))
                    {
                        // Permission JSON becomes a comma-joined list of Desc values, e.g.
                        // "Read,Write". Save splits this list and looks each part up in listper to
                        // recover its Code.
                        List<Permissions> OLDPer = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Permissions>>(permissions);
                        if (OLDPer.Count > 0)
                        {
                            permissions = "";
                            for (int n = 0; n < OLDPer.Count; n++)
                            {
                                permissions = permissions + OLDPer[n].Desc + ",";
                            }
                        }
                        INF.permissions = permissions.TrimEnd(',');
                    }
                    INF.stationTypes = stations[j].stationTypes;
                    INF.UpdateStationName = info[i].UpdateStationName;
                    // Update fields are copied only when present, so a row never updated keeps
                    // these values null and shows empty cells.
                    if (!string.IsNullOrEmpty(stations[j].UpdateTime))
                    {
                        INF.UpdateTime = Convert.ToString(Convert.ToDateTime(stations[j].UpdateTime));
                    }
                    if (!string.IsNullOrEmpty(stations[j].UpdateUserCode))
                    {
                        INF.UpdateUserCode = stations[j].UpdateUserCode;
                    }
                    if (!string.IsNullOrEmpty(stations[j].UpdateUserName))
                    {
                        INF.UpdateUserName = stations[j].UpdateUserName;
                    }
                    INF.scene = info[i].scene;
                    INF.prov = info[i].prov;
                    // The boolean becomes the display text "是" or "否"; save treats "否" as false
                    // and any other text as true.
                    if (info[i].authenticated == true)
                    {
                        INF.authenticated = "是";
                    }
                    else
                    {
                        INF.authenticated = "否";
                    }
                    // Payment details are shown only for head-agent stations; other rows get empty
                    // strings.
                    if (stations[j].headAgent == false)
                    {
                        INF.headAgent = false;
                        INF.alipay = "";
                        INF.mobile = "";
                        INF.payname = "";
                    }
                    else
                    {
                        INF.headAgent = true;
                        INF.alipay = info[i].alipay;
                        INF.mobile = info[i].mobile;
                        INF.payname = info[i].payname;
                    }
                    NewInfo.Add(INF);
                }
            }
            return NewInfo;
        }

        /// <summary>
        /// 点击查询绑定数据
        /// </summary>
        protected void BindData()
        {
            //编辑状态控制
            if (bbtnSave.Enabled)
            {
                CommonUI.ShowNoticeMessageBox("当前状态不能进行查询操作，请先保存修改数据！");
                return;
            }
            try
            {
                this.ShowProgress("正在查询数据,请耐心等待...");

                DataSet filled = this.Fill();
                // A failed fetch returns null and the grid keeps its previous data.
                if (filled == null)
                {
                    return;
                }
                // Accepting changes right away marks every fetched row Unchanged, so GetChanges in
                // save sees only what the user changed afterwards.
                dataSet = filled;  //获取基础数据表

                //获取变更标志
                dataSet.AcceptChanges();
                // Fill names its table after CentralizedTableName; if that table is missing, the
                // grid is unbound.
                if (dataSet.Tables.Contains(CentralizedTableName))
                {
                    this.bindingSource1.DataMember = CentralizedTableName;
                    this.bindingSource1.DataSource = dataSet;
                }
                else
                {
                    this.bindingSource1.DataSource = null;
                }
                if (dsSelect.Tables.Count > 0)
                {
                    // dsSelect is replaced only when the new result is larger. For example, an
                    // unfiltered query of 120 rows followed by a filtered one of 5 leaves the
                    // 120-row set in dsSelect.
                    if (dataSet.Tables[0].Rows.Count > dsSelect.Tables[0].Rows.Count)
                    {
                        dsSelect = dataSet;
                    }
                }
                else
                {
                    dsSelect = dataSet;
                }
                // A fresh result means nothing is being edited, so drawing and editor gating
                // return to idle.
                this.editStatus = 0;


                this.gridView1.FocusedRowHandle = 0;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {

                this.HideProgress();
            }
        }
        #endregion

        /// <summary>
        /// 初始化数据
        /// </summary>
        public DataSet Fill()
        {
            // Posts criterion to /centralized/page. On status "0" it flattens DataBody and wraps
            // it in a DataSet whose table name matches CentralizedTableName, so BindData can find
            // it. A bad status or an exception returns null; exceptions are also reported through
            // HandleUIException.
            try
            {
                this.ShowProgress("正在查询数据,请耐心等待...");
                var result = EncryptHttpHelper.OpenHttpRequest<NewPageData<CentralizedRespInfo>, CentralizedRespCriterion>(strUrl + "/centralized/page", criterion: criterion);
                if (result == null || (result != null && result.status != "0"))
                {
                    return null;
                }
                return ToDataTable(InitDataBody(result.Data.DataBody), CentralizedTableName);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
            finally
            {
                this.HideProgress();
            }
        }

        /// <summary>
        /// Builds one table, named by the first tableName or "ListDataSet", with one column per
        /// public property of T. A Nullable&lt;X&gt; property becomes a column of X, because
        /// DataColumn cannot hold Nullable types, and null values are stored as DBNull. An empty
        /// list gives a table with columns but no rows.
        /// </summary>
        public static DataSet ToDataTable<T>(IEnumerable<T> list, params string[] tableName)
        {
            List<PropertyInfo> pList = new List<PropertyInfo>();
            Type type = typeof(T);
            DataSet dsValue = new DataSet();
            string dsName = "ListDataSet";
            if (tableName.Length >= 1)
                dsName = tableName[0];
            DataTable dt = new DataTable(dsName);
            Array.ForEach<PropertyInfo>(type.GetProperties(), p => { pList.Add(p); Type te = p.PropertyType; if (te.IsGenericType && te.GetGenericTypeDefinition().Equals(typeof(Nullable<>))) { dt.Columns.Add(p.Name, Nullable.GetUnderlyingType(te)); } else { dt.Columns.Add(p.Name, p.PropertyType); } });
            foreach (var item in list)
            {
                var row = dt.NewRow();
                // Each row cell is filled by reflection from the property of the same name, so
                // column names equal CentralizedInfo property names, which ConvertToModel relies
                // on to map them back.
                pList.ForEach(p => { var v = p.GetValue(item, null); row[p.Name] = v == null ? DBNull.Value : v; });
                dt.Rows.Add(row);
            }
            dsValue.Tables.Add(dt);
            return dsValue;

        }
        #endregion

        #region GridSearchLookUp编辑
        /// <summary>
        /// 选择网点后，根据网点代码显示网点名称
        /// type == 1 时为网点代码所用；
        /// type == 2 时为集中区所含网点所用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemSearchLookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Copies the picked station into the focused grid row. A row with the same 编码 in the
            // current table supplies 地址, 上级网点 and 场地类型, each only when non-empty. If there is
            // none, 上级网点 comes from dsSelect. Then 编码 and 网点名称 are set and focus moves to the name
            // column.
            SearchLookUpEdit search = (SearchLookUpEdit)sender;
            //首先设置网点名称；
            DataRow Erow = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            DataRowView row = (DataRowView)search.Properties.View.GetFocusedRow();
            if (row != null && Erow != null)
            {
                DataRow[] sdr = Erow.Table.Select("[编码]='" + row["Code"] + "'");
                if (sdr.Length >= 1)
                {
                    if (!string.IsNullOrEmpty(sdr[0]["地址"].ToString()))
                    {
                        Erow["地址"] = sdr[0]["地址"].ToString();   //地址
                    }
                    if (!string.IsNullOrEmpty(sdr[0]["上级网点"].ToString()))
                    {
                        Erow["上级网点"] = sdr[0]["上级网点"].ToString();   //上级网点
                    }
                    if (!string.IsNullOrEmpty(sdr[0]["场地类型"].ToString()))
                    {
                        Erow["场地类型"] = sdr[0]["场地类型"].ToString();  //场地类型
                    }
                }
                else
                {
                    // Falls back to the larger retained result set, so a parent station can be
                    // found even when the current filtered view lacks the row.
                    DataRow[] dr = dsSelect.Tables[0].Select("[编码]='" + row["Code"] + "'");
                    if (dr.Length >= 1)
                    {
                        Erow["上级网点"] = dr[0]["上级网点"].ToString();   //上级网点
                    }
                }
                Erow["编码"] = row["Code"];
                Erow["网点名称"] = row["Name"];  //网点名称

                // Moving focus to the name column closes the lookup editor, so the values just
                // written appear in the row.
                ColumnView view = this.gridControl1.FocusedView as ColumnView;
                if (view != null)
                {
                    GridColumn col = view.Columns["网点名称"];
                    if (col != null)
                    {
                        view.FocusedColumn = col;
                        view.FocusedRowHandle = gridView1.FocusedRowHandle;
                    }
                }
            }
        }
        private void repositoryItemSearchLookUpEdit2_EditValueChanged(object sender, EventArgs e)
        {
            // Sets the contained station's code and name on the focused row, then rebuilds the
            // subordinate station list with InitSubStationInfo. That call also refills
            // StationCodeList and StationNameList, which save and the dialog use.
            SearchLookUpEdit search = (SearchLookUpEdit)sender;
            //首先设置网点名称；
            DataRow Erow = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            DataRowView row = (DataRowView)search.Properties.View.GetFocusedRow();
            if (row != null && Erow != null)
            {
                Erow["所含网点代码"] = row["Code"];  //所含网点代码
                Erow["所含网点名称"] = row["Name"];  //所含网点

                // The string is kept in SubStationName so that, while adding, the dialog opens
                // with these stations already listed.
                SubStationName = InitSubStationInfo(row["Code"].ToString());
                Erow["所含网点"] = SubStationName;

                ColumnView view = this.gridControl1.FocusedView as ColumnView;
                if (view != null)
                {
                    GridColumn col = view.Columns["网点名称"];
                    if (col != null)
                    {
                        view.FocusedColumn = col;
                        view.FocusedRowHandle = gridView1.FocusedRowHandle;
                    }
                }
            }
        }
        /// <summary>
        /// 绑定下级网点
        /// </summary>
        /// <param name="StationCode"></param>
        private string InitSubStationInfo(string StationCode)
        {
            // Resets the shared lists, loads the stations below StationCode and drops rows whose
            // SYSTEM_INST_NO matches the filter. It returns the rest as "code|name" pairs and adds
            // them to the lists in the same order. For example, rows S1/North and S2/South give
            // "S1|North,S2|South", codes [S1,S2] and names [North,South]. No rows give "".
            StationCodeList = new List<string>();
            StationNameList = new List<string>();

            DataTable dt = OrgDataService.FindDownStation(StationCode);
            string code = "9999";
            //取得下级要转单的ORG_ID
            string filterstr = "SYSTEM_INST_NO not like '" + code + "'";
            DataView dv = new DataView(dt);
            // LIKE without wildcards in a RowFilter compares the whole value, so only rows equal
            // to code are excluded.
            dv.RowFilter = filterstr;

            DataTable newTable = dv.ToTable();
            string str = "";
            if (newTable.Rows.Count > 0)
            {
                for (int i = 0; i < newTable.Rows.Count; i++)
                {
                    str = str + newTable.Rows[i]["Code"].ToString() + "|" + newTable.Rows[i]["Name"].ToString() + ",";
                    StationCodeList.Add(newTable.Rows[i]["Code"].ToString());
                    StationNameList.Add(newTable.Rows[i]["Name"].ToString());
                }
            }
            return str.TrimEnd(',');
        }
        #endregion
        /// <summary>
        /// Opens the subordinate-station dialog on a single left click in a gridColumn6 cell of the
        /// row being added or edited. Clicks elsewhere, on other rows or when idle are ignored.
        /// </summary>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.gridView1.FocusedRowHandle == addOrEditRow)
            {
                if (editStatus == 1 || editStatus == 2)
                {
                    GridHitInfo hit = this.gridView1.CalcHitInfo(e.X, e.Y);
                    if (this.gridView1.RowCount == 0 || !hit.InRowCell || e.Button != MouseButtons.Left
                      || e.Clicks != 1) return;
                    if (((DevExpress.XtraGrid.Columns.GridColumn)hit.Column).Name == "gridColumn6")
                    {
                        //定义一个dialog窗口
                        UcCentralizedStationList AllUc = new UcCentralizedStationList();
                        DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                        // The row's parent station is passed in so the dialog can work from it.
                        AllUc.UpStationCode = dr["上级网点"].ToString();

                        if (editStatus == 2)
                        {
                            //绑定数据信息
                            if (dr["下级网点"].ToString() != "")
                            {
                                StationCodeList = new List<string>();
                                StationNameList = new List<string>();
                                if (dr["下级网点"].ToString() != "无下级网点")
                                {
                                    // Example: "S1|North,S2|South" splits into "S1|North" and
                                    // "S2|South", giving codes [S1,S2] and names [North,South].
                                    // Each part needs a '|' separator, the pair format produced by
                                    // InitDataBody and InitSubStationInfo.
                                    string[] CID = dr["下级网点"].ToString().Split(Convert.ToChar(","));
                                    if (CID.Length != 0)
                                    {
                                        for (int i = 0; i < CID.Length; i++)
                                        {
                                            string[] sBy = CID[i].Split(Convert.ToChar("|"));
                                            StationCodeList.Add(sBy[0]);
                                            StationNameList.Add(sBy[1]);
                                        }
                                        AllUc.StationCodeList = StationCodeList;
                                        AllUc.StationNameList = StationNameList;
                                        AllUc.strStation = dr["下级网点"].ToString();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // While adding, the lists come from the last contained-station pick
                            // and stay null if none was made.
                            if (StationCodeList != null)
                            {
                                AllUc.StationCodeList = StationCodeList;
                                AllUc.StationNameList = StationNameList;
                                AllUc.strStation = SubStationName;
                            }
                        }
                        AllUc.ShowDialog();
                        // Only OK replaces the shared lists and the cell, so save sends exactly
                        // what the user picked; cancelling keeps the earlier lists.
                        if (AllUc.DialogResult == DialogResult.OK)
                        {
                            StationList = AllUc.TxtSelectStationCode.Text;
                            StationCodeList = AllUc.StationCodeList;
                            StationNameList = AllUc.StationNameList;
                            this.gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "下级网点", StationList); //所含网点
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Parallel lists: index i of the codes pairs with index i of the names. Save turns them
        /// into Subdempartments entries. Save, undo and the add path set them to null; while
        /// editing, null makes save parse the row's text instead.
        /// </summary>
        public List<string> StationCodeList { get; set; }
        public List<string> StationNameList { get; set; }

        #region 增删改

        /// <summary>
        /// 点击修改工具栏按钮
        /// </summary>
        private void bbtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits the pending add, edit or delete. It moves focus off the edited cell so its
            // value is written, validates the row, then sends the Added, Modified and Deleted
            // changes in that order. Each success accepts the changes, resets the buttons and
            // queries again; a failure shows the service message and keeps the edit state so the
            // user can retry or undo.
            ColumnView myView = (ColumnView)this.gridControl1.FocusedView;
            if (myView == null)
            {
                return;
            }

            // 将要结束编辑

            GridColumn curCol;
            // Chooses a column to focus that differs from the one being edited, which forces the
            // active editor to post its value. For example, with focus on Id at visible index 3,
            // Columns[2] is chosen.
            if (!string.IsNullOrEmpty(DefalutUpdateColumn))
            {
                var col = myView.Columns[DefalutUpdateColumn];
                if (col != null)
                {
                    if (col != myView.FocusedColumn)
                    {
                        curCol = col;
                    }
                    else
                    {
                        curCol = myView.FocusedColumn.VisibleIndex > 0 ? myView.Columns[2] : myView.Columns[1];
                    }
                }
                else
                {
                    curCol = myView.FocusedColumn.VisibleIndex > 0 ? myView.Columns[2] : myView.Columns[1];
                }
            }

            else
            {
                curCol = myView.FocusedColumn.VisibleIndex > 0 ? myView.Columns[1] : myView.Columns[2];
            }
            myView.FocusedColumn = curCol;  //聚焦的那一列的信息

            try
            {
                // False when row validation fails. Because InvalidRowException uses NoAction, no
                // box appears here; the invalid row simply stays focused.
                if (!myView.UpdateCurrentRow())//判断验证本行数据是否OK!
                {
                    return;
                }

                if (myView.HasColumnErrors) //判断所有列数据验证是否OK!
                {
                    CommonUI.ShowNoticeMessageBox("数据不合法!请用鼠标悬浮到出错单元格查看错误提示!");
                    return;
                }

                // Pushes any edit held by the binding source into its DataRow so HasChanges and
                // GetChanges can see it.
                this.bindingSource1.EndEdit();  //将当前焦点移出

                if (dataSet.HasChanges())
                {
                    string returnRowStr = "";

                    // A pending delete selects the two-argument overload, which skips field checks
                    // on the removed row.
                    if (deleteRowId != null)
                    {
                        returnRowStr = this.CheckRowData(dataSet.GetChanges(), deleteRowId);
                    }
                    else
                    {
                        returnRowStr = this.CheckRowData(dataSet.GetChanges());
                    }

                    if (returnRowStr != "") //判断详细单元格数据验证是否OK!
                    {
                        CommonUI.ShowNoticeMessageBox(returnRowStr);
                        return;
                    }

                    #region 处理新增
                    if (dataSet.GetChanges(DataRowState.Added) != null)  //判断是否存在插入的数据
                    {
                        CentralizedInfo info = new CentralizedInfo();
                        // Maps the changed rows into a model and stamps the creator fields through
                        // DefaultInfo "Added". With one pending add, that row is the new one.
                        info = ConvertToModel(dataSet.GetChanges(), "Added");
                        CentralizedRespInfoInsert centralizedInfo = new CentralizedRespInfoInsert();

                        // Subordinate stations go into the request only if the lookup or dialog
                        // filled the lists; otherwise the field stays unset.
                        if (StationCodeList != null)
                        {
                            centralizedInfo.Subdempartments = new List<Subdempartments>();
                            for (int i = 0; i < StationCodeList.Count; i++)
                            {
                                Subdempartments sub = new Subdempartments();
                                sub.Code = StationCodeList[i];
                                sub.Name = StationNameList[i];
                                centralizedInfo.Subdempartments.Add(sub);
                            }
                        }

                        centralizedInfo.Permissions = new List<Permissions>();
                        if (info.permissions != null && info.permissions.Length > 0)
                        {
                            // Example: "Read, Write" splits into "Read" and " Write", and each is
                            // trimmed and matched to a listper Desc to get its Code. A description
                            // missing from listper leaves U empty, so U[0] throws, the outer catch
                            // reports it and nothing is sent.
                            string[] spermissions = info.permissions.Split(Convert.ToChar(","));
                            for (int i = 0; i < spermissions.Length; i++)
                            {
                                List<Permissions> U = listper.Where(x => x.Desc == spermissions[i].Trim()).ToList();
                                Permissions dep = new Permissions();
                                dep.Code = U[0].Code;
                                dep.Desc = spermissions[i].Trim();
                                centralizedInfo.Permissions.Add(dep);
                            }
                        }

                        centralizedInfo.stationTypes = info.stationTypes;
                        centralizedInfo.Areacode = info.Areacode;
                        centralizedInfo.Areaname = info.Areaname;
                        centralizedInfo.CreateStationName = info.CreateStationName;
                        centralizedInfo.DeleteTag = info.DeleteTag;

                        // Converts the bound flag back into the "1"/"0" text the service expects,
                        // the reverse of InitDataBody.
                        if (info.IsEnable)
                        {
                            centralizedInfo.Enable = "1";
                        }
                        else
                        {
                            centralizedInfo.Enable = "0";
                        }
                        
                        centralizedInfo.StationCode = info.Code;
                        centralizedInfo.StationName = info.Name;
                        centralizedInfo.Remark = info.Remark;
                        centralizedInfo.prov = info.prov;
                        centralizedInfo.scene = info.scene;
                        // Only "否" counts as false; any other text, including empty, is sent as
                        // true.
                        if (info.authenticated == "否")
                        {
                            centralizedInfo.authenticated = false;
                        }
                        else
                        {
                            centralizedInfo.authenticated = true;
                        }
                        centralizedInfo.headAgent = info.headAgent;
                        // Mobile, alipay and payname are sent only for a head agent, matching how
                        // InitDataBody shows them.
                        if (centralizedInfo.headAgent == true)
                        {
                            centralizedInfo.mobile = info.mobile;
                            centralizedInfo.alipay = info.alipay;
                            centralizedInfo.payname = info.payname;
                        }

                        var result = AddCentralizedInfo(centralizedInfo);
                        if (result != null && result.status == "0")
                        {
                            // BindData replaces dataSet with freshly accepted data, so after a
                            // successful add the modify and delete checks below find no changes.
                            dataSet.AcceptChanges();//提交变更
                            this.bbtnAdd.Enabled = this.bbtnEdit.Enabled = this.bbtnDelete.Enabled = true;
                            this.bbtnSave.Enabled = this.bbtnRedo.Enabled = false;
                            this.btnAdd.Enabled = this.btnReset.Enabled = this.btnSearch.Enabled = this.btnExport.Enabled = true;

                            myView.OptionsBehavior.Editable = false;
                            editStatus = 0;
                            StationCodeList = null;
                            this.BindData();
                        }
                        else
                        {
                            CommonUI.ShowNoticeMessageBox("新增数据失败！" + result.message);
                            return;
                        }
                    }
                    #endregion

                    #region 处理修改
                    // The update path follows the add path but also sends Id and StationId to
                    // identify the record, and it has a fallback for subordinate stations.
                    if (dataSet.GetChanges(DataRowState.Modified) != null)  //判断是否有修改的数据
                    {
                        CentralizedInfo info = new CentralizedInfo();
                        info = ConvertToModel(dataSet.GetChanges(), "Modify");
                        CentralizedRespInfoInsert centralizedInfo = new CentralizedRespInfoInsert();
                        if (StationCodeList != null)
                        {
                            centralizedInfo.Subdempartments = new List<Subdempartments>();
                            for (int i = 0; i < StationCodeList.Count; i++)
                            {
                                Subdempartments sub = new Subdempartments();
                                sub.Code = StationCodeList[i];
                                sub.Name = StationNameList[i];
                                centralizedInfo.Subdempartments.Add(sub);
                            }
                        }
                        else
                        {
                            // If no list was picked, the row's "code|name,code|name" text is
                            // parsed back, so untouched subordinates are sent unchanged. For
                            // example, "S1|North,S2|South" gives two Subdempartments entries.
                            if (!string.IsNullOrEmpty(info.Subdempartments))
                            {
                                string[] spermissions = info.Subdempartments.Split(Convert.ToChar(","));
                                if (spermissions.Length != 0)
                                {
                                    centralizedInfo.Subdempartments = new List<Subdempartments>();
                                    for (int i = 0; i < spermissions.Length; i++)
                                    {
                                        string[] sby = spermissions[i].Split(Convert.ToChar("|"));
                                        Subdempartments dep = new Subdempartments();
                                        dep.Code = sby[0];
                                        dep.Name = sby[1];

                                        centralizedInfo.Subdempartments.Add(dep);
                                    }
                                }
                            }
                        }

                        centralizedInfo.Permissions = new List<Permissions>();
                        if (info.permissions != null && info.permissions.Length > 0)
                        {
                            string[] spermissions = info.permissions.Split(Convert.ToChar(","));

                            for (int i = 0; i < spermissions.Length; i++)
                            {
                                List<Permissions> U = listper.Where(x => x.Desc == spermissions[i].Trim()).ToList();
                                Permissions dep = new Permissions();
                                dep.Code = U[0].Code;
                                dep.Desc = spermissions[i].Trim();
                                centralizedInfo.Permissions.Add(dep);
                            }
                        }

                        centralizedInfo.stationTypes = info.stationTypes;
                        centralizedInfo.Areacode = info.Areacode;
                        centralizedInfo.Areaname = info.Areaname;
                        centralizedInfo.CreateStationName = info.CreateStationName;
                        centralizedInfo.DeleteTag = info.DeleteTag;

                        if (info.IsEnable)
                        {
                            centralizedInfo.Enable = "1";
                        }
                        else
                        {
                            centralizedInfo.Enable = "0";
                        }
                        
                        centralizedInfo.StationCode = info.Code;
                        centralizedInfo.StationName = info.Name;
                        centralizedInfo.StationId = info.StationId;
                        centralizedInfo.Id = info.Id;
                        centralizedInfo.Remark = info.Remark;
                        centralizedInfo.prov = info.prov;
                        centralizedInfo.scene = info.scene;
                        if (info.authenticated == "否")
                        {
                            centralizedInfo.authenticated = false;
                        }
                        else
                        {
                            centralizedInfo.authenticated = true;
                        }
                        centralizedInfo.headAgent = info.headAgent;
                        if (centralizedInfo.headAgent == true)
                        {
                            centralizedInfo.mobile = info.mobile;
                            centralizedInfo.alipay = info.alipay;
                            centralizedInfo.payname = info.payname;
                        }

                        var result = UpdateCentralizedInfo(centralizedInfo);
                        if (result != null && result.status == "0")
                        {
                            dataSet.AcceptChanges();//提交变更
                            this.bbtnAdd.Enabled = this.bbtnEdit.Enabled = this.bbtnDelete.Enabled = true;
                            this.bbtnSave.Enabled = this.bbtnRedo.Enabled = false;

                            myView.OptionsBehavior.Editable = false;
                            this.btnAdd.Enabled = this.btnReset.Enabled = this.btnSearch.Enabled = this.btnExport.Enabled = true;
                            editStatus = 0;
                            StationCodeList = null;
                            this.BindData();

                        }
                        else
                        {
                            CommonUI.ShowNoticeMessageBox("修改数据失败！" + result.message);
                            return;
                        }
                    }
                    #endregion

                    #region 处理删除
                    // Delete uses the Code and StationId captured in bbtnDelete, because a row
                    // marked Deleted no longer returns its current values.
                    if (dataSet.GetChanges(DataRowState.Deleted) != null)  //判断是否有删除的数据 
                    {
                        var centralizedInfo = new CentralizedRespInfoDelete();
                        centralizedInfo.Areacode = deleteRowId;
                        centralizedInfo.StationId = deleteStationId;
                        var result = DeleteCentralizedInfo(centralizedInfo);
                        if (result != null && result.status == "0")
                        {
                            dataSet.AcceptChanges();//提交变更
                            this.bbtnAdd.Enabled = this.bbtnEdit.Enabled = this.bbtnDelete.Enabled = true;
                            this.bbtnSave.Enabled = this.bbtnRedo.Enabled = false;

                            myView.OptionsBehavior.Editable = false;
                            this.btnAdd.Enabled = this.btnReset.Enabled = this.btnSearch.Enabled = this.btnExport.Enabled = true;
                            editStatus = 0;
                            StationCodeList = null;
                            this.BindData();
                        }
                        else
                        {
                            // On failure the buttons stay in edit state, so the user can retry
                            // Save or undo the removal.
                            CommonUI.ShowNoticeMessageBox("删除数据失败！" + result.message);
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }


        /// <summary>
        /// 编辑
        /// </summary>
        private void bbtnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Editing is allowed only from idle. It records the focused row handle as
            // addOrEditRow, makes the view editable, swaps the buttons and opens an editor on
            // DefalutEditColumn.
            if (editStatus != 0)
            {
                return;
            }

            // gridColumn1 is locked while editing and unlocked only while adding.
            gridColumn1.OptionsColumn.AllowEdit = false;

            deleteRowId = null;
            deleteStationId = null;
            editStatus = 2;
            ColumnView myView = (ColumnView)this.gridControl1.FocusedView;
            //行号
            if (myView.FocusedRowHandle >= 0)
            {
                addOrEditRow = myView.FocusedRowHandle;
            }
            else
            {
                return;
            }

            myView.OptionsBehavior.Editable = true;

            this.bbtnAdd.Enabled = this.bbtnEdit.Enabled = this.bbtnDelete.Enabled = false;
            this.bbtnSave.Enabled = this.bbtnRedo.Enabled = true;
            this.btnAdd.Enabled = this.btnReset.Enabled = this.btnSearch.Enabled = this.btnExport.Enabled = false;
            //默认列
            if (!string.IsNullOrEmpty(DefalutEditColumn))
            {
                GridColumn Column = myView.Columns[DefalutEditColumn];
                if (Column != null)
                {
                    myView.FocusedRowHandle = addOrEditRow;
                    myView.FocusedColumn = Column;
                }
            }
            myView.ShowEditor();
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void bbtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletion is staged only from idle: the row is removed from the binding and becomes
            // Deleted in dataSet. Nothing is sent until Save, and undo restores it with
            // RejectChanges.
            if (editStatus == 0)
            {
                DataRowView dr = (DataRowView)this.bindingSource1.Current;
                if (dr == null)
                {
                    CommonUI.ShowNoticeMessageBox("请选择一行进行操作！");
                    return;
                }

                // Both values are read before RemoveCurrent, because after removal the row's
                // current values cannot be read.
                deleteRowId = dr.Row["Code"].ToString();  //记录删除行内容
                deleteStationId = dr.Row["StationId"].ToString();  //记录删除行内容
                this.bindingSource1.RemoveCurrent();
                this.bbtnAdd.Enabled = this.bbtnEdit.Enabled = this.bbtnDelete.Enabled = false;
                this.bbtnSave.Enabled = this.bbtnRedo.Enabled = true;
                this.btnAdd.Enabled = this.btnReset.Enabled = this.btnSearch.Enabled = this.btnExport.Enabled = false;
            }
        }

        /// <summary>
        ///  新增
        /// </summary>
        private void bbtnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (editStatus != 0)
                {
                    return;
                }
                deleteRowId = null;
                editStatus = 1;
                gridColumn1.OptionsColumn.AllowEdit = true;

                ColumnView myView = (ColumnView)this.gridControl1.FocusedView;

                // AddNew appends a row to the bound table and moves Position to it.
                this.bindingSource1.AddNew();

                // The binding position of the new row is mapped to its grid row handle.
                addOrEditRow = myView.GetRowHandle(this.bindingSource1.Position);  //新增数据后，要进入编辑状态的列的行数

                myView.OptionsBehavior.Editable = true;
                this.bbtnAdd.Enabled = this.bbtnEdit.Enabled = this.bbtnDelete.Enabled = false;
                this.bbtnSave.Enabled = this.bbtnRedo.Enabled = true;
                this.btnAdd.Enabled = this.btnReset.Enabled = this.btnSearch.Enabled = this.btnExport.Enabled = false;
                //默认列
                if (!string.IsNullOrEmpty(DefalutAddColumn))
                {
                    GridColumn Column = myView.Columns[DefalutAddColumn];
                    if (Column != null)
                    {
                        myView.FocusedColumn = Column;
                    }
                }

                myView.ShowEditor();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 点击撤销
        /// </summary>
        private void bbtnRedo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Discards the pending change: CancelEdit drops an uncommitted new row, RejectChanges
            // restores modified and deleted rows to their fetched values, and RefreshData redraws.
            // No query is run, so the grid shows the last fetched data.
            deleteRowId = null;
            StationCodeList = null;
            ColumnView myView = (ColumnView)this.gridControl1.FocusedView;

            this.bindingSource1.CancelEdit();

            if (this.dataSet != null)
            {
                dataSet.RejectChanges();//回滚数据集
            }

            myView.RefreshData();

            this.bbtnAdd.Enabled = this.bbtnEdit.Enabled = this.bbtnDelete.Enabled = true;
            this.bbtnSave.Enabled = this.bbtnRedo.Enabled = false;
            myView.OptionsBehavior.Editable = false;
            this.btnAdd.Enabled = this.btnReset.Enabled = this.btnSearch.Enabled = this.btnExport.Enabled = true;
            editStatus = 0;
        }
        /// <summary>
        /// 新增集中作业区
        /// </summary>
        /// <param name="centralizedInfo"></param>
        /// <returns></returns>
        private BodyResponse<object> AddCentralizedInfo(CentralizedRespInfoInsert centralizedInfo)
        {
            try
            {
                // Posts the add request. An exception is logged and turned into null, which the
                // caller treats as a failure.
                return EncryptHttpHelper.OpenHttpRequest<object, CentralizedRespInfoInsert>(strUrl + "/centralized/save", centralizedInfo);
            }
            catch (Exception ex)
            {
                //处理自己的异常信息
                Exception myEx = new Exception("调用新增集中区服务（/centralized/save）异常！", ex);
                Logger.Write("新增集中区失败!" + myEx);
                return null;
            }
        }

        /// <summary>
        /// 修改集中作业区
        /// </summary>
        /// <param name="centralizedRespInfo"></param>
        /// <returns></returns>
        private BodyResponse<object> UpdateCentralizedInfo(CentralizedRespInfoInsert centralizedRespInfo)
        {
            try
            {
                // Posts the update request with the same exception-to-null handling.
                return EncryptHttpHelper.OpenHttpRequest<object, CentralizedRespInfoInsert>(strUrl + "/centralized/update", centralizedRespInfo);
            }
            catch (Exception ex)
            {
                //处理自己的异常信息
                Exception myEx = new Exception("调用修改集中区服务（/centralized/update）异常！", ex);
                Logger.Write("修改集中区失败!" + myEx);
                return null;
            }
        }

        /// <summary>
        /// 删除集中作业区
        /// </summary>
        /// <param name="centralizedRespInfoDelete"></param>
        /// <returns></returns>
        private BodyResponse<object> DeleteCentralizedInfo(CentralizedRespInfoDelete centralizedRespInfoDelete)
        {
            try
            {
                // Posts the delete request with the same exception-to-null handling.
                return EncryptHttpHelper.OpenHttpRequest<object, CentralizedRespInfoDelete>(strUrl + "/centralized/delete", centralizedRespInfoDelete);
            }
            catch (Exception ex)
            {
                //处理自己的异常信息
                Exception myEx = new Exception("调用删除集中区服务（/centralized/delete）异常！", ex);
                Logger.Write("删除集中区失败!" + myEx);
                return null;
            }
        }

        /// <summary>
        /// 取得集中区权限类型
        /// </summary>
        private void Getpermissions()
        {
            try
            {
                // Loads the permission types that fill the checked combo and map descriptions to
                // codes. On failure listper keeps its earlier, initially empty, list.
                var result = EncryptHttpHelper.OpenHttpRequest<Centralizedpermissions, CentralizedRespInfoDelete>(strUrl + "/centralized/permissions");
                if (result != null && result.status == "0")
                {
                    listper = result.Data._permissions;
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("取得集中区权限类型数据失败!" + result.message);
                }
            }
            catch (Exception ex)
            {
                //处理自己的异常信息
                Exception myEx = new Exception("获取权限异常", ex);
                Logger.Write("取得集中区权限类型数据失败!" + myEx);
            }
        }
        #endregion

        #region 辅助方法

        /// <summary>
        /// 增删改时DataSet转为Model方法
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="sType"></param>
        /// <returns></returns>
        public static CentralizedInfo ConvertToModel(DataSet ds, string sType)
        {
            // Copies the changed rows into a CentralizedInfo by matching column names to property
            // names. DBNull becomes null, and the last row wins. Column types come from
            // ToDataTable<CentralizedInfo>, so they match the property types that SetValue needs.
            // It then stamps the user fields through DefaultInfo.
            CentralizedInfo info = null;
            if (ds.Tables[0].Columns[0].ColumnName == "SYSTEM_INST_NO")
            {
                // Removes the column from the DataSet passed in, which in save is the copy
                // returned by GetChanges.
                ds.Tables[0].Columns.Remove("SYSTEM_INST_NO");  //移除序号这个字段
            }
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                info = Activator.CreateInstance<CentralizedInfo>();
                foreach (DataColumn dc in dr.Table.Columns)
                {
                    PropertyInfo pi = info.GetType().GetProperty(dc.ColumnName);
                    if (pi != null)
                    {
                        if (dr[dc.ColumnName] != DBNull.Value)
                        {
                            pi.SetValue(info, dr[dc.ColumnName], null);
                        }
                        else
                        {
                            pi.SetValue(info, null, null);
                        }
                    }
                }
            }
            DefaultInfo(info, sType);
            return info;
        }

        /// <summary>
        /// 初始化一些默认信息
        /// </summary>
        /// <param name="info"></param>
        /// <param name="sType"></param>
        private static void DefaultInfo(CentralizedInfo info, String sType)
        {
            // "Added" stamps the Create fields and "Modify" the Update fields from the signed-in
            // user; any other value leaves the model unchanged. StationId is stored in the
            // StationName fields.
            if (sType == "Added")
            {
                info.CreateUserCode = AuthManager.AuthUserInfo.LoginName;//操作人编码  赋值操作人姓名
                info.CreateStationName = AuthManager.AuthUserInfo.StationId;
                info.CreateUserName = AuthManager.AuthUserInfo.UserName; //操作人名称
            }
            else if (sType == "Modify")
            {
                info.UpdateUserCode = AuthManager.AuthUserInfo.LoginName;//操作人编码  赋值操作人姓名
                info.UpdateStationName = AuthManager.AuthUserInfo.StationId;
                info.UpdateUserName = AuthManager.AuthUserInfo.UserName; //操作人名称
            }
        }
        #endregion

        #region 数据验证
        /// <summary>
        /// 不重载还是删除数据验证
        /// </summary>
        /// <param name="dsChange"></param>
        /// <param name="deleteRowId"></param>
        /// <returns></returns>
        protected string CheckRowData(DataSet dsChange, string deleteRowId)
        {
            // Returns "" so save goes ahead with no field checks while a delete is pending.
            return "";
        }
        /// <summary>
        /// 数据验证
        /// </summary>
        /// <param name="dsChange"></param>
        /// <returns></returns>
        protected string CheckRowData(DataSet dsChange)
        {
            // Validates the first changed row only and returns the collected messages, one per
            // line; "" means valid and a deleted row always passes. Each required field that is
            // empty adds a message.
            string returnStr = ""; //返回值                
            string errTitel = ""; //焦点聚集
            DataRow dr = dsChange.Tables[0].Rows[0];//已经改变的数据
            if (dr.RowState == DataRowState.Deleted)
                return returnStr;

            #region DataRemark
            if (string.IsNullOrEmpty(dr["编码"].ToString()))
            {
                errTitel += (string.IsNullOrEmpty(errTitel) ? "编码" : "");
                returnStr += "【编码】不能为空" + Environment.NewLine;
            }
            if (string.IsNullOrEmpty(dr["场地类型"].ToString()))
            {
                errTitel += (string.IsNullOrEmpty(errTitel) ? "场地类型" : "");
                returnStr += "【场地类型】不能为空" + Environment.NewLine;
            }
            if (string.IsNullOrEmpty(dr["归属省份"].ToString()))
            {
                errTitel += (string.IsNullOrEmpty(errTitel) ? "归属省份" : "");
                returnStr += "【归属省份】不能为空" + Environment.NewLine;
            }
            if (string.IsNullOrEmpty(dr["归属6"].ToString()))
            {
                errTitel += (string.IsNullOrEmpty(errTitel) ? "归属省份" : "");
                returnStr += "【归属2|3|5|6】不能为空" + Environment.NewLine;
            }
            if (string.IsNullOrEmpty(dr["网点名称"].ToString()))
            {
                errTitel += (string.IsNullOrEmpty(errTitel) ? "网点名称" : "");
                returnStr += "【网点名称】不能为空" + Environment.NewLine;
            }
            if (string.IsNullOrEmpty(dr["地址"].ToString()))
            {
                errTitel += (string.IsNullOrEmpty(errTitel) ? "地址" : "");
                returnStr += "【地址】不能为空" + Environment.NewLine;
            }
            if (string.IsNullOrEmpty(dr["上级网点"].ToString()))
            {
                errTitel += (string.IsNullOrEmpty(errTitel) ? "上级网点" : "");
                returnStr += "【上级网点】不能为空" + Environment.NewLine;
            }
            // Checks rows in the area whose code matches this row's 编码 and reports a uniqueness
            // error when more than one has the same 编码 as the row's 网点名称. LIKE without wildcards
            // compares whole values.
            if (this.dataSet.Tables[0].Rows.Count > 0)  //如果数据表中有数据，那么将网点代码、场地类型、地址和集中区进行判断；
            {
                if (dr["网点名称"].ToString() != dr["编码"].ToString())
                {
                    DataRow[] dartable = this.dataSet.Tables[0].Select("集中区编码 like '" + dr["编码"].ToString() + "'");
                    DataTable ddt = this.dataSet.Tables[0].Clone();
                    foreach (DataRow dart in dartable)
                    {
                        ddt.ImportRow(dart);
                    }
                    if (ddt.Select("编码 like '" + dr["网点名称"].ToString() + "'").Length > 1)
                    {
                        errTitel += (string.IsNullOrEmpty(errTitel) ? "网点名称" : "");
                        returnStr += "【编码】违反唯一性约束 " + Environment.NewLine;
                    }
                }
            }

            // The text is parsed as a boolean ("True"/"False"). When it is true, the count and the
            // start and end work times also become required.
            if (!string.IsNullOrEmpty(dr["是否可录入件号"].ToString()) && Convert.ToBoolean(dr["是否可录入件号"].ToString()))
            {
                if (string.IsNullOrEmpty(dr["可录入件号扩数"].ToString()))
                {
                    errTitel += (string.IsNullOrEmpty(errTitel) ? "可录入件号扩数" : "");
                    returnStr += "【可录入件号扩数】不能为空" + Environment.NewLine;
                }
                if (string.IsNullOrEmpty(dr["可录入件号开始工作时间"].ToString()))
                {
                    errTitel += (string.IsNullOrEmpty(errTitel) ? "可录入件号开始工作时间" : "");
                    returnStr += "【可录入件号开始工作时间】不能为空" + Environment.NewLine;
                }
                if (string.IsNullOrEmpty(dr["可录入件号结束工作时间"].ToString()))
                {
                    errTitel += (string.IsNullOrEmpty(errTitel) ? "可录入件号结束工作时间" : "");
                    returnStr += "【可录入件号结束工作时间】不能为空" + Environment.NewLine;
                }
            }
            //判断详细单元格数据验证是否OK!  如未验证，不OK的情况下直接提交数据表检验，会导致提交失败！
            this.gridView1.ShowEditor();  //将焦聚的位置替换掉原焦点的位置；
            return returnStr;
            #endregion
        }
        #endregion

        /// <summary>
        /// Runs the first query once the form is visible, after Load has filled the filters, so the
        /// default "全部" filters apply.
        /// </summary>
        private void FrmCentralizedStation_Shown(object sender, EventArgs e)
        {
            btnSearch_Click(null, null);
        }

        /// <summary>
        /// Exports the grid as it is shown, with its current filtering and sorting, to the chosen
        /// xlsx path. A failure is only logged and the user sees no message.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Title = "保存";
                dialog.FileName = "集中作业区信息";
                dialog.Filter = "xlsx files (*.xlsx)|*.xlsx|All files (*.*)|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    gridControl1.ExportToXlsx(dialog.FileName);
                    CommonUI.ShowMessageBox("导出集中作业区信息成功！");
                }
            }
            catch (Exception ex)
            {
                Logger.Write("导出集中作业区信息异常：" + ex.Message);
            }
        }

        private void groupControl1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens the separate add form with the current result table, or with the retained dsSelect
        /// table when the grid has no rows, so it has rows to work from.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = null;
                DataSet ds = (this.bindingSource1.DataSource) as DataSet;
                if (ds != null)
                {
                    dt = ds.Tables[0];
                }
                if (dt.Rows.Count <= 0)
                {
                    dt = dsSelect.Tables[0];
                }
                FrmCentralizedStationAdd frm = new FrmCentralizedStationAdd(dt);

                // Unsubscribing before subscribing makes sure SelectSub is attached exactly once,
                // so the add form's callback triggers one query.
                frm.SelectSub -= this.SelectSub;
                frm.SelectSub += this.SelectSub;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Callback from the add form; it runs the query again so newly added data appears.
        /// </summary>
        public void SelectSub()
        {
            btnSearch_Click(null, null);
        }

        private void gridView1_InitNewRow_1(object sender, InitNewRowEventArgs e)
        {

        }
    }
}
#pragma warning restore 618,612,672

/*
 * Presents a modal picker for organization stations: Load fills a check-mark grid from
 * OrgDataService.FindOrg, and each change of the search text reloads it, filtered by code, name or
 * pinyin with a LIKE expression. The Add button merges the checked rows into an accumulated code
 * list and a comma-joined name string, both shown in the read-only txtStation box. Confirm closes
 * with OK only while that list is within MaxSelectedCount. The static ShowStation helpers own the
 * dialog's lifetime: they seed StationType and any earlier selection before ShowDialog, and copy
 * SelectStationName and listSelectStation into the caller's editor only on OK. Check marks are
 * cleared whenever the grid is reloaded, so only the accumulated lists survive a new search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using NORRAREL.Framework.Client.CoreManager;

namespace C5.Mdm.Client.Service.Controls
{
    /// <summary>
    /// Dialog form whose public properties are set before ShowDialog and read back after it closes;
    /// the static ShowStation methods do both.
    /// </summary>
    public class UcDownStationInnerList : DevExpress.XtraEditors.XtraForm
    {
        #region 属性
        /// <summary>
        /// 网点编码
        /// </summary>
        public string StationCode
        {
            // Filled by SelectCheckbox as the checked codes joined with commas; each call appends
            // to whatever value is already here.
            get;
            set;
        }

        /// <summary>
        /// 网点编码
        /// </summary>
        public List<string> StationCodeList
        {
            // Rebuilt by SelectCheckbox with only the rows checked at that moment;
            // btnSelect_Click_1 merges it into listSelectStation.
            get;
            set;
        }

        /// <summary>
        /// 网点名
        /// </summary>
        public string StationName
        {
            get;
            set;
        }

        /// <summary>
        /// 网点名
        /// </summary>
        public List<string> StationNameList
        {
            get;
            set;
        }

        /// <summary>
        /// 最多可选网点数，为Null则不做限制
        /// </summary>
        public int? MaxSelectedCount
        {
            // btnSure_Click and btnSelect_Click_1 replace a null or non-positive value with 1000
            // before comparing.
            get;
            set;
        }

        /// <summary>
        /// 组织机构类型
        /// </summary>
        public string StationType
        {
            // When non-empty at Load, the type combo is set to this key and locked, and any
            // earlier selection passed in is restored.
            get;
            set;
        }

        /// <summary>
        /// Check-mark helper attached to gridView1 in Load; it stays null until then, and
        /// btnSelect_Click, btnClear_Click and setHasSelect all use it.
        /// </summary>
        private GridCheckMarksSelection selection;
        
        /// <summary>
        /// 已选组织机构编码
        /// </summary>
        public List<string> listSelectStation { get; set; }

        /// <summary>
        /// 已选组织机构名称
        /// </summary>
        public string SelectStationName { get; set; }


        /// <summary>
        /// 已选组织机构名称
        /// </summary>
        public List<string> listSelectStationName { get; set; }
        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit cbbStationType;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSure;
        private DevExpress.XtraEditors.TextEdit txtSelectKey;
        private DevExpress.XtraEditors.LabelControl lblSelectKey;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStationName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtStation;

        /// <summary>
        /// Released in Dispose; InitializeComponent never assigns it, so it stays null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        
        /// <summary>
        /// Only builds the controls; data loading waits for Load, so properties such as StationType
        /// that are set after construction still take effect.
        /// </summary>
        public UcDownStationInnerList()
        {
            InitializeComponent();
        }

        ///<summary>
        ///加载 
        ///</summary>
        private void UcDownStationInnerList_Load(object sender, EventArgs e)
        {
            // Skips grid setup and all data queries when the form is hosted by the designer, using
            // the DesignMode property defined below.
            if (!this.DesignMode)
            {
                GridViewHelper.Readonly(this.gridView1);
                this.gridView1.OptionsView.EnableAppearanceEvenRow = false;
                this.gridView1.OptionsView.EnableAppearanceOddRow = false;

                // Starts with an empty selection display; it is filled later only when a
                // StationType and an earlier selection were passed.
                this.txtStation.Tag = "";
                this.txtStation.Text = null;
                
                // Column index 0 places the check boxes to the left of the code column.
                this.selection = new GridCheckMarksSelection(this.gridView1);
                this.selection.CheckMarkColumn.VisibleIndex = 0;

                // The wider indicator leaves room for the row numbers drawn by
                // gridView1_CustomDrawRowIndicator.
                this.gridView1.IndicatorWidth = 30;
                // Initial load with an empty key, so the LIKE patterns become '%%' and the keyword
                // does not narrow the list.
                SelectStation("", null);
                MdmComBoxHelper.InitStationTypeLookUpEdit(cbbStationType);
                //从前台传来跳转类型
                if (!string.IsNullOrEmpty(StationType))
                {
                    DataTable dt = this.cbbStationType.Properties.DataSource as DataTable;
                    // Looks up the passed type in the lookup's Key column. At least one match is
                    // required, because dtRows[0] is read unconditionally.
                    DataRow[] dtRows = dt.Select("Key = '" + EscapeFilterValue(StationType) + "'");

                    this.cbbStationType.EditValue = dtRows[0]["Key"];
                    this.cbbStationType.Enabled = false;
                    // Re-runs the query with the type now set and the current search key.
                    btnSelect_Click(null, null);
                    //补充之前页面的选中项
                    if (listSelectStation != null)
                    {
                        // Restores the caller's earlier selection. Names are split on commas so
                        // that later Add clicks merge into them, and SelectStationName must be
                        // non-null because Split is called on it.
                        this.txtStation.Tag = listSelectStation;
                        this.txtStation.Text = this.SelectStationName;
                        this.listSelectStationName = this.SelectStationName.Split(',').ToList();
                        setHasSelect();
                    }

                }
            }
        }


        /// <summary>
        /// 恢复已选中项
        /// </summary>
        private void setHasSelect()
        {
            // Re-checks grid rows for each code already selected. Every code must exist in the
            // current grid table, since dr[0] is read directly, and the row's position in that
            // table is what gets passed to SelectRow.
            DataTable dt = this.gridControl1.DataSource as DataTable;
            foreach (string str in listSelectStation)
            {
                DataRow[] dr = dt.Select("CODE = '" + EscapeFilterValue(str) + "'");
                int index = this.FindRowIndex(dr[0]);

                this.selection.SelectRow(index, true);
            }
        }

        /// <summary>
        /// 根据DataRow返回其所在表的Index
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private int FindRowIndex(DataRow dr)
        {
            // Position within the owning table's Rows collection, found by IndexOf.
            return dr.Table.Rows.IndexOf(dr);
        }

        /// <summary>
        /// 过滤条件中的字符串值转义
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            // Doubles single quotes so the value can sit inside a quoted DataTable.Select literal;
            // for example, O'Brien becomes O''Brien. Null passes through unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// LIKE 过滤条件中的字符串值转义
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // Null or empty is returned as is, and string concatenation in SelectStation then
            // turns it into the pattern '%%'.
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                // Bracketing makes the LIKE wildcards * and % and the bracket characters match
                // literally; for example, a*b'c becomes a[*]b''c and 50% becomes 50[%].
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 选择区域
        /// </summary>
        /// <param name="keyValue"></param>
        /// <param name="stationType"></param>
        private void SelectStation(string keyValue, string stationType)
        {
            try
            {

                // Fetches the organization table on every call and filters it in memory.
                DataTable dt = OrgDataService.FindOrg();
                string likeValue = EscapeLikeValue(keyValue);
                // The keyword may appear anywhere in CODE, NAME, PIN_YIN or SIMPLE_PINYIN; for key
                // bj, each clause reads like CODE LIKE '%bj%'.
                string sFilter = " ( CODE LIKE '%" + likeValue + "%' OR NAME LIKE '%" +
                                                        likeValue + "%' OR PIN_YIN LIKE '%" +
                                                        likeValue + "%' OR SIMPLE_PINYIN  LIKE '%" +
                                                        likeValue + "%') ";

                DataView dv = new DataView(dt);
                dv.RowFilter = sFilter;
                // ToTable copies only the matching rows into a new DataTable, so setHasSelect
                // looks up rows in this filtered table.
                this.gridControl1.DataSource = dv.ToTable();
            }
            catch (Exception ex)
            {
                // Query or filter errors are reported through CommonUI, and the grid keeps its
                // previous contents.
                CommonUI.HandleUIException(ex);
            }
        }



        ///<summary>
        ///查选
        ///</summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Check marks belong to grid rows, so they are dropped before the data source is
            // replaced; picks already added are held in listSelectStation and survive.
            this.selection.ClearSelection();
            string sValue = this.txtSelectKey.Text;
            if (!string.IsNullOrEmpty(sValue))
            {
                sValue = sValue.Trim();
            }
            // Called from Load and on every change of txtSelectKey; the Add button is wired to
            // btnSelect_Click_1 instead. cbbStationType.EditValue must be set by now, because
            // ToString is called on it.
            SelectStation(sValue, this.cbbStationType.EditValue.ToString());
        }

        ///<summary>
        ///清空
        ///</summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clearing the key raises TextChanged, which reloads the list without a keyword.
            this.txtSelectKey.Text = string.Empty;

            //如果没有传递类型，则将类型改为第一项
            if (String.IsNullOrEmpty(StationType))
            {
                // A type fixed by the caller is kept; otherwise the combo returns to its first
                // item.
                this.cbbStationType.ItemIndex = 0;
            }
            // Drops the accumulated selection entirely, so a Confirm right after this closes with
            // OK and a null listSelectStation.
            this.txtStation.Text = "";
            this.txtStation.Tag = null;
            this.SelectStationName = "";
            this.listSelectStationName = null;
            this.listSelectStation = null;
            this.selection.ClearSelection();
        }

        /// <summary>
        /// 选择checkbox数据 
        /// </summary>
        private void SelectCheckbox()
        {
            // With nothing checked, the lists from the previous call are left as they are.
            if (this.selection.SelectedCount > 0)
            {
                // Fresh lists hold only the rows checked now; merging with earlier picks happens
                // in btnSelect_Click_1.
                this.StationCodeList = new List<string>();
                this.StationNameList = new List<string>();
                for (int i = 0; i < this.selection.SelectedCount; i++)
                {

                    // Selected entries that are not DataRowView are skipped.
                    DataRowView dataRowView = this.selection.GetSelectedRow(i) as DataRowView;
                    if (dataRowView != null)
                    {
                        DataRow dr = dataRowView.Row;
                        // Each code and name is appended followed by a comma, and TrimEnd removes
                        // the last one; checking A then B gives A,B when StationCode starts empty.
                        this.StationCode += dr["CODE"] + ",";
                        this.StationName += dr["NAME"] + ",";
                        StationCodeList.Add(dr["CODE"].ToString());
                        StationNameList.Add(dr["NAME"].ToString());
                    }

                }
                if (!string.IsNullOrEmpty(StationCode))
                {
                    StationCode = StationCode.TrimEnd(',');
                }
                if (!string.IsNullOrEmpty(StationName))
                {
                    StationName = StationName.TrimEnd(',');
                }
            }
        }

        ///<summary>
        ///确认
        ///</summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            // Null or non-positive limits fall back to 1000, the same default that
            // btnSelect_Click_1 uses.
            if (MaxSelectedCount == null || MaxSelectedCount <= 0)
            {
                //如果没有传递，默认为1000
                MaxSelectedCount = 1000;
            }
            // If nothing was ever added, or the selection was cleared, the dialog closes with OK
            // and ShowStation writes a null Tag to the caller's editor.
            if (this.listSelectStation == null)
            {
                this.DialogResult = DialogResult.OK;
            }
            else if (listSelectStation.Count > MaxSelectedCount)
            {
                // Too many accumulated codes keeps the dialog open, because DialogResult is not
                // set on this path.
                CommonUI.ShowNoticeMessageBox("您选择的网点太多，最多可选择" + MaxSelectedCount + "个网点.");
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        ///<summary>
        ///关闭
        ///</summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Live search: every change of the key reloads the grid and clears the current check
        /// marks.
        /// </summary>
        private void txtSelectKey_TextChanged(object sender, EventArgs e)
        {
            //每次输入值改变，则重新查询
            btnSelect_Click(null, new EventArgs());
        }


        /// <summary>
        /// 选择行编号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Draws row numbers into the indicator column that Load widened.
            GridViewHelper.AddRowNumber(this.gridView1, e);
        }


        #region

        /// <summary>
        /// 显示组织机构选择列表
        /// </summary>
        /// <param name="memoEdit">显示下属网点编码名的MamoEdit的对象,非可空，如果为空则抛出异常</param>
        public static void ShowStation(DevExpress.XtraEditors.MemoEdit memoEdit)
        {
            // The using block disposes the form after ShowDialog; the editor is touched only on
            // OK, and a null editor throws at that point.
            using (UcDownStationInnerList fm = new UcDownStationInnerList())
            {
                fm.ShowDialog();
                if (fm.DialogResult == DialogResult.OK)
                {
                    memoEdit.Text = fm.SelectStationName;
                    memoEdit.Tag = fm.listSelectStation;
                }
            }
        }

        /// <summary>
        /// 显示组织机构选择列表
        /// </summary>
        /// <param name="textEdit">显示下属网点编码名的TextEdit的对象,非可空，如果为空则抛出异常</param>
        public static void ShowStation(DevExpress.XtraEditors.TextEdit textEdit)
        {
            using (UcDownStationInnerList fm = new UcDownStationInnerList())
            {
                fm.ShowDialog();
                if (fm.DialogResult == DialogResult.OK)
                {
                    textEdit.Text = fm.SelectStationName;
                    textEdit.Tag = fm.listSelectStation;
                }
            }
        }
        /// <summary>
        /// 显示组织机构选择列表
        /// </summary>
        /// <param name="memoEdit">显示下属网点编码名的MamoEdit的对象,非可空，如果为空则抛出异常</param>
        /// <param name="stationType">对应组织机构类型枚举Key</param>
        public static void ShowStation(DevExpress.XtraEditors.MemoEdit memoEdit, string stationType)
        {
            // A non-empty stationType makes Load select and lock that type and run the query with
            // it.
            using (UcDownStationInnerList fm = new UcDownStationInnerList())
            {
                fm.StationType = stationType;
                fm.ShowDialog();
                if (fm.DialogResult == DialogResult.OK)
                {
                    memoEdit.Text = fm.SelectStationName;
                    memoEdit.Tag = fm.listSelectStation;
                }
            }
        }


        /// <summary>
        /// 显示组织机构选择列表
        /// </summary>
        /// <param name="textEdit">显示下属网点编码名的TextEdit的对象,非可空，如果为空则抛出异常</param>
        /// <param name="stationType">对应组织机构类型枚举Key</param>
        public static void ShowStation(DevExpress.XtraEditors.TextEdit textEdit, string stationType)
        {
            using (UcDownStationInnerList fm = new UcDownStationInnerList())
            {
                fm.StationType = stationType;
                fm.ShowDialog();
                if (fm.DialogResult == DialogResult.OK)
                {
                    textEdit.Text = fm.SelectStationName;
                    textEdit.Tag = fm.listSelectStation;
                }
            }
        }
        /// <summary>
        /// 显示组织机构选择列表
        /// </summary>
        /// <param name="memoEdit">显示下属网点编码名的MamoEdit的对象,非可空，如果为空则抛出异常</param>
        /// <param name="stationType">对应组织机构类型枚举Key</param>
        /// <param name="listselect">已选择的网点编码</param>
        /// <param name="selectname">已选择的网点名</param>
        public static void ShowStation(DevExpress.XtraEditors.MemoEdit memoEdit, string stationType, List<string> listselect, string selectname)
        {
            using (UcDownStationInnerList fm = new UcDownStationInnerList())
            {
                fm.StationType = stationType;
                // The caller's list is copied because Add clicks append to listSelectStation, so a
                // cancelled dialog leaves the caller's list unchanged. Load restores this
                // selection only when stationType is non-empty.
                fm.listSelectStation = listselect == null ? null : new List<string>(listselect);
                fm.SelectStationName = selectname;
                fm.ShowDialog();
                if (fm.DialogResult == DialogResult.OK)
                {
                    memoEdit.Text = fm.SelectStationName;
                    memoEdit.Tag = fm.listSelectStation;
                }
            }
        }

        /// <summary>
        /// 显示组织机构选择列表
        /// </summary>
        /// <param name="textEdit">显示下属网点编码名的TextEdit的对象,非可空，如果为空则抛出异常</param>
        /// <param name="stationType">对应组织机构类型枚举Key</param>
        /// <param name="listselect">已选择的网点编码</param>
        /// <param name="selectname">已选择的网点名</param>
        public static void ShowStation(DevExpress.XtraEditors.TextEdit textEdit, string stationType, List<string> listselect, string selectname)
        {
            using (UcDownStationInnerList fm = new UcDownStationInnerList())
            {
                fm.StationType = stationType;
                // Same copy-and-restore behaviour as the MemoEdit overload above, writing to a
                // TextEdit instead.
                fm.listSelectStation = listselect == null ? null : new List<string>(listselect);
                fm.SelectStationName = selectname;
                fm.ShowDialog();
                if (fm.DialogResult == DialogResult.OK)
                {
                    textEdit.Text = fm.SelectStationName;
                    textEdit.Tag = fm.listSelectStation;
                }
            }
        }


        /// <summary>
        /// 基站区域选择
        /// </summary>
        /// <param name="memoEdit"></param>
        public static void ShowAreaStation(DevExpress.XtraEditors.MemoEdit memoEdit)
        {
            // Uses the separate UcAreaDownStationList form and reads its StationName and
            // StationCodeList rather than this form's selection fields.
            using (UcAreaDownStationList fm = new UcAreaDownStationList())
            {
                fm.ShowDialog();
                if (fm.DialogResult == DialogResult.OK)
                {
                    memoEdit.Text = fm.StationName;
                    memoEdit.Tag = fm.StationCodeList;

                }
            }
        }

        #endregion

        /// <summary>
        /// Hides Component.DesignMode with a check that reports design time under LicenseManager or
        /// inside the devenv (Visual Studio) process; Load relies on it to avoid data calls in the
        /// designer.
        /// </summary>
        protected bool DesignMode
        {
            get
            {
                bool returnValue = false;
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                {
                    returnValue = true;
                }
                else if (Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))
                {
                    returnValue = true;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Handler for the Add button: folds the currently checked rows into the accumulated
        /// selection and shows the result in txtStation.
        /// </summary>
        private void btnSelect_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (MaxSelectedCount == null || MaxSelectedCount <= 0)
                {
                    //如果没有传递，默认为1000
                    MaxSelectedCount = 1000;
                }
                // Here the limit applies to the rows checked now; btnSure_Click applies it again
                // to the merged total.
                if (this.selection.SelectedCount > MaxSelectedCount)
                {
                    CommonUI.ShowNoticeMessageBox("您选择的网点太多，最多可选择" + MaxSelectedCount + "个网点.");
                    return;
                }

                SelectCheckbox();
                if (this.StationCodeList != null)
                {
                    // The first Add adopts StationCodeList itself, and later ones append only
                    // codes not yet present; for example, [A] plus checked A and B gives [A,B].
                    if (this.listSelectStation == null)
                    {
                        this.listSelectStation = this.StationCodeList;
                    }
                    else
                    {
                        foreach (string temp in this.StationCodeList)
                        {
                            if (!this.listSelectStation.Contains(temp))
                                this.listSelectStation.Add(temp);
                        }
                    }
                }
                if (this.StationNameList != null)
                {
                    // Names are deduplicated on their own, so two stations sharing a name appear
                    // once in the text while both codes are kept.
                    if (this.listSelectStationName == null)
                    {
                        this.listSelectStationName = this.StationNameList;
                    }
                    else
                    {
                        foreach (string temp in this.StationNameList)
                        {
                            if (!this.listSelectStationName.Contains(temp))
                                this.listSelectStationName.Add(temp);
                        }
                    }

                    if (this.listSelectStationName != null)
                    {
                        // Rebuilds the display text from scratch, so [A,B] becomes A,B with no
                        // leading or trailing comma.
                        this.SelectStationName = "";
                        foreach (string str in this.listSelectStationName)
                        {
                            if (String.IsNullOrEmpty(SelectStationName))
                                this.SelectStationName = str;
                            else
                                this.SelectStationName = SelectStationName + "," + str;
                        }

                    }


                }
                txtStation.Text = this.SelectStationName;
                // Tag carries the code list itself, which is the same value ShowStation copies to
                // the caller's editor.
                txtStation.Tag = this.listSelectStation;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: txtStation is read-only, the Add button (btnSelect) is bound to
        /// btnSelect_Click_1, and txtSelectKey's TextChanged drives the live search. The grid
        /// columns bind to the CODE and NAME fields that the filters and setHasSelect use.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbbStationType = new DevExpress.XtraEditors.LookUpEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSure = new DevExpress.XtraEditors.SimpleButton();
            this.txtSelectKey = new DevExpress.XtraEditors.TextEdit();
            this.lblSelectKey = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtStation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtStation);
            this.groupControl1.Controls.Add(this.btnClear);
            this.groupControl1.Controls.Add(this.btnSelect);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.cbbStationType);
            this.groupControl1.Controls.Add(this.btnCancel);
            this.groupControl1.Controls.Add(this.btnSure);
            this.groupControl1.Controls.Add(this.txtSelectKey);
            this.groupControl1.Controls.Add(this.lblSelectKey);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(597, 122);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "查询条件";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(372, 27);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(101, 31);
            this.btnClear.TabIndex = 8;
            this.btnClear.Text = "清空";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(372, 79);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(101, 31);
            this.btnSelect.TabIndex = 7;
            this.btnSelect.Text = "添加";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click_1);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 87);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "组织机构类型";
            // 
            // cbbStationType
            // 
            this.cbbStationType.Location = new System.Drawing.Point(113, 84);
            this.cbbStationType.Name = "cbbStationType";
            this.cbbStationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbStationType.Size = new System.Drawing.Size(244, 20);
            this.cbbStationType.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(484, 27);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(101, 31);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "关闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(484, 79);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(101, 31);
            this.btnSure.TabIndex = 3;
            this.btnSure.Text = "确认";
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // txtSelectKey
            // 
            this.txtSelectKey.Location = new System.Drawing.Point(113, 58);
            this.txtSelectKey.Name = "txtSelectKey";
            this.txtSelectKey.Size = new System.Drawing.Size(244, 20);
            this.txtSelectKey.TabIndex = 1;
            this.txtSelectKey.TextChanged += new System.EventHandler(this.txtSelectKey_TextChanged);
            // 
            // lblSelectKey
            // 
            this.lblSelectKey.Location = new System.Drawing.Point(40, 61);
            this.lblSelectKey.Name = "lblSelectKey";
            this.lblSelectKey.Size = new System.Drawing.Size(48, 14);
            this.lblSelectKey.TabIndex = 0;
            this.lblSelectKey.Text = "查询条件";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 122);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(597, 445);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStationCode,
            this.colStationName});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // colStationCode
            // 
            this.colStationCode.Caption = "网点编号";
            this.colStationCode.FieldName = "CODE";
            this.colStationCode.Name = "colStationCode";
            this.colStationCode.Visible = true;
            this.colStationCode.VisibleIndex = 0;
            this.colStationCode.Width = 100;
            // 
            // colStationName
            // 
            this.colStationName.Caption = "网点名称";
            this.colStationName.FieldName = "NAME";
            this.colStationName.Name = "colStationName";
            this.colStationName.Visible = true;
            this.colStationName.VisibleIndex = 1;
            this.colStationName.Width = 250;
            // 
            // txtStation
            // 
            this.txtStation.Location = new System.Drawing.Point(113, 32);
            this.txtStation.Name = "txtStation";
            this.txtStation.Properties.ReadOnly = true;
            this.txtStation.Size = new System.Drawing.Size(244, 20);
            this.txtStation.TabIndex = 270;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(40, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 271;
            this.labelControl2.Text = "已选网点";
            // 
            // UcDownStationInnerList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 567);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "UcDownStationInnerList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择下属网点";
            this.Load += new System.EventHandler(this.UcDownStationInnerList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStation.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }


}

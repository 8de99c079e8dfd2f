/*
 * A dialog that lists the sub-department stations under UpStationCode in a grid with a checkbox
 * column, filtered by a typed search key. On load, and on every change to the key, SelectStation
 * queries the stations, filters them, and marks rows whose CODE is already in StationCodeList.
 * Ticking or clearing a checkbox keeps StationCodeList and StationNameList aligned by index. It
 * also rebuilds the "code:name," summary in strStation, which the read-only memo box shows. The
 * Sure and Cancel buttons only set DialogResult, so callers read the lists and summary afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Mdm.Client.Service
{
    public partial class UcCentralizedStationList : FrmBase
    {
        /// <summary>
        /// SelectCheckbox and SelectCheckStation read the checked rows through this field.
        /// </summary>
        private GridCheckMarksSelection selection;
        public string StationCode { get; set; }
        /// <summary>
        /// This list is kept parallel to StationNameList, since the checkbox handler removes from
        /// both at the same index. Codes placed here before loading show as checked rows.
        /// </summary>
        public List<string> StationCodeList { get; set; }
        public string StationName { get; set; }
        public List<string> StationNameList { get; set; }
        /// <summary>
        /// The only shown use is in btnSure_Click, which replaces null or non-positive values with
        /// 1000.
        /// </summary>
        public int? MaxSelectedCount { get; set; }

        /// <summary>
        /// Holds the selection summary as "code:name," entries with a trailing comma, which is
        /// trimmed only when shown. A value set before Load is displayed at startup.
        /// </summary>
        public string strStation = "";

        public UcCentralizedStationList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When this is the empty string, the grid is bound to an empty DataTable and no service
        /// query runs.
        /// </summary>
        public string UpStationCode { get; set; }

        private void UcCentralizedStationList_Load(object sender, EventArgs e)
        {
            // Skipping this at design time keeps the designer from calling the station service.
            if (!DesignMode)
            {
                //设置单元格宽度
                gridView1.IndicatorWidth = 30;
                //初始化页面显示
                SelectStation("", null);
                TxtSelectStationCode.Enabled = false;
                TxtSelectStationCode.Text = strStation;
            }
        }

        /// <summary>
        /// Escapes a search key for a DataView RowFilter LIKE literal. The characters *, %, [ and ]
        /// are each wrapped in brackets so they match literally, and a single quote is doubled. For
        /// example, "5%a'b" becomes "5[%]a''b". Null or empty input is returned unchanged, so the
        /// pattern keeps only its two wildcards.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            var sb = new StringBuilder();
            foreach (var c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Loads the stations under UpStationCode and filters them in memory. It copies the
        /// matching rows into a new table, adds an IsCheck column, ticks the rows already selected,
        /// and binds the result to the grid.
        /// </summary>
        private void SelectStation(string keyValue, string stationType)
        {
            try
            {
                var dataTable = new DataTable();
                if (UpStationCode != "")
                {
                    dataTable = OrgDataService.FindDownStation(UpStationCode);
                    var likeValue = EscapeFilterValue(keyValue);
                    // The key is matched as a substring in any of four columns: CODE, NAME,
                    // PIN_YIN or SIMPLE_PINYIN.
                    var dataSelect = " ( CODE LIKE '%" + likeValue + "%' OR NAME LIKE '%" + likeValue + "%' OR PIN_YIN LIKE '%" + likeValue + "%' OR SIMPLE_PINYIN  LIKE '%" + likeValue + "%') ";
                    // Assigning here replaces whatever was passed in, so the TYPE condition below
                    // always uses SUB_DEPARTMENT.
                    stationType = "SUB_DEPARTMENT"; //只显示部门
                    if (stationType != null && stationType != MdmComBoxHelper.SelectAllValue)
                    {
                        dataSelect = dataSelect + " AND TYPE ='" + stationType + "'";
                    }
                    var dataView = new DataView(dataTable) { RowFilter = dataSelect };
                    // ToTable copies the filtered rows into a separate table, so the IsCheck
                    // column added next is not placed on the table returned by the service.
                    var dtbl = dataView.ToTable();
                    // With a default and no nulls allowed, every row starts with a real false,
                    // which the grid's checkbox column shows as unchecked.
                    var newColum = new DataColumn("IsCheck", typeof(bool)) { AllowDBNull = false, DefaultValue = false }; //标识 
                    dtbl.Columns.Add(newColum);
                    if (StationCodeList != null) {
                        for (var i = 0; i < StationCodeList.Count; i++) {
                            foreach (DataRow row in dtbl.Rows) {
                                if (StationCodeList[i].ToString() == row["CODE"].ToString()) {
                                    // The column converts the string "true" to a bool. The break
                                    // stops at the first row with the matching code, so each
                                    // selected code ticks at most one row.
                                    row["IsCheck"] = "true";
                                    break;
                                }
                            }
                        }
                    }
                    
                    gridControl1.DataSource = dtbl;
                }
                else
                {
                    gridControl1.DataSource = dataTable;
                }
            }
            catch (Exception ex)
            {
                // Any failure in the query or the binding is reported through CommonUI, and the
                // grid keeps its previous data source.
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            var keyValue = txtSelectKey.Text;
            // Surrounding spaces are trimmed so they do not become part of the LIKE pattern.
            if (!string.IsNullOrEmpty(keyValue)) keyValue = keyValue.Trim();
            SelectStation(keyValue, "SUB_DEPARTMENT");
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clearing the text raises TextChanged, which reruns the search with an empty key.
            txtSelectKey.Text = string.Empty;
        }

        /// <summary>
        /// 获取选中
        /// </summary>
        private void SelectCheckbox()
        {
            // Appends each checked row's code and name to StationCode and StationName with commas,
            // then trims the trailing comma. Existing values are not reset first.
            if (selection.SelectedCount > 0)
            {
                for (var i = 0; i < selection.SelectedCount; i++)
                {
                    var row = selection.GetSelectedRow(i) as DataRowView;
                    if (row != null)
                    {
                        var data = row.Row;
                        StationCode = StationCode + data["CODE"] + ",";
                        StationName = StationName + data["NAME"] + ",";
                        
                        foreach (var codestr in StationCodeList)
                        {
                            if (codestr != data["CODE"].ToString()) {
                                StationCodeList.Add(data["CODE"].ToString());
                                StationNameList.Add(data["NAME"].ToString());
                            }
                        }
                    }
                }
                if (!string.IsNullOrEmpty(StationCode))
                    StationCode = StationCode.TrimEnd(',');
                if (!string.IsNullOrEmpty(StationName))
                    StationName = StationName.TrimEnd(',');
            }
        }
        /// <summary>
        /// Starts both lists anew from the checked rows, adding a code only if it is not already
        /// present. StationCode, StationName and strStation are appended to, not reset.
        /// </summary>
        private void SelectCheckStation() {
            try
            {
                if (selection.SelectedCount > 0)
                {
                    StationCodeList = new List<string>();
                    StationNameList = new List<string>();
                    for (var i = 0; i < selection.SelectedCount; i++)
                    {
                        var row = selection.GetSelectedRow(i) as DataRowView;
                        if (row != null)
                        {
                            var data = row.Row;
                            StationCode = StationCode + data["CODE"].ToString() + ",";
                            StationName = StationName + data["NAME"].ToString() + ",";
                            strStation = strStation + data["CODE"].ToString() + ":" + data["NAME"].ToString() + ",";
                            if (StationCodeList.Count > 0)
                            {
                                int count = 0;
                                for (var j = 0; j < StationCodeList.Count; j++)
                                {
                                    if (StationCodeList[j].ToString() == data["CODE"].ToString())
                                        count++;

                                }
                                if(count==0) {
                                    StationCodeList.Add(data["CODE"].ToString());
                                    StationNameList.Add(data["NAME"].ToString());
                                }
                            }
                            else
                            {
                                StationCodeList.Add(data["CODE"].ToString());
                                StationNameList.Add(data["NAME"].ToString());
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(StationCode))
                        StationCode = StationCode.TrimEnd(',');
                    if (!string.IsNullOrEmpty(StationName))
                        StationName = StationName.TrimEnd(',');
                }
                // The memo box is refreshed even when nothing is checked, showing the current
                // summary.
                TxtSelectStationCode.Text = strStation.TrimEnd(',');
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // A missing or non-positive limit is replaced by 1000 before the dialog closes with
            // OK.
            if (MaxSelectedCount == null || MaxSelectedCount <= 0)
            {
                MaxSelectedCount = 1000;
            }

            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Each keystroke reruns the full query, including the call to the station service.
        /// </summary>
        private void txtSelectKey_TextChanged(object sender, EventArgs e)
        {
            btnSelect_Click(null, new EventArgs());
        }

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Draws the row number in the indicator column, whose width of 30 is set in Load.
            GridViewHelper.AddRowNumber(gridView1, e);
        }

        /// <summary>
        /// This property is declared without new, so it hides the inherited DesignMode inside this
        /// class. It reports design time when LicenseManager says so, or when the process name
        /// compares equal to DEVENV after upper-casing.
        /// </summary>
        protected bool DesignMode
        {
            get
            {
                var blnDesignMode = false;
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                {
                    blnDesignMode = true;
                }
                else if (Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))
                {
                    blnDesignMode = true;
                }

                return blnDesignMode;
            }
        }
         
        /// <summary>
        /// The focused row is taken as the row whose checkbox changed. A tick adds the code and
        /// name if the code is absent, creating both lists when null, and appends to strStation.
        /// Clearing a tick removes the entry and rebuilds strStation from the lists. For example,
        /// with codes [A, B] and names [Na, Nb], clearing A leaves [B] and the memo shows "B:Nb".
        /// </summary>
        private void repositoryItemCheckEdit1_EditValueChanged(object sender, EventArgs e)
        {
            var checkEdit = sender as DevExpress.XtraEditors.CheckEdit;
            var row = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (checkEdit.Checked)
            {
                int count = 0;
                if (StationCodeList != null)
                {
                    //判断是否是已经被被选择获取
                    for (var i = 0; i < StationCodeList.Count; i++)
                    {
                        if (StationCodeList[i].ToString() == row["CODE"].ToString())
                        {
                            count++;
                            break;
                        }
                    }
                }
                else {
                    StationCodeList = new List<string>();
                    StationNameList = new List<string>();
                }
               

                // A count of zero means the code is new, which keeps duplicates out of both lists.
                if (count == 0)
                {
                    StationCodeList.Add(row["CODE"].ToString());
                    StationNameList.Add(row["NAME"].ToString());
                    this.strStation = strStation + row["CODE"].ToString() + ":" + row["NAME"].ToString()+",";
                }
            }
            else
            {
                //判断是否是已经被被选择获取
                int count = 0;
                for (var i = 0; i < StationCodeList.Count; i++)
                {
                    if (StationCodeList[i].ToString() == row["CODE"].ToString())
                    {
                        count++;
                        break;
                    }
                }

                if (count > 0)
                {
                    // The code and name are removed at the position of the code. The summary is then rebuilt from
                    // both lists by index, so the two lists must keep the same length and order.
                    var index = StationCodeList.IndexOf(row["CODE"].ToString());
                    StationCodeList.RemoveAt(index);
                    StationNameList.RemoveAt(index);
                    this.strStation = "";
                    if (StationCodeList != null)
                    {
                        for (var i = 0; i < StationCodeList.Count; i++)
                        {
                            this.strStation = strStation + StationCodeList[i].ToString() + ":" + StationNameList[i].ToString() + ",";
                        }
                    }
                }
            }
            // Only the trailing comma is removed for display. strStation keeps it, so the next
            // append still gets a separator.
            TxtSelectStationCode.Text = this.strStation.TrimEnd(',');
        }
    }
}

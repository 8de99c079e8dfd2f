/*
 * Lets the user check one or more stations in a modal grid form and returns the choice through
 * StationName, StationCode and the two lists. Load sets up the grid and check-mark selection and
 * fills it from OrgDataService.FindOrg. Each search reloads that table, filters it by key and
 * type, and rebinds a copy. Confirm enforces the selection limit, collects the checked rows and
 * closes with OK. The static ShowStation helpers open the form and copy the result into an editor.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using NORRAREL.Framework.Client.CoreManager;
using C5.Common.Client;
using DevExpress.XtraEditors;

namespace C5.Mdm.Client.Service.Controls
{
    public partial class UcAllStationList : DevExpress.XtraEditors.XtraForm
    {

        #region 属性
        public string StationCode { get; set; }

        /// <summary>
        /// 网点编码列表
        /// </summary>
        public System.Collections.Generic.List<string> StationCodeList { get; set; }

        public string StationName { get; set; }
        /// <summary>
        /// 网点名称列表
        /// </summary>
        public System.Collections.Generic.List<string> StationNameList { get; set; }

        //选择网点的最多数量
        public int? MaxSelectedCount { get; set; }
        #endregion

        /// <summary>
        /// Created in Load; the search, collect and confirm methods read it, so they rely on Load
        /// having run outside design mode.
        /// </summary>
        GridCheckMarksSelection selection;

        public UcAllStationList()
        {
            InitializeComponent();
        }

        #region 页面初始化加载
        private void UcAllStationList_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                //设置GridView只读效果
                NORRAREL.Framework.Client.CoreManager.GridViewHelper.Readonly(this.gridView1);

                #region //网格样式
                this.gridView1.OptionsView.EnableAppearanceEvenRow = false;
                this.gridView1.OptionsView.EnableAppearanceOddRow = false;
                #endregion

                selection = new GridCheckMarksSelection(gridView1);
                selection.CheckMarkColumn.VisibleIndex = 0;//设置COLUMN的位置
                // Widens the row header so the numbers drawn by gridView1_CustomDrawRowIndicator
                // fit.
                this.gridView1.IndicatorWidth = 30;//设置行号列的宽度

                // An empty key and null type list all rows before the type lookup is filled.
                SelectStation("",null);
                //网点类型
                MdmComBoxHelper.InitStationTypeLookUpEdit(this.cbbStationType);
            }

        }
        #endregion

        #region 方法
        /// <summary>
        /// 查询组织机构
        /// </summary>
        private void SelectStation(string keyValue, string stationType)
        {
            try
            {
                // The table is fetched again on every search rather than cached.
                DataTable dt = OrgDataService.FindOrg();

                //网格过滤
                string strWhere = @" ( CODE LIKE '%" + keyValue + @"%' OR NAME LIKE '%" + keyValue + @"%' OR PIN_YIN LIKE '%" + keyValue + @"%' OR SIMPLE_PINYIN  LIKE '%" + keyValue + @"%') ";

                // A null type or the select-all value adds no type condition; any other type is
                // quoted into the filter as given.
                if (stationType != null && stationType != MdmComBoxHelper.SelectAllValue)
                {
                    strWhere += " AND TYPE ='" + stationType + "'";
                }

                DataView dv = new DataView(dt);
                dv.RowFilter = strWhere;

                this.gridControl1.DataSource = dv.ToTable();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion

        #region 事件
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Check marks are cleared first because the grid is about to be bound to new rows.
            selection.ClearSelection();

            string keyValue = this.txtSelectKey.Text;
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim().Replace("'", "''");
            }
            // EditValue is converted with ToString, so the lookup must already hold a value when a
            // search runs.
            SelectStation(keyValue, this.cbbStationType.EditValue.ToString());
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Emptying a non-empty box fires TextChanged, which runs a search before the type
            // index is reset below.
            this.txtSelectKey.Text = string.Empty;
            this.cbbStationType.ItemIndex = 0;
        }

        private void SelectCheckbox()
        {
            if (selection.SelectedCount > 0)
            {
                // The lists are rebuilt on each call, while StationCode and StationName are
                // appended to whatever they already held.
                StationCodeList = new System.Collections.Generic.List<string>();
                StationNameList = new System.Collections.Generic.List<string>();

                for (int i = 0; i < selection.SelectedCount; i++)
                {
                    DataRowView drv = selection.GetSelectedRow(i) as DataRowView;
                    if (drv != null)
                    {
                        DataRow dr = drv.Row;
                        StationCode += dr["CODE"] + ",";
                        StationName += dr["NAME"] + ",";

                        StationCodeList.Add(dr["CODE"].ToString());
                        StationNameList.Add(dr["NAME"].ToString());
                    }
                }
                //去掉最后一个逗号
                if (!String.IsNullOrEmpty(StationCode))
                {
                    // Trims the trailing separator: rows A1 and B2 give "A1,B2," and then "A1,B2".
                    StationCode = StationCode.TrimEnd(',');
                }
                if (!String.IsNullOrEmpty(StationName))
                {
                    StationName = StationName.TrimEnd(',');
                }
            }
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            if (MaxSelectedCount == null || MaxSelectedCount <= 0)
            {
                // An unset or non-positive limit falls back to 50, and that value is stored back
                // into the property.
                MaxSelectedCount = 50;
            }
            if (selection.SelectedCount > MaxSelectedCount)
            {
                // Too many check marks keep the form open with a notice, and nothing is collected.
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("您选择的网点太多，最多可选择" + MaxSelectedCount + "个网点.");
                return;
            }
            SelectCheckbox();

            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void txtSelectKey_TextChanged(object sender, EventArgs e)
        {
            // Each text change reruns the full search, so typing refreshes the grid without
            // pressing the search button.
            this.btnSelect_Click(null, new EventArgs());
        }

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            NORRAREL.Framework.Client.CoreManager.GridViewHelper.AddRowNumber(this.gridView1, e);
        }

        /// <summary>
        /// 选择网点
        /// </summary>
        /// <param name="memoEdit"></param>
        public static void ShowStation(MemoEdit memoEdit)
        {
              
            using (UcAllStationList form = new UcAllStationList())
            {
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                {
                    // Text gets the comma-joined names and Tag gets the code list; on cancel the
                    // editor is left untouched.
                    memoEdit.Text = form.StationName;
                    memoEdit.Tag = form.StationCodeList;
                }
            }
        }


        public static void ShowStation(TextEdit textEdit)
        {

            using (UcAllStationList form = new UcAllStationList())
            {
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                {
                    textEdit.Text = form.StationName;
                    textEdit.Tag = form.StationCodeList;
                }
            }
        }
        #endregion

        #region 判断是否是设计模式

        /// <summary>
        /// Hides the base DesignMode with a check that also counts a process named devenv as design
        /// time, so Load skips grid setup and data access inside the designer.
        /// </summary>
        protected bool DesignMode
        {
            get
            {
                bool IsInDesignMode = false;

                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                {
                    IsInDesignMode = true;
                }
                else if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))
                {
                    IsInDesignMode = true;
                }

                return IsInDesignMode;
            }
        }
        #endregion
    }
}

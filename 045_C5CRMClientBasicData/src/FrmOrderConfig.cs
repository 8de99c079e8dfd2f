/*
 * A maintenance screen for the rows of T_CRM_ELEMENT_ORDERCONFIG. Each row links a province and a
 * type to an accepting station and user. On load, the form sets the query and table settings,
 * fills the province and type filters, and loads the province and station lookups used inside grid
 * cells. Searching runs Fill, which adds the filter clauses from SetParameter to the base query
 * and runs it over WCF. New rows are stamped with the creating user by InitNewRow, and Update
 * saves them with a check on ProvinceId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using C5.CRM.Client.Common.AutoComplete;
using C5.CRM.Common.Utils;
using NORRAREL.Framework.Client.DataAccess.Duties;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using C5.Common.Client;
using static NORRAREL.SecurityCenter.Core.AuthManager;
using C5.Mdm.Client.Service;
using C5.Common;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility.ToolHelper;

namespace C5.CRM.Client.BasicData
{
    [View("/BasicData/FrmOrderConfig")]
    public partial class FrmOrderConfig : FrmSimpleDataBase
    {
        /// <summary>
        /// One shared helper turns ParameterInfo lists into parameter arrays, both for the query in
        /// Fill and for the insert in Update.
        /// </summary>
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();
        public FrmOrderConfig()
        {
            InitializeComponent();

            // This must follow InitializeComponent, because gridControl1 and gridView1 are null
            // until it has run.
            GridControl = gridControl1;
            GridView = gridView1;

        }

        private void FrmOrderConfig_Load(object sender, EventArgs e)
        {
            // The query keeps only rows with DeleteTag = 0. Its WHERE clause must stay, since
            // SetParameter appends text that begins with " AND".
            SelectCommandString = @"Select ID,PROVINCEID, PROVINCENAME,TYPE, ACCEPTSTATIONCODE, ACCEPTSTATIONNAME, ACCEPTUSERCODE, ACCEPTUSERNAME, CREATETIME, CREATEUSERCODE, CREATEUSERNAME, CREATESTATIONCODE, UPDATEUSERCODE, UPDATEUSERNAME, UPDATESTATIONCODE, UPDATETIME, DELETETAG, REMARK from T_CRM_ELEMENT_ORDERCONFIG where DeleteTag = 0";
            DefalutAddColumn = "ProvinceId";
            DefalutEditColumn = "ProvinceId";
            TableName = "T_CRM_ELEMENT_ORDERCONFIG";
            gridControl1.DataSource = bindingSource1;

            MdmAutoCompleteHelper.InitProvinceAutoComplete(atxtProv);
            // The filter box and the grid cell editor are bound to the same Types enum, so a
            // filter value and a cell value mean the same type.
            EnumBindHelper.InitLookUpEdit(txtType, typeof(Types));
            EnumBindHelper.InitRepositoryItemLookUpEdit(LookUpEditType, typeof(Types));

            BindProvinceCodeByGrid();
            BindStationCodeByGrid();
        }

        private void atxtProv_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                // Triggers are off while Text is set so the popup does not open again. Tag is set
                // after Text, so if changing Text raised EditValueChanged and cleared Tag, the
                // picked code is still stored.
                atxtProv.TriggersEnabled = false;
                atxtProv.Text = view["Name"] as string;
                atxtProv.Tag = view["Code"] as string;
                atxtProv.TriggersEnabled = true;
            }
        }

        private void BindProvinceCodeByGrid()
        {
            // Only provinces whose ISDELETE is false are offered. If none are left, ToDataTable
            // returns null and the editor has no rows.
            DataRow[] drs = DistrictService.FindProvince().Select("ISDELETE=false");
            SearchLookUpEditProv.DataSource = ToDataTable(drs);
            // Display and value are both Code, so the cell shows the code. The name reaches
            // ProvinceName through SearchLookUpEditProv_EditValueChanged.
            SearchLookUpEditProv.DisplayMember = "Code";
            SearchLookUpEditProv.ValueMember = "Code";
            GridColumn colCode = SearchLookUpEditProvView.Columns.AddField("Code");
            colCode.VisibleIndex = 0;
            colCode.Caption = "省份";
            GridColumn colName = SearchLookUpEditProvView.Columns.AddField("Name");
            colName.VisibleIndex = 1;
            colName.Caption = "省份";
            SearchLookUpEditProv.NullText = "";
            SearchLookUpEditProv.ShowClearButton = false;
        }

        private void BindStationCodeByGrid()
        {
            // Select() with no filter takes every org row.
            DataRow[] drs = OrgDataService.FindOrg().Select();
            SearchLookUpEditStation.DataSource = ToDataTable(drs);
            SearchLookUpEditStation.DisplayMember = "Code";
            SearchLookUpEditStation.ValueMember = "Code";
            GridColumn colCode = repositoryItemSearchLookUpEdit1View.Columns.AddField("Code");
            colCode.VisibleIndex = 0;
            colCode.Caption = "部门编号";
            GridColumn colName = repositoryItemSearchLookUpEdit1View.Columns.AddField("Name");
            colName.VisibleIndex = 1;
            colName.Caption = "部门名称";
            SearchLookUpEditStation.NullText = "";
            SearchLookUpEditStation.ShowClearButton = false;
        }

        /// <summary>
        /// Copies an array of rows into a new table. Clone copies only the schema, then ImportRow
        /// copies each row, so three rows give a table with three rows. A null or empty array gives
        /// null.
        /// </summary>
        private DataTable ToDataTable(DataRow[] drs)
        {
            if (drs == null || drs.Length == 0)
            {
                return null;
            }
            DataTable dt = drs[0].Table.Clone();
            foreach (DataRow dr in drs)
            {
                dt.ImportRow(dr);
            }
            return dt;
        }

        private void SearchLookUpEditProv_EditValueChanged(object sender, EventArgs e)
        {
            // The name comes from the popup's focused row, which is the item just picked, and goes
            // into the read-only ProvinceName column of the grid row in focus. Focus then moves to
            // the Type cell of the same row.
            DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            DevExpress.XtraEditors.SearchLookUpEdit current = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            DataRowView dataRowView = (DataRowView)current.Properties.View.GetFocusedRow();
            dr["ProvinceName"] = dataRowView["Name"];
            ColumnView view = gridControl1.FocusedView as ColumnView;
            if (view != null)
            {
                GridColumn column = view.Columns["Type"];
                if (column != null)
                {
                    view.FocusedColumn = column;
                    view.FocusedRowHandle = gridView1.FocusedRowHandle;
                }
            }
        }

        private void SearchLookUpEditStation_EditValueChanged(object sender, EventArgs e)
        {
            DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            DevExpress.XtraEditors.SearchLookUpEdit current = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            DataRowView dataRowView = (DataRowView)current.Properties.View.GetFocusedRow();
            // This copies the station name into the read-only AcceptStationName column, then moves
            // focus to AcceptUserCode.
            dr["AcceptStationName"] = dataRowView["Name"];
            ColumnView view = gridControl1.FocusedView as ColumnView;
            if (view != null)
            {
                GridColumn column = view.Columns["AcceptUserCode"];
                if (column != null)
                {
                    view.FocusedColumn = column;
                    view.FocusedRowHandle = gridView1.FocusedRowHandle;
                }
            }
        }

        protected override void SetParameter(ref string sWhere)
        {
            base.SetParameter(ref sWhere);
            if (!string.IsNullOrEmpty(atxtProv.Text))
            {
                sWhere += " AND PROVINCEID = :ProvinceId";
                // The value is Tag, not Text. Tag holds the code of the last picked province and
                // is cleared by any later edit of the box.
                ParameterInfos.Add(new ParameterInfo("ProvinceId", atxtProv.Tag));
            }
            // Types are bound from an enum, and reset puts -1 here to mean "all types". A null
            // EditValue, from a box never set, is treated as all types too.
            if (txtType.EditValue != null && Convert.ToInt32(txtType.EditValue) > -1)
            {
                sWhere += " AND Type = :Type";
                ParameterInfos.Add(new ParameterInfo("Type", txtType.EditValue));
            }
            // ORDER BY must be added last, after every AND clause.
            sWhere += " ORDER BY PROVINCEID";
        }


        protected override void InitNewRow(DataRowView dataRow)
        {
            base.InitNewRow(dataRow);
            // The creator's login, name and station and the system time are stamped on each new
            // row. DeleteTag is set to 0 so the row matches the base query when reloaded.
            dataRow["CREATEUSERCODE"] = AuthUserInfo.LoginName;
            dataRow["CREATEUSERNAME"] = AuthUserInfo.UserName;
            dataRow["CREATESTATIONCODE"] = AuthUserInfo.StationId;
            dataRow["CREATETIME"] = CoreTime.SystemTime;
            dataRow["DELETETAG"] = 0;
        }

        public override DataSet Fill()
        {
            string selectSql = SelectCommandString;
            string where = string.Empty;
            SetParameter(ref where);
            // For example, with a province picked and a type above -1, the text becomes "...where
            // DeleteTag = 0 AND PROVINCEID = :ProvinceId AND Type = :Type ORDER BY PROVINCEID".
            selectSql += where;
            DataSet ds = WcfDataAccessHelper.ExecuteDataset(selectSql, "DATA_SOURCE", new string[] { TableName }, CommandType.Text, 0, ParamHelper.ToParameterArray(ParameterInfos), ModuleName.CRM);
            return ds;
        }

        protected override int Update(DataSet dataset, string tableName, string seq)
        {
            DatabaseAccessHelper accessHelper = new DatabaseAccessHelper();
            dataset = accessHelper.GetConstantValue(dataset);
            // The insert SQL is built from the first row, so the first table needs at least one
            // row. seq supplies the Id column.
            BatchParamInfo bpi = accessHelper.GetInsertNoValue(dataset.Tables[0].Rows[0], tableName, seq, "Id");
            DataAdapterInfo info = new DataAdapterInfo() { Build = true, SelectSql = SelectCommandString, InsertSql = bpi.SqlString, InsertParameters = ParamHelper.ToParameterArray(bpi.ParameterList) };
            dataset.Tables[0].TableName = "Table";
            IList<string> cols = new List<string> { "ProvinceId" };
            // Check infos are built on ProvinceId.
            info.CheckInfos = GetCheck(dataset, cols);
            try
            {
                return WcfDataAccessHelper.UpdateDataset("DATA_SOURCE", info, dataset, ModuleName.CRM);
            }
            catch (Exception ex)
            {
                // A failed save is shown through CommonUI and reported as 0 rows updated.
                CommonUI.HandleUIException(ex);
                return 0;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // -1 means all types in SetParameter. Reset clears the filters but does not reload the
            // grid.
            txtType.EditValue = -1;
            atxtProv.Text = null;
        }

        /// <summary>
        /// 清除TAG值
        /// </summary>
        private void atxtProv_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit clears the stored code, so typed text that is not picked from the list
            // leaves Tag null.
            atxtProv.Tag = null;
        }
    }
}

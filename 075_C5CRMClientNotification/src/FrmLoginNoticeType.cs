/*
 * Maintains the login-notice configuration table T_SYSADM_LOGINNOTICECONFIG in a grid built on
 * FrmSimpleDataBase. The load handler sets the select SQL, table name and default columns the base
 * class works with, and fills the lookup for the screen-type column. Searching goes through
 * BindData, which reaches the SetParameter override to append an optional prefix filter. Saving
 * reaches CheckRowData and Update, which builds an insert statement from the first changed row and
 * sends the dataset through WcfDataAccessHelper. New grid rows are stamped with the current user
 * and time.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using C5.CRM.Client.Common;
using DevExpress.XtraGrid.Views.Grid;

namespace C5.CRM.Client.Notification
{
    /// <summary>
    /// 登录公告类型配置
    /// </summary>
    [View("/Notification/FrmLoginNoticeType")]
    public partial class FrmLoginNoticeType : FrmSimpleDataBase
    {
        /// <summary>
        /// 参数帮助信息
        /// </summary>
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmLoginNoticeType()
        {
            InitializeComponent();
            // The base class works against these GridControl and GridView properties, so they are
            // set right after InitializeComponent creates the controls.
            GridControl = gcLoginNoticeTypeConfig;
            GridView = gridView1;
        }

        /// <summary>
        /// 窗口加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmLoginNoticeType_Load(object sender, EventArgs e)
        {
            // The trailing "WHERE 1=1" lets SetParameter append each condition with " AND ..."
            // without checking whether it is the first.
            SelectCommandString = "SELECT a.LOGINNOTICECONFIGTYPE,a.LOGINNOTICECONFIGID,a.CREATEUSER,a.CREATETIME,a.PATH,a.NOTICESYSTEMTYPE FROM T_SYSADM_LOGINNOTICECONFIG a  WHERE 1=1 ";
            DefalutAddColumn = "LOGINNOTICECONFIGTYPE";
            DefalutEditColumn = "LOGINNOTICECONFIGTYPE";
            TableName = "T_SYSADM_LOGINNOTICECONFIG";
            // The lookup is filled before the grid is bound, so PATH values can show their names
            // instead of raw paths.
            InitLookUpEditNotice();
            // 绑定数据
            gcLoginNoticeTypeConfig.DataSource = bindingSource1;
        }

        /// <summary>
        /// 初始化登录公告画面跳转选择数据绑定
        /// </summary>
        private void InitLookUpEditNotice()
        {
            // Fixed two-row table: the stored PATH value comes from the Path column and users see
            // PathName, so "/PackBill/FrmLoginNotice" is shown with its PathName text.
            var table = new DataTable();
            table.Columns.Add("Path", typeof(string));
            table.Columns.Add("PathName", typeof(string));
            table.Rows.Add("/PackBill/FrmLoginNotice", "包裹单录入");
            table.Rows.Add("/QueryTransform/FrmLoginNotice", "查询下传");
            gcbbPath.DataSource = table;
            gcbbPath.ValueMember = "Path";
            gcbbPath.DisplayMember = "PathName";
            gcbbPath.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PathName", "画面类型"));
        }

        /// <summary>
        /// 设置查询参数
        /// </summary>
        /// <param name="sWhere"></param>
        protected override void SetParameter(ref string sWhere)
        {
            base.SetParameter(ref sWhere);
            #region 查询条件
            // An empty or all-space filter adds no condition, so the query keeps only the base
            // class's conditions.
            if (!string.IsNullOrEmpty(txtLoginNoticeType.Text.Trim()))
            {
                sWhere += " AND a.LOGINNOTICECONFIGTYPE LIKE :LoginNoticeConfigType ";
                // The trailing "%" makes this a prefix match: typing "AB" matches names starting
                // with "AB".
                ParameterInfos.Add(new ParameterInfo("LOGINNOTICECONFIGTYPE", txtLoginNoticeType.Text.Trim() + "%"));
            }
            #endregion
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="dataset"></param>
        /// <param name="sTableName"></param>
        /// <param name="sSeq"></param>
        /// <returns></returns>
        protected override int Update(DataSet dataset, string sTableName, string sSeq)
        {
            var helper = new C5.Common.Client.DatabaseAccessHelper();
            dataset = helper.GetConstantValue(dataset);
            // Only the first row of the changed table is used to build the insert SQL;
            // LOGINNOTICECONFIGID is passed as the key column alongside sSeq.
            BatchParamInfo insertinfo = helper.GetInsertNoValue(dataset.Tables[0].Rows[0], sTableName, sSeq, "LOGINNOTICECONFIGID");
            var sql = new DataAdapterInfo
            {
                Build = true,
                SelectSql = SelectCommandString,
                InsertSql = insertinfo.SqlString,
                InsertParameters = ParamHelper.ToParameterArray(insertinfo.ParameterList)
            };
            // Name and screen type are the two columns handed to GetCheck to build the check infos
            // sent with the save.
            var strNames = new List<string>()
            {
              "LOGINNOTICECONFIGTYPE","PATH"
            };
            // The table is renamed to the database table name before GetCheck and the save, so
            // both see that name instead of whatever name the dataset carried.
            dataset.Tables[0].TableName = "T_SYSADM_LOGINNOTICECONFIG";
            sql.CheckInfos = GetCheck(dataset, strNames);
            return CRM.Client.Common.WcfDataAccessHelper.UpdateDataset(C5.Common.DataBaseName.CRM, sql, dataset);

        }

        /// <summary>
        /// 单行数据错误提示
        /// </summary>
        /// <param name="dsChange"></param>
        /// <returns></returns>
        protected override string CheckRowData(DataSet dsChange)
        {
            var returnResult = string.Empty;
            string column = string.Empty;
            DataRow row = dsChange.Tables[0].Rows[0];
            // Deleted rows are skipped; their current field values cannot be read through the row
            // indexer in the Deleted state.
            if (row.RowState == DataRowState.Deleted)//如果是删除则不检查
            {
                return returnResult;
            }
            string strLoginNoticeType = row["LOGINNOTICECONFIGTYPE"].ToString();//登录公告配置类型
            string temp = string.Empty;
            if (!ValidationHelper.ValidateString(strLoginNoticeType, 50, ref temp))
            {
                // Only the first failing column is kept, so when both fail, focus goes to
                // LOGINNOTICECONFIGTYPE while both messages are still returned.
                column += string.IsNullOrEmpty(column) ? "LOGINNOTICECONFIGTYPE" : "";
                returnResult += "配置名称" + temp + Environment.NewLine;
            }
            if (!ValidationHelper.ValidateStringCanSpecial(row["PATH"].ToString(), 100, ref temp))
            {
                column += string.IsNullOrEmpty(column) ? "PATH" : "";
                returnResult += "画面类型" + temp + Environment.NewLine;
            }
            // Moves focus to the failing cell and opens its editor so the user can correct it in
            // place.
            gridView1.FocusedColumn = gridView1.Columns[column];
            gridView1.ShowEditor();
            return returnResult;
        }

        /// <summary>
        /// 重置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            txtLoginNoticeType.Text = string.Empty;
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 新增行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            var view = (GridView)sender;
            DataRowView addNewRow = (DataRowView)view.GetRow(e.RowHandle);
            // Create user and time are filled here because those columns are read-only in the
            // grid.
            addNewRow["CREATEUSER"] = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.UserName;
            addNewRow["CREATETIME"] = CoreTime.SystemTime;
        }

        /// <summary>
        /// 触发搜索按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLoginNoticeType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Pressing Enter in the filter box runs the same search as the button.
                btnSearch_Click(null, new EventArgs());
            }
        }
    }
}

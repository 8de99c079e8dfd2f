/*
 * Edits the connection settings of the local database that this module uses. On load it fills the
 * text boxes from ExpBaseSettings, and the read-config button fills them instead from the general
 * BaseSettings. The save button first checks that no field is empty, then opens a test SQL Server
 * connection. After an optional confirmation it writes the values back to ExpBaseSettings and
 * registers a data source named "ytodb". It then creates the table T_C5_INPUT_SEGMENT through that
 * data source when it is absent, and finally raises DobtnEnbleEvent.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Core;
using C5.Framework.Client.Controls;
using NORRAREL.Framework.Client.CoreManager;
using C5.Framework.Client.Core;
using System.Data.SqlClient;
using C5.Client.Framework.BaseConfig;
using NORRAREL.Framework.Client.BaseConfig;
using Smart.Data;
using Smart.Data.DbConfig;
using Smart.Data.DbUtilities;
using Dapper.Data;
using C5.Common;

namespace C5.Exp.Client.SegmentInput.UserControl
{
    /// <summary>
    /// Description:表达客户端DB连接配置
    /// </summary>
    public partial class UcExpDatabaseConfig : UcBaseControl
    {
        /// <summary>
        /// Optional callback that OnDobtnEnbleEvent calls with a null argument, only at the end of
        /// a successful SetLocalDbConfig.
        /// </summary>
        public Action<object> DobtnEnbleEvent;
        #region 方法
        /// <summary>
        /// 构建
        /// </summary>
        public UcExpDatabaseConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks for null first, so a control with no subscriber saves without error.
        /// </summary>
        private void OnDobtnEnbleEvent(object obj)
        {
            if (DobtnEnbleEvent!=null)
            {
                DobtnEnbleEvent(obj);
            }
        }

        /// <summary>
        /// 显示加载
        /// </summary> 
        private void UcExpDatabaseConfig_Load(object sender, EventArgs e)
        {
            // Skipped at design time, so the designer never reads the settings store.
            if (!DesignMode)
            {
                this.txtAddress.Text = ExpBaseSettings.Instance().GetString("DatabaseAddress");
                this.txtInstanceName.Text = ExpBaseSettings.Instance().GetString("DatabaseInstanceName");
                this.txtPassword.Text = ExpBaseSettings.Instance().GetString("DatabasePassword");
                this.txtUserName.Text = ExpBaseSettings.Instance().GetString("DatabaseUser");
                string dbtype = ExpBaseSettings.Instance().GetString("DatabaseType");
                // The stored type is matched by lowercase substring. The "SqlServer" written by
                // SetLocalDbConfig selects item 0 and "MySql" selects item 1. Any other text
                // leaves the designer default "SqlServer2008" in place.
                if (dbtype.ToLower().Contains("sqlserver"))
                {
                    this.cbbDbType.SelectedIndex = 0;
                }
                else if (dbtype.ToLower().Contains("mysql"))
                {
                    this.cbbDbType.SelectedIndex = 1;
                }
            }
        }

        /// <summary>
        /// 测试并保存
        /// </summary>  
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The four checks run in order and stop at the first empty field. Text made only
                // of spaces passes, because IsNullOrEmpty does not trim.
                if (string.IsNullOrEmpty(this.txtAddress.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请输入数据库地址");
                    return;
                }
                if (string.IsNullOrEmpty(this.txtUserName.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请输入用户名");
                    return;
                }
                if (string.IsNullOrEmpty(this.txtPassword.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请输入密码");
                    return;
                }
                if (string.IsNullOrEmpty(this.txtInstanceName.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请输入数据库名");
                    return;
                }
                #region sqlserver测试连接
                // A SQL Server connection test runs whatever the combo box shows. When it fails,
                // CheckSqlService has already shown the error and nothing is saved.
                if (CheckSqlService())
                {
                    // The match is case-sensitive, so a name such as "YTODB" also asks for
                    // confirmation. Answering anything but Yes leaves every setting unchanged.
                    if (!this.txtInstanceName.Text.Contains("ytodb"))
                    {
                        if (CommonUI.ShowQuestionMessageBox("您确定配置的是子系统的本地库？") == DialogResult.Yes)
                        {
                            SetLocalDbConfig();
                        }
                    }
                    else//ytodb配置
                    {
                        SetLocalDbConfig();
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Catches exceptions from the checks, the test and all of SetLocalDbConfig,
                // including failures to write settings or to save the data source.
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// Saves in a fixed order: module settings, then the "ytodb" data source, then the table
        /// check, then the success message and callback. The stored values have only trailing
        /// spaces trimmed.
        /// </summary>
        public void SetLocalDbConfig()
        {
            ExpBaseSettings.Instance().SetValue("DatabaseAddress", this.txtAddress.Text.TrimEnd());
            ExpBaseSettings.Instance().SetValue("DatabaseInstanceName", this.txtInstanceName.Text.TrimEnd());
            ExpBaseSettings.Instance().SetValue("DatabasePassword", this.txtPassword.Text.TrimEnd());
            ExpBaseSettings.Instance().SetValue("DatabaseUser", this.txtUserName.Text.TrimEnd());
            // Any selection other than index 1, including no selection (-1), is saved as SQL
            // Server.
            string dbtype = "SqlServer";
            string providertype = "sqlServer2.0";
            if (cbbDbType.SelectedIndex == 1)
            {
                dbtype = "MySql";
                providertype = "MySql";
            }
            ExpBaseSettings.Instance().SetValue("DatabaseType", dbtype);
            ExpBaseSettings.Instance().SetValue("DatabaseProviderType", providertype);
            // Write runs after all six SetValue calls, so the module settings are persisted
            // together.
            ExpBaseSettings.Instance().Write();
            //此处不仅仅配置ytodb，还需要配置的库（mdm,hr,res,cc....）目前暂时只设置ytodb库（表达子系统目前只需要ytodb库）
            DataSource ds = new DataSource()
            {
                DataSourceName = "ytodb",
                DbProvider = DbProviderType.SQLServer2008,
                IsConnEncrypt = true,
                ConnectionString = string.Format("Data source={0};database={1};user id={2};password={3};pooling=false",
                                                 this.txtAddress.Text.Trim(),
                                                 this.txtInstanceName.Text.TrimEnd(),
                                                 this.txtUserName.Text.TrimEnd(),
                                                 this.txtPassword.Text.TrimEnd()),
                DbPath = "",
                UsePool = true,
                MaxPoolSize = 100,
                MinPoolSize = 1,
                ConnectTimeout = 50000
            };
            // The registered data source always uses the SQLServer2008 provider, even when the
            // settings above were saved as MySql.
            DbConfigs.SaveDataSource(ds);
            // Runs after SaveDataSource, because InsertSegmentTable opens its helper by the same
            // name "ytodb".
            InsertSegmentTable();
            CommonUI.ShowNoticeMessageBox("测试并保存成功");
            // Reached only when no exception was thrown earlier. Errors inside InsertSegmentTable
            // are logged rather than thrown, so they do not stop the success message or this
            // callback.
            OnDobtnEnbleEvent(null);
        }

        /// <summary>
        /// 如果表T_C5_INPUT_SEGMENT不存在则创建
        /// </summary>
        public void InsertSegmentTable()
        {
            IDbHelper db = null;
            // Gets a helper by data-source name, not from the text boxes.
            db = DbHelperFactory.CreateDbHelper("ytodb");
            // Looks in the SQL Server catalog view sysobjects for a user table (type 'U') with
            // this exact name.
            var segmentCheckSql = "select * from  sysobjects where name ='T_C5_INPUT_SEGMENT' and type ='U' ";
            try
            {
                DataTable dt = db.ExecuteDataSet(CommandType.Text, segmentCheckSql).Tables[0];
                // Zero rows in the first result table means the table does not exist yet. When it
                // already exists nothing is changed, even if its columns differ from the
                // definition below.
                if (dt.Rows.Count <= 0)
                {
                    // Every column is nullable except ID, a varchar(50) that is the clustered
                    // primary key.
                    var createTableSql =
                        "CREATE TABLE T_C5_INPUT_SEGMENT(" +
                        "[ID] [varchar](50) NOT NULL," +
                        "[WAYBILL_NO] [varchar](50) NULL,[SEND_PROV_CODE] [varchar](50) NULL," +
                        "[SEND_PROV] [varchar](100) NULL,[SEND_CITY_CODE] [varchar](50) NULL," +
                        "[SEND_CITY] [varchar](100) NULL,[SEND_TOWN_CODE] [varchar](50) NULL," +
                        "[SEND_TOWN] [varchar](100) NULL,[SEND_APP] [varchar](200) NULL," +
                        "[RECEIVE_PROV_CODE] [varchar](50) NULL,[RECEIVE_PROV] [varchar](100) NULL," +
                        "[RECEIVE_CITY_CODE] [varchar](50) NULL,[RECEIVE_CITY] [varchar](100) NULL," +
                        "[RECEIVE_TOWN_CODE] [varchar](50) NULL,[RECEIVE_TOWN] [varchar](100) NULL," +
                        "[RECEIVE_APP] [varchar](200) NULL,[SEGMENT_CODE] [varchar](50) NULL," +
                        "[CREATE_USER_CODE] [varchar](50) NULL,[CREATE_USER_NAME] [varchar](100) NULL," +
                        "[CREATE_TERMINAL] [varchar](50) NULL,[CREATE_TIME] [datetime] NULL," +
                        "[PRINT_COUNT] [int] NULL,[PRINT_TIME] [datetime] NULL," +
                        "[MODIFY_USER_CODE] [varchar](50) NULL,[MODIFY_USER_NAME] [varchar](100) NULL," +
                        "[MODIFY_TERMINAL] [varchar](50) NULL,[MODIFY_TIME] [datetime] NULL," +
                        "[SEGMENT_STATUS] [int] NULL,[UPLOAD_STATUS] [int] NULL," +
                        "[UPLOAD_MSG] [varchar](50) NULL,[UPLOAD_TIME] [datetime] NULL," +
                        "[SOURCE_ORG_CODE] [varchar](50) NULL,[OPERATION_ORG_CODE] [varchar](50) NULL," +
                        "[REMARK] [varchar](1000) NULL,[IS_DELETE] [int] NULL,[DEVICE_CODE] [varchar](50) NULL," +
                        "[CPU_ID] [varchar](200) NULL,[VERSION_NO] [varchar](50) NULL,[EXTEND1] [int] NULL," +
                        "[EXTEND2] [int] NULL,[EXTEND3] [int] NULL,[EXTEND4] [int] NULL,[EXTEND5] [int] NULL," +
                        "[EXTEND6] [varchar](50) NULL,[EXTEND7] [varchar](50) NULL,[EXTEND8] [varchar](100) NULL," +
                        "[EXTEND9] [varchar](100) NULL,[EXTEND10] [varchar](1000) NULL,CONSTRAINT [PK_T_C5_INPUT_SEGMENT] " +
                        "PRIMARY KEY CLUSTERED (  [ID] ASC)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, " +
                        "ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] ) ON [PRIMARY] ";
                    db.ExecuteNonQuery(CommandType.Text, createTableSql);
                    db.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged under the LOG policy and are not rethrown, so the
                // caller cannot tell that the table check or creation failed.
                ExceptionHelper.HandleException(ex, PolicyEmnu.LOG);
                db.Dispose();
            }
            finally
            {
                db.Dispose();
            }
        }
        /// <summary>
        /// 检测sqlsever连接是否成功
        /// </summary>
        /// <returns></returns>
        private bool CheckSqlService()
        {
            // A 5-second connection timeout keeps a wrong address from blocking the UI for long.
            // The test trims spaces at both ends, while the saved values are trimmed only at the
            // end.
            string connectionString = "Data Source={0};Initial Catalog={1};User ID={2};Password={3};Connection Timeout=5;";
            connectionString = string.Format(connectionString, this.txtAddress.Text.Trim(), this.txtInstanceName.Text.Trim(),
                 this.txtUserName.Text.Trim(),
                this.txtPassword.Text.Trim());
            SqlConnection con = new SqlConnection(connectionString);
            try
            {
                // Opening the connection is the whole test; no query is run.
                con.Open();
                return true;
            }
            catch (Exception ex)
            {
                // Shows the driver's error text and reports failure, so the caller needs no
                // message of its own.
                CommonUI.ShowNoticeMessageBox("SqlService数据库连接失败 " + ex.Message);
                return false;
            }
            finally
            {
                // Closes only a connection that actually opened. The finally block runs after both
                // return statements.
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// 读取C5本地数据库配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ReadConfig_Click(object sender, EventArgs e)
        {
            // Copies only address, database name, password and user name; the type combo keeps its
            // value. Nothing is saved until the save button succeeds.
            this.txtAddress.Text = BaseSettings.Instance().GetString("DatabaseAddress");
            this.txtInstanceName.Text = BaseSettings.Instance().GetString("DatabaseInstanceName");
            this.txtPassword.Text = BaseSettings.Instance().GetString("DatabasePassword");
            this.txtUserName.Text = BaseSettings.Instance().GetString("DatabaseUser");
        }
        #endregion
    }
}

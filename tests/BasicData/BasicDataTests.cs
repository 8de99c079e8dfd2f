/*
 * Covers the basic-data client in the "ShellStart" and "Backend" collections, with a
 * security-center fixture and a sign-in as admin at the start of every test. The tests open a
 * screen through the shell's menu routing, convert an edited grid row into a save model, and store
 * records twice through DAOs to see the second store update the existing row or cache entry.
 * Database tests create their table inside a LocalDatabase scope and release the connection in a
 * finally block. The knowledge-library test redirects Console output while clicking search and
 * inspects the SQL line that appears there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C5.Common;
using C5.CRM.Client.BasicData;
using C5.CRM.Client.BasicData.Dao;
using CRM.Service.ArbitrationOffice.Contract;
using Dapper;
using Dapper.Data;
using DevExpress.XtraEditors;
using C5.Mdm.Client.Service.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.BasicData
{
    /// <summary>
    /// C5.CRM.Client.BasicData：集中网点界面由菜单路由打开；表格改动行转为保存模型并记下操作人；下载的录单超时设置存入本地表，保存的仲裁定额更新或移出缓存
    /// </summary>
    [Collection("ShellStart")]
    public class BasicDataTests : IClassFixture<SecurityCenterFixture>
    {
        [Fact]
        public void CentralizedStationOpensFromTheMenu()
        {
            // Signs in before the shell is built, so the current user is set for the shell and for
            // anything it loads.
            AuthManager.Login("admin", "123456", null);
            using (var main = new FrmMainBase())
            using (new Tests.Screens.ScreenDialogs())
            {
                main.Show();
                // LoadView takes the route, the assembly name and the window title. FindView looks
                // the window up again by the same route, and MdiChild is the form it hosts.
                main.LoadView("/BasicData/FrmCentralizedStation", "C5.CRM.Client.BasicData", "集中网点");
                Assert.IsType<FrmCentralizedStation>(main.FindView("/BasicData/FrmCentralizedStation").MdiChild);
            }
        }

        [Fact]
        public void ChangedRowBecomesTheModelStampedWithTheUser()
        {
            AuthManager.Login("admin", "123456", null);
            DataTable table = new DataTable();
            table.Columns.Add("SYSTEM_INST_NO");
            table.Columns.Add("Code");
            table.Columns.Add("Remark");
            table.Columns.Add("NotAProperty");
            // Row values: SYSTEM_INST_NO "1", Code "S100", Remark DBNull, and "x" in a column with
            // no matching model property, which the conversion is expected to tolerate.
            table.Rows.Add("1", "S100", System.DBNull.Value, "x");
            DataSet ds = new DataSet();
            ds.Tables.Add(table);

            // ConvertToModel is expected to turn DBNull into null and drop SYSTEM_INST_NO from the
            // caller's own table, so it changes the DataSet passed in. With the "Added" state only
            // the create user is stamped.
            CentralizedInfo info = FrmCentralizedStation.ConvertToModel(ds, "Added");

            Assert.Equal("S100", info.Code);
            Assert.Null(info.Remark);
            Assert.False(table.Columns.Contains("SYSTEM_INST_NO"));
            Assert.Equal(AuthManager.AuthUserInfo.LoginName, info.CreateUserCode);
            Assert.Null(info.UpdateUserCode);
        }

        [Fact]
        public void DownloadedTimeoutSettingIsInsertedThenUpdatedInTheLocalTable()
        {
            AuthManager.Login("admin", "123456", null);
            using (new Tests.Screens.LocalDatabase())
            {
                DbFactory factory = new DbFactory(DataBaseName.CRM);
                IDbConnection cn = factory.CreateDbConnection();
                try
                {
                    // Creates the table the DAO writes to; ID is the primary key, so a second
                    // plain insert of the same ID would fail.
                    cn.Execute("CREATE TABLE t_crm_basi_waybill_timeout (ID TEXT PRIMARY KEY, SETUP_STATION_CODE TEXT, SETUP_STATION_NAME TEXT, TIMEOUT_DAYS INTEGER, TIMEOUT_REASON TEXT, CREATE_TIME DATETIME, CREATE_STATION_CODE TEXT, CREATE_STATION_NAME TEXT, UPDATE_STATION_CODE TEXT, UPDATE_STATION_NAME TEXT, CREATE_USER_CODE TEXT, CREATE_USER_NAME TEXT, UPDATE_USER_CODE TEXT, UPDATE_USER_NAME TEXT, UPDATE_TIME DATETIME, REMARK TEXT, IS_DELETE NUMERIC, VERSION_NO NUMERIC, IS_AUDIT NUMERIC, DEF TEXT)");
                    var dao = new WaybillInputTimeOutDao();
                    // Stores ID T1 twice: first with 3 timeout days at version 1, then with 5 days
                    // at version 2. The second store has to update the row, and the read below
                    // expects 5.
                    dao.Store(new List<WaybillInputTimeoutInfo> { new WaybillInputTimeoutInfo { Id = "T1", SetupStationCode = "S0101", TimeoutDays = 3, IsDelete = 0, VersionNo = 1 } });
                    dao.Store(new List<WaybillInputTimeoutInfo> { new WaybillInputTimeoutInfo { Id = "T1", SetupStationCode = "S0101", TimeoutDays = 5, IsDelete = 0, VersionNo = 2 } });

                    // The value is read as long because the column is declared INTEGER.
                    Assert.Equal(5L, cn.ExecuteScalar<long>("SELECT TIMEOUT_DAYS FROM t_crm_basi_waybill_timeout WHERE ID = 'T1'"));
                }
                finally
                {
                    // Runs even when an assertion fails, so the connection always goes back to the
                    // factory.
                    factory.Release(cn);
                }
            }
        }

        [Fact]
        public void SavedQuotaRecordReplacesOrRemovesTheCachedCopyOfItsUser()
        {
            AuthManager.Login("admin", "123456", null);
            using (new Tests.Screens.LocalDatabase())
            {
                DbFactory factory = new DbFactory(DataBaseName.CRM);
                IDbConnection cn = factory.CreateDbConnection();
                try
                {
                    cn.Execute("CREATE TABLE AutomaticBaseInfo (Id TEXT PRIMARY KEY, UserId TEXT, UserCode TEXT, DeptId TEXT, StationCode TEXT, Quota NUMERIC, ExistingQuota NUMERIC, DeleteTag TEXT, UserName TEXT, CreateUserId TEXT, CreateUserCode TEXT, CreateStationCode TEXT, CreateDate DATETIME, ModifyUserCode TEXT, ModifyStationCode TEXT, ModifyDate DATETIME, CreateStationName TEXT, VersionNo NUMERIC)");
                    var dao = new AutomaticBaseDao();
                    // The cache is keyed by UserCode. Storing A1 with Quota 1 and then Quota 5,
                    // both with DeleteTag "0", is expected to leave the cached copy at 5.
                    dao.Store(new List<AutomaticBaseInfo> { new AutomaticBaseInfo { Id = "A1", UserCode = "U900", DeleteTag = "0", Quota = 1 } });
                    dao.Store(new List<AutomaticBaseInfo> { new AutomaticBaseInfo { Id = "A1", UserCode = "U900", DeleteTag = "0", Quota = 5 } });
                    Assert.Equal(5m, ((AutomaticBaseInfo)AoCacheEntity.AutomaticBaseInfo["U900"]).Quota);

                    // The same record with DeleteTag "1" is expected to take U900 out of the cache
                    // entirely.
                    dao.Store(new List<AutomaticBaseInfo> { new AutomaticBaseInfo { Id = "A1", UserCode = "U900", DeleteTag = "1", Quota = 5 } });
                    Assert.False(AoCacheEntity.AutomaticBaseInfo.ContainsKey("U900"));
                }
                finally
                {
                    // AoCacheEntity is static, so U900 is removed here whatever the outcome, and
                    // later tests never see it.
                    AoCacheEntity.AutomaticBaseInfo.Remove("U900");
                    factory.Release(cn);
                }
            }
        }
    }

    /// <summary>
    /// 大知识库（FrmBigKnowledgeLibrary）：标题框为空时查询，后台替身收到的 SQL 括号成对
    /// </summary>
    [Collection("Backend")]
    public class BigKnowledgeLibraryTests : IClassFixture<SecurityCenterFixture>
    {
        [Fact]
        public void SearchWithAnEmptyTitleSendsBalancedParentheses()
        {
            AuthManager.Login("admin", "123456", null);
            // Keeps the real console writer so it can be restored in the finally block.
            TextWriter console = Console.Out;
            StringWriter log = new StringWriter();
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("/BasicData/FrmBigKnowledgeLibrary", "C5.CRM.Client.BasicData", "大知识库");
                Form view = main.FindView("/BasicData/FrmBigKnowledgeLibrary").MdiChild;
                // Redirection starts only after the view has loaded, so the captured log holds
                // just what the search produced.
                Console.SetOut(log);
                try
                {
                    ((SimpleButton)view.Controls.Find("btnSearch", true)[0]).PerformClick();
                    // Pumps pending window messages so that work queued by the click finishes
                    // before the log is read.
                    Application.DoEvents();
                }
                finally
                {
                    Console.SetOut(console);
                }

                Assert.Empty(dialogs.Messages);
                // Single requires exactly one logged line that names the knowledge table, and
                // fails otherwise.
                string sql = log.ToString().Split('\n').Single(line => line.Contains("cm_big_knowledge"));
                // Compares the counts of opening and closing parentheses in that line; an empty
                // title must not leave an unmatched bracket.
                Assert.Equal(sql.Count(c => c == '('), sql.Count(c => c == ')'));
            }
        }
    }
}

/*
 * Runs the service SqlMap statements against a throwaway SQLite file. The constructor first builds
 * a fresh database by running the bash schema script, then configures an IBatisNet DAO manager
 * from SqlMap.config over that same file. Each test seeds rows through the raw Sql helper, calls a
 * service DAO, and checks the results both through the DAO and by reading tables back directly.
 * xUnit creates a new instance per test, so every test gets its own database, and Dispose deletes
 * the file afterwards.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using C5.Framework.Service.SystemManager;
using C5.Mdm.Service.Service;
using IBatisNet.Common;
using IBatisNet.DataAccess;
using IBatisNet.DataMapper.Configuration;
using Xunit;

namespace Tests.SqlMaps
{
    /// <summary>
    /// 服务的 SqlMap 文件（111_C5ServiceHost/SqlMaps）在 Database/create-db.sh 新建的 SQLite 库上，经各服务自己的 DAO 执行。
    /// </summary>
    public class SqlMapsTests : IDisposable
    {
        /// <summary>
        /// A GUID in the name keeps repeated or parallel runs from sharing a file; the path is
        /// fixed per instance and used by the script, the DAO data source and the Sql helper alike.
        /// </summary>
        private readonly string dbFile = Path.Combine(Path.GetTempPath(), "services-" + Guid.NewGuid().ToString("N") + ".db");
        private readonly IDaoManager daoManager;

        public SqlMapsTests()
        {
            // The root is taken as the parent of the test output directory, and the
            // 111_C5ServiceHost folder is looked for under it.
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
            // Both arguments are wrapped in quotes so paths with spaces reach bash whole;
            // UseShellExecute is false so bash is started directly.
            using (Process script = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(root, "111_C5ServiceHost", "Database", "create-db.sh") + "\" \"" + dbFile + "\"") { UseShellExecute = false }))
            {
                // The DAO manager is only built once the schema exists, and a non-zero exit fails
                // the test before any DAO is created.
                script.WaitForExit();
                Assert.Equal(0, script.ExitCode);
            }
            DataSource source = new DataSource("test", "Data Source=" + dbFile, new DbProvider("SQLite3", null));
            daoManager = new DaoManager("test", new DomSqlMapBuilder().Configure(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlMaps", "SqlMap.config"), source));
        }

        public void Dispose()
        {
            File.Delete(dbFile);
        }

        private object Sql(string sql, params object[] values)
        {
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + dbFile))
            using (SQLiteCommand command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.Add(new SQLiteParameter("@p" + i, values[i]));
                return command.ExecuteScalar();
            }
        }

        // 029：登录时记下登录信息，并取回系统参数
        [Fact]
        public void SystemManagerDao_SavesTheLogin_AndFindsTheSystemParams()
        {
            // Exactly one parameter row is seeded, so Assert.Single below fails if FindSystemInfo
            // returns none or more than one.
            Sql("INSERT INTO T_SYS_PARAMS (ID, PARAM_KEY, PARAM_VALUE, REMARK) VALUES ('1', 'UploadInterval', '30', '上传间隔')");
            SystemManagerDao dao = new SystemManagerDao(daoManager);

            dao.SaveUserInfo(new LoginUserInfo { Id = "L1", LoginName = "zhang", StationCode = "210000", ServiceTime = DateTime.Now, LocalTime = DateTime.Now });

            // The login row is read back with raw SQL rather than through the DAO, so the check
            // does not depend on the DAO's own select mapping.
            Assert.Equal("210000", Sql("SELECT STATION_CODE FROM T_SYS_LOGIN_LOG WHERE ID = @p0 AND LOGIN_NAME = @p1", "L1", "zhang"));
            SystemParamInfo param = Assert.Single(dao.FindSystemInfo());
            Assert.Equal("UploadInterval|30|上传间隔", param.Key + "|" + param.Value + "|" + param.Remark);
        }

        // 060：网点编码找到机构，及网点所在的行政区域（区域的 EnglishName 带出网点编码）
        [Fact]
        public void OrganizationDao_FindsTheOrgAndItsDistrictByCode()
        {
            Sql("INSERT INTO MD_DISTRICT (ID, CODE, NAME, STATUS, LEVELID) VALUES ('D1', '320000', '江苏省', '1', 2)");
            Sql("INSERT INTO ORGANIZATION (ID, CODE, NAME, STATUS, DISTRICTID) VALUES ('O1', '210000', '南京分部', '1', 'D1')");
            OrganizationDao dao = new OrganizationDao(daoManager);

            Assert.Equal("O1", dao.FindOrgByCode("210000").Id);
            Assert.Null(dao.FindOrgByCode("999999"));
            C5.Mdm.Service.Contract.DistrictInfo district = dao.FindDictByOrgCode("210000");
            // EnglishName is expected to be the organization code 210000, not the district code
            // 320000, so the district must be reached through the organization's DISTRICTID.
            Assert.Equal("江苏省|210000|2", district.Name + "|" + district.EnglishName + "|" + district.Level);
        }
    }
}

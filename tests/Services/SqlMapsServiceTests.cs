/*
 * Each test runs the service host's create-db.sh to build a fresh SQLite database in its own temp
 * folder. It then writes a dao.config whose four named contexts all point at that database,
 * reloads the DAO configuration, and hosts the requested service types. Tests call those services
 * through ServiceProxyFactory proxies and check that rows saved by one call come back through
 * another. The DAO configuration is process-wide static state, so the IDisposable that
 * HostOnServicesDb returns must be disposed. Disposing it shuts the host down first and only then
 * reloads the fixture's dao.config.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using C5.ExpImage.Service.Contract.IService;
using C5.ExpImage.Service.Contract.Model;
using C5.ExpImage.Service.ImageInput;
using CRM.Service.ArbitrationOffice;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using IBatisNet.DataAccess.Configuration;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using Xunit;

namespace Tests.Services
{
    /// <summary>
    /// 服务经自己的契约，在服务宿主的 SqlMap 文件（bin/SqlMaps）和 Database/create-db.sh 新建的库上保存、再查回。
    /// 每个测试在自己的库上配置各数据源，结束时换回 ServicesFixture 的配置。
    /// </summary>
    [Collection("Services")]
    public class SqlMapsServiceTests
    {
        /// <summary>
        /// Returns the path of the new database file through db. The order of steps matters: the
        /// database is created, then the configuration is loaded, then the services are hosted, so
        /// they start against the new contexts.
        /// </summary>
        internal static IDisposable HostOnServicesDb(out string db, params Type[] services)
        {
            // A Guid in "N" format gives 32 hex digits with no dashes, so every call gets a
            // distinct folder and tests never share a database file.
            string folder = Path.Combine(Path.GetTempPath(), "sqlmaps-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            db = Path.Combine(folder, "services.db");
            // The root is the parent of the test binary folder, and the script is looked up under
            // 111_C5ServiceHost/Database beneath it.
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
            // Both the script path and the database path are wrapped in double quotes, so temp
            // paths that contain spaces reach bash as single arguments.
            using (Process script = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(root, "111_C5ServiceHost", "Database", "create-db.sh") + "\" \"" + db + "\"") { UseShellExecute = false }))
            {
                script.WaitForExit();
                // A non-zero exit from the script fails the test here, before any configuration
                // points at a half-built file.
                Assert.Equal(0, script.ExitCode);
            }
            string contexts = "";
            // All four contexts use the same connection string, so any service reads and writes
            // the same tables whichever context its DAOs ask for.
            foreach (string name in new[] { "default", "MySql", "DAOSCANNING", "OracleCrm" })
            {
                // Only the "default" context gets default='true'. Every context uses the SQLite3
                // provider and the SqlMap.config copied next to the test binaries.
                contexts += "<context id='" + name + "'" + (name == "default" ? " default='true'" : "") + "><database><provider name='SQLite3'/><dataSource name='" + name
                    + "' connectionString='Data Source=" + db + "'/></database><daoSessionHandler id='SqlMap'><property name='resource' value='"
                    + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlMaps", "SqlMap.config") + "'/></daoSessionHandler></context>";
            }
            File.WriteAllText(Path.Combine(folder, "dao.config"), "<daoConfig>" + contexts + "</daoConfig>");
            // This must run before ServicesFixture.Host, otherwise the hosted services would start
            // on the previous configuration.
            Configure(Path.Combine(folder, "dao.config"));
            return new Restore(ServicesFixture.Host(null, services));
        }

        private static void Configure(string daoConfig)
        {
            // DaoObjectFactory.Reset runs after the new configuration is loaded, so its state is
            // reset under the contexts that were just configured.
            new DomDaoManagerBuilder().Configure(daoConfig);
            DaoObjectFactory.Reset();
        }

        /// <summary>
        /// Wraps the service host so that disposing it also puts the DAO configuration back.
        /// </summary>
        private class Restore : IDisposable
        {
            private readonly IDisposable host;

            public Restore(IDisposable host)
            {
                this.host = host;
            }

            public void Dispose()
            {
                // The host is disposed before the fixture configuration is reloaded, so no hosted
                // service is still running when the contexts change under it.
                host.Dispose();
                Configure(Path.Combine(ServicesFixture.Folder, "dao.config"));
            }
        }

        // 027：录入打分保存后，按运单号分页查回，并计入该运单的考评数
        [Fact]
        public void ImgInputScoreService_SavesTheScore_AndFindsItByWaybill()
        {
            string db;
            using (HostOnServicesDb(out db, typeof(ImgInputScoreService)))
            {
                IImgInputScoreService service = ServiceProxyFactory.Create<IImgInputScoreService>("CRM");
                // Two scores on different waybills, so the waybill filter below has a row it must
                // leave out.
                service.Insert(new ImgInputScoreInfo { Id = "S1", WaybillNo = "880001", InputSingleName = "张三", Score = 8.5, CreateTime = DateTime.Now, Status = "1" });
                service.Insert(new ImgInputScoreInfo { Id = "S2", WaybillNo = "880002", InputSingleName = "李四", Score = 6, CreateTime = DateTime.Now, Status = "1" });

                // Page 0 with size 10 and waybill 880001 matches only S1, so both the total count
                // and the body hold one record.
                PageData<ImgInputScoreInfo> page = service.FindImgInputScorePage(new PageCriterion<ImgInputScoreCriterion> { PageIndex = 0, PageSize = 10, Criterion = new ImgInputScoreCriterion { WaybillNo = "880001" } });
                Assert.Equal(1, page.TotalRecords);
                ImgInputScoreInfo score = Assert.Single(page.DataBody);
                // Joining the name and the score lets one assertion check both fields, with 8.5
                // expected to come back as "8.5".
                Assert.Equal("张三|8.5", score.InputSingleName + "|" + score.Score);
                // Each waybill has one saved score or none, so the count is 1 for 880002 and 0 for
                // 880003.
                Assert.Equal(1, service.SelectScoreByWaybillNo("880002"));
                Assert.Equal(0, service.SelectScoreByWaybillNo("880003"));
            }
        }

        // 083：一类件问题反馈（处理申请界面的调用）存下备注并记到申请单上，按申请单查回
        [Fact]
        public void ArbitrationProblemService_SavesTheRemark_AndFindsItByApply()
        {
            string db;
            using (HostOnServicesDb(out db, typeof(ArbitrationProblemService)))
            {
                // The apply row is inserted over a direct connection to the same file, because the
                // service calls here only write remarks.
                using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + db + ";Enlist=False"))
                {
                    connection.Open();
                    // Seeds apply A1 with waybill 770001, so GetById below has a row to return.
                    new SQLiteCommand("INSERT INTO AO_PROBLEM_APPLY (ID, WAYBILL_NO) VALUES ('A1', '770001')", connection).ExecuteNonQuery();
                }
                IArbitrationProblemService service = ServiceProxyFactory.Create<IArbitrationProblemService>("CRM");
                // R1 is dated one minute before R2, so the expected remark order below is R1 then
                // R2.
                service.InsertRemark(new ProblemApplyRemarkInfo { Id = "R1", ApplyId = "A1", ProcessRemark = "已联系收件人", ProcessRemarkCode = "U1", ProcessRemarkDate = DateTime.Now.AddMinutes(-1) });
                service.InsertRemark(new ProblemApplyRemarkInfo { Id = "R2", ApplyId = "A1", ProcessRemark = "收件人拒收", ProcessRemarkCode = "U1", ProcessRemarkDate = DateTime.Now });
                // R3 belongs to A2, which has no apply row, so A1's list must leave it out.
                service.InsertRemark(new ProblemApplyRemarkInfo { Id = "R3", ApplyId = "A2", ProcessRemark = "另一件", ProcessRemarkDate = DateTime.Now });

                // Exactly two remarks, in date order, are expected for A1.
                Assert.Equal(new[] { "已联系收件人", "收件人拒收" }, service.FindRemark("A1").Select(r => r.ProcessRemark));
                ProblemApplyInfo apply = service.GetById("A1");
                // The apply keeps its seeded waybill, and its ProcessRemark is the later remark
                // R2, which shows that InsertRemark also records the remark on the apply.
                Assert.Equal("770001|收件人拒收", apply.WaybillNo + "|" + apply.ProcessRemark);
            }
        }
    }
}

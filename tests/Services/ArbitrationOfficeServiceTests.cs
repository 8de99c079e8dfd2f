/*
 * Integration tests that host arbitration-office services in this process and call them through
 * the client's ServiceInvoker. Tests that need data start from
 * SqlMapsServiceTests.HostOnServicesDb and insert their own rows. Where a service writes files,
 * they create today's folder first. The export and appeal tests then read back and delete what the
 * service wrote.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading;
using C5.Common;
using CRM.Service.ArbitrationOffice;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using IBatisNet.DataAccess.Configuration;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.DataAccess;
using Xunit;

namespace Tests.Services
{
    /// <summary>
    /// Joins the Services collection, so it shares ServicesFixture and does not run in parallel
    /// with the other service tests.
    /// </summary>
    [Collection("Services")]
    public class ArbitrationOfficeServiceTests
    {
        [Fact]
        public void GetTime_AnswersTheConfiguredStartDate()
        {
            using (ServicesFixture.Host(null, typeof(ArbitrationProblemService)))
            {
                // 国际件公共页（BaseCommon）取开始日期的调用
                DateTime start = ServiceInvoker.Invoke<IArbitrationProblemService, DateTime>(p => p.GetTime(), ModuleName.CRM);
                Assert.Equal(new DateTime(2020, 1, 1), start);
            }
        }

        /// <summary>
        /// The services on a database made by Database/create-db.sh (SqlMapsServiceTests.HostOnServicesDb), with the given
        /// rows.
        /// </summary>
        private static IDisposable HostOnServicesDb(out string db, string[] rows, params Type[] services)
        {
            // The host is opened before the inserts, so the rows go into the database just made
            // for it. The caller disposes the returned host.
            IDisposable host = SqlMapsServiceTests.HostOnServicesDb(out db, services);
            OnDb(db, connection =>
            {
                foreach (string row in rows)
                {
                    // Each string is one full SQL statement, run in the order given.
                    new SQLiteCommand(row, connection).ExecuteNonQuery();
                }
            });
            return host;
        }

        /// <summary>
        /// Runs the action on the database, on a thread of its own: a WCF call may leave a completed ambient
        /// transaction on the test's thread, and opening a connection reads Transaction.Current.
        /// </summary>
        private static void OnDb(string db, Action<SQLiteConnection> action)
        {
            Thread thread = new Thread(() =>
            {
                // Enlist=False keeps the connection out of any ambient transaction.
                using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + db + ";Enlist=False"))
                {
                    connection.Open();
                    action(connection);
                }
            });
            thread.Start();
            // Join makes the call synchronous: the action has finished when OnDb returns.
            thread.Join();
        }

        /// <summary>
        /// The day's folder under the folder the given setting names: the services name it with a backslash
        /// (yyyyMMdd\), which Mono's Directory.CreateDirectory keeps in the folder's name while its FileStream
        /// reads it as a separator.
        /// </summary>
        private static void CreateDayFolder(string setting)
        {
            // The folder name is the current date as eight digits (yyyyMMdd) under the folder the
            // setting names. Creating it before the call gives the service's file path a folder to
            // land in.
            Directory.CreateDirectory(Path.Combine(ConfigurationManager.AppSettings[setting], DateTime.Now.ToString("yyyyMMdd")));
        }

        // 081 异常件处理的导出：服务写出的表（制表符分隔、GZip）每个值都在它的表头下
        [Fact]
        public void ExportProblemReport_WritesEachValueUnderItsHeader()
        {
            string db;
            // The row carries the six values that the assertion below reads back from the export.
            using (HostOnServicesDb(out db, new[] { "INSERT INTO AO_PROBLEM_REPORT (ID, WAYBILL_NO, NAME, PROCESS_USER_NAME, PROCESS_DATE, PROCESS_STATION_CODE, PROCESS_STATION_NAME, REPORT_DATE) "
                + "VALUES ('E1', '660001', '客户甲', '张三', '2020-03-05 10:00:00', 'S1', '一站', '2020-03-04 09:00:00')" }, typeof(NetWorkManageService)))
            {
                CreateDayFolder("FileUrl");
                ResponseMessage<ExportReporInfo> result = ServiceInvoker.Invoke<INetWorkManageService, ResponseMessage<ExportReporInfo>>(
                    s => s.FindExportProblemReportDataAddress(new ProblemReportCriterion { WaybillNo = "660001" }), ModuleName.CRM);
                Assert.Equal(1, result.RetVal);
                string file = result.Source.Name;
                try
                {
                    // the export runs on a thread of its own; the archive appears under its name when done
                    for (int i = 0; i < 300 && !File.Exists(file); i++) Thread.Sleep(100);
                    // The wait is at most 300 checks of 100 ms, about 30 seconds. If the file
                    // never appears, OpenRead below throws and the finally still runs.
                    string[] lines;
                    using (GZipStream zip = new GZipStream(File.OpenRead(file), CompressionMode.Decompress))
                    using (StreamReader reader = new StreamReader(zip, Encoding.GetEncoding("gb2312")))
                    {
                        // The file is GZip-compressed GB2312 text. Lines may end in CRLF or LF and
                        // blank lines are dropped, so lines[0] is the header and lines[1] the
                        // single data row.
                        lines = reader.ReadToEnd().Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                    }
                    List<string> header = lines[0].Split('\t').ToList();
                    string[] row = lines[1].Split('\t');
                    // Each value is looked up by its header's position, so the check holds
                    // whatever order the columns are written in. The process time is expected with
                    // its date part only.
                    Assert.Equal("660001|客户甲|张三|2020-03-05|S1|一站", string.Join("|", new[] { "运单号", "客户名称", "仲裁人名称", "仲裁时间", "仲裁站点编码", "仲裁站点名称" }
                        .Select(column => row[header.IndexOf(column)])));
                }
                finally
                {
                    // Deleted whether or not the assertions pass, so the export leaves no file
                    // behind.
                    File.Delete(file);
                }
            }
        }

        // 仲裁处（保价理赔类型 974）的区域：服务给出配置的区域（客户端 UcAddOrUpdateArbitration 取区域的调用）
        [Fact]
        public void GetDistrict_AnswersTheConfiguredDistrictForAnInsuredApply()
        {
            using (ServicesFixture.Host(null, typeof(ArbitrationProblemService)))
            {
                ProblemApplyInfo district = ServiceInvoker.Invoke<IArbitrationProblemService, ProblemApplyInfo>(
                    p => p.GetDistrict(new ProblemApplyCriterion { ApplyType = 974 }), ModuleName.CRM);
                // The district must equal the DistrictId setting, which the fixture adds from the
                // host's config when this process's config lacks it.
                Assert.NotNull(district);
                Assert.Equal(ConfigurationManager.AppSettings["DistrictId"], district.DistrictId);
            }
        }

        // 员工查罚款明细：带出该问题件的处理记录和客户回复
        [Fact]
        public void LiabilityDetailForEmployee_ShowsTheHistoryAndRepliesOfItsApply()
        {
            string db;
            // One apply A1 with one liability, one history-process row and one history-report row,
            // all linked by APPLY_ID.
            using (HostOnServicesDb(out db, new[]
            {
                "INSERT INTO AO_PROBLEM_APPLY (ID, WAYBILL_NO) VALUES ('A1', '770001')",
                "INSERT INTO AO_LIABILITYS (ID, APPLY_ID) VALUES ('L1', 'A1')",
                "INSERT INTO AO_HISTORY_PROCESS (ID, APPLY_ID, PROCESS_GROUP, RESULT_CONTENT, PROCESS_DATE) VALUES ('H1', 'A1', '部理件', '已联系网点', '2020-03-05 10:00:00')",
                "INSERT INTO AO_HISTORY_REPORT (ID, APPLY_ID, WAYBILL_NO, REPORT_DATE) VALUES ('R1', 'A1', '770001', '2020-03-05 09:00:00')"
            }, typeof(ArbitrationProblemHandleService)))
            {
                string answer = ServiceInvoker.Invoke<IArbitrationProblemHandleService, string>(
                    s => s.FindProblemLiabilitysInfoForEmployeeString("{\"Id\":\"L1\",\"ApplyId\":\"A1\",\"WaybillNo\":\"770001\"}"), ModuleName.CRM);
                // The reply wraps the detail in a ResponseMessage, and Source is the payload.
                ProblemLiabilitysResponseInfo detail = JsonConvert.DeserializeObject<ResponseMessage<ProblemLiabilitysResponseInfo>>(answer).Source;
                // Assert.Single fails unless exactly one item is present, then returns it for the
                // field check.
                Assert.Equal("已联系网点", Assert.Single(detail.HistoryProcessInfos).ResultContent);
                Assert.Equal("R1", Assert.Single(detail.HistoryReportInfo).Id);
            }
        }

        // 081 网点申诉（UcStationAppeal 的提交）：每张图片各存一条
        [Fact]
        public void StationAppeal_StoresEveryPicture()
        {
            string db;
            // Liability NL1 starts in state 21, the same state OldLiabilitysInfo gives below.
            using (HostOnServicesDb(out db, new[] { "INSERT INTO AO_NM_LIABILITYS (ID, PROBLEM_ID, STATE) VALUES ('NL1', 'P1', 21)" }, typeof(NetWorkManageService)))
            {
                // Reply NR1 on liability NL1 with two pictures; the new liability state is 22 and
                // the old one 21.
                NMRequestInfo request = new NMRequestInfo
                {
                    NMLiabilityReplyInfo = new NMLiabilityReplyInfo { Id = "NR1", ProblemId = "P1", LiabilityId = "NL1", State = 42 },
                    NMLiabilityReplyPicInfo = new NMLiabilityReplyPicInfo { PictureType = "申诉", ProblemId = "P1", LiabilityReplyId = "NR1", ReportStation = "S1", DeleteTag = "0" },
                    NMLiabilitysInfo = new NMLiabilitysInfo { Id = "NL1", State = 22 },
                    OldLiabilitysInfo = new NMLiabilitysInfo { Id = "NL1", State = 21 },
                    PictureInfo = new List<PictureInfo> { new PictureInfo { FileName = "a.jpg", Data = new byte[] { 1, 2 } }, new PictureInfo { FileName = "b.jpg", Data = new byte[] { 3 } } }
                };
                CreateDayFolder("ArbitrateImgUrl");
                // Null members are left out of the JSON the string endpoint receives.
                string json = JsonConvert.SerializeObject(request, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                ResponseBase result = ServiceInvoker.Invoke<INetWorkManageService, ResponseBase>(s => s.StationAppealString(json), ModuleName.CRM);
                // RetVal 0 is the success this test expects from the appeal.
                Assert.Equal(0, result.RetVal);
            }
            // Read after the host's using block has closed the services.
            List<string> addresses = new List<string>();
            OnDb(db, connection =>
            {
                using (SQLiteDataReader reader = new SQLiteCommand("SELECT PICTURE_ADDRESS FROM AO_NM_LIABILITY_REPLY_PIC WHERE LIABILITY_REPLY_ID = 'NR1'", connection).ExecuteReader())
                {
                    while (reader.Read()) addresses.Add(reader.GetString(0));
                }
            });
            // Each stored address is appended directly to the ArbitrateImgUrl setting to find the
            // file. The files are removed before the count check, so they go even when it fails.
            addresses.ForEach(address => File.Delete(ConfigurationManager.AppSettings["ArbitrateImgUrl"] + address));
            // Two distinct addresses show that each picture got a row and a file name of its own.
            Assert.Equal(2, addresses.Distinct().Count());
        }
    }
}

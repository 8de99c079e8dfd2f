using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Reflection;
using System.Linq;
using System.ServiceModel;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Client.RealEvaluation;
using C5.CRM.Common;
using C5.CRM.Client.Service;
using C5.CRM.Service.Contract.Model;
using C5.Framework.Service.SystemManager;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors;
using Midero.BLL;
using Midero.Entity;
using Tests.Screens;
using NORRAREL.SecurityCenter.Core;
using Xunit;

// In Tests.Services: Mono's WCF client leaves a transaction scope on the thread (see tests/run.sh).
namespace Tests.Services
{
    /// <summary>
    /// The back-end stand-in (Backend.exe) in this process: the contracts and HTTP services that the client's
    /// config\ServiceConfigs.config sends to it.
    /// </summary>
    public class BackendFixture : IDisposable
    {
        /// <summary>
        /// Service hosts returned by Backend.Program.OpenContracts, kept so that Dispose can close
        /// each of them.
        /// </summary>
        private readonly List<ServiceHost> hosts;

        /// <summary>
        /// HTTP answerer bound to the configured base address, serving the client's HTTP calls for
        /// the lifetime of the fixture.
        /// </summary>
        private readonly Backend.HttpAnswers http;

        /// <summary>
        /// Runs once for the collection, so every contract is open before the first test in
        /// "Backend" starts.
        /// </summary>
        public BackendFixture()
        {
            // the contract assemblies of Backend.exe.config
            hosts = Backend.Program.OpenContracts(new[] { "C5.CRM.Service.Contract", "C5.CRM.Service.MalfunctionRepair.Contract", "C5.Exp.Service.Contract",
                "CRM.Service.ArbitrationOffice.Contract", "NORRAREL.Framework.Client.DataAccess" });
            http = new Backend.HttpAnswers(ServiceConfigs.BaseAddress);
        }

        public void Dispose()
        {
            // Stops the HTTP answerer first, then closes the hosts.
            http.Dispose();
            // List.ForEach stops at the first exception, so a host whose Close throws leaves the
            // hosts after it open.
            hosts.ForEach(host => host.Close());
        }
    }

    /// <summary>
    /// Tests here rewrite static state such as SystemData.SystemParamInfos and the process
    /// configuration, so parallel runs are turned off for this collection.
    /// </summary>
    [CollectionDefinition("Backend", DisableParallelization = true)]
    public class BackendCollection : ICollectionFixture<BackendFixture>
    {
    }

    /// <summary>
    /// Joining the collection is enough to get the shared hosts; the class takes no fixture
    /// parameter.
    /// </summary>
    [Collection("Backend")]
    public class BackendStandInTests
    {
        [Fact]
        public void RealEvaluationQueryGetsThePageOfTheDataFile()
        {
            // an error would show a message box: ScreenDialogs answers it and keeps its title
            using (ScreenDialogs dialogs = new ScreenDialogs())
            using (FrmRealEvaluationQuery view = new FrmRealEvaluationQuery())
            {
                int total;
                object rows = view.pgDataBaseQuery_LoadData(1, 20, out total);

                // No recorded messages means the screen raised no error box while loading.
                Assert.Empty(dialogs.Messages);
                Assert.Equal(new[] { "8800000001", "8800000002" }, ((IList<EvaluationInfo>)rows).Select(row => row.Waybillno));
                Assert.Equal(2, total);
            }
        }

        [Fact]
        public void ProfitBillQueryRunsTheSuccessPathOnTheDataFilesPage()
        {
            string error;
            BasePageResponse<LhCusProfitBill> page = new LhProfitBillBll().GetProfitBill(
                new BasePageReq<LhProfitFee> { pageIndex = 1, pageSize = 100, critertion = new LhProfitFee() }, out error);

            // On the success path the error output is expected to be an empty string, not null.
            Assert.Equal("", error);
            Assert.Equal(2, page.objLst.Count);
        }

        [Fact]
        public void ProblemTypeListComesFromTheStandInThroughTheOracleConnection()
        {
            // the client's connection settings (Express.exe.config) in the configuration this process reads
            Configuration client = ConfigurationManager.OpenMappedExeConfiguration(
                new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Express.exe.config") }, ConfigurationUserLevel.None);
            // Reads ConfigurationManager's private static configSystem field and then its
            // Configuration property to reach the configuration this process actually uses. Both
            // lookups depend on non-public members; if either is absent, the chained call throws
            // NullReferenceException.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Configuration config = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(system);
            // Adds CbsDbOracle only when it is missing, because adding a duplicate name throws
            // when the test runs again in the same process.
            if (config.ConnectionStrings.ConnectionStrings["CbsDbOracle"] == null)
                config.ConnectionStrings.ConnectionStrings.Add(client.ConnectionStrings.ConnectionStrings["CbsDbOracle"]);

            DataTable table = CrmBaseDataService.FindBigProblem();

            Assert.Equal(new object[] { "延误", "破损" }, table.Rows.Cast<DataRow>().Select(row => row["comproblemtypenm"]));
            Assert.Equal(new[] { "comproblemtypeid", "comproblemstatus", "comadvicedepttype", "comproblemtypecode", "comproblemtypenm", "comadvicedept", "complainttype" },
                table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        }

        [Fact]
        public void ManageOrgListHoldsTheSignedInUsersStationFromTheStandIn()
        {
            // The list is static and shared, so it is saved here and put back in the finally
            // block.
            var saved = SystemData.SystemParamInfos;
            // the day's file address the sign-in downloads: on the stand-in, which keeps no file, so the list comes from the service
            SystemData.SystemParamInfos = new List<SystemParamInfo> { new SystemParamInfo { Key = "DataFileUrl",
                Value = ServiceConfigs.BaseAddress.TrimEnd('/') + "/DataFileUrl/v1/file/getDataFile?database=" } };
            try
            {
                // Assert.Single fails on zero rows as well as on more than one row.
                DataRow station = Assert.Single(OrgDataService.FindManageOrg().Rows.Cast<DataRow>());
                Assert.Equal("S0001", station["CODE"]);
            }
            finally
            {
                SystemData.SystemParamInfos = saved;
            }
        }

        [Fact]
        public void BigProblemLookupHoldsTheAllKeyAsInt()
        {
            // the query screens read the key back as int
            LookUpEdit edit = new LookUpEdit();
            // The final true asks for an "all" entry. The explicit (int) cast throws
            // InvalidCastException if the key is boxed as any other type, such as long or string.
            CrmComboBoxHelper.InitBigType(edit, BusinessType.Complaint, true);

            Assert.Equal(-1, (int)edit.EditValue);
        }

        [Fact]
        public void RemoteSqlAnswersAnEmptyTableWithTheQueriedColumns()
        {
            using (FrmEvaluationStatement view = new FrmEvaluationStatement())
            {
                DataTable table = view.FindSmallMiddType().Tables["PotalRecords"];

                // The table is empty but still carries the queried columns, so callers can bind to
                // it without checking for missing columns.
                Assert.Equal(0, table.Rows.Count);
                Assert.Equal(new[] { "SmallTypeId", "SmallTypeName", "MiddleTypeId", "MiddleTypeName" },
                    table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            }
        }
    }
}

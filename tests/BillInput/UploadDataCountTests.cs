using System.Configuration;
using System.IO;
using System.Reflection;
using C5.Exp.Client.BillInput;
using C5.Framework.Client.Table;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.BillInput
{
    /// <summary>
    /// 021 单据上传：登录时建的本地表上，录单保存的单据被单数查询计入、分页查询列出
    /// </summary>
    [Collection("Backend")]
    public class UploadDataCountTests : IClassFixture<SecurityCenterFixture>
    {
        [Fact]
        public void SavedBillIsCountedAndPagedOnTheSignInTables()
        {
            AuthManager.Login("admin", "123456", null);
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Configuration config = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(system);
            config.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings("CRM", "Data Source=" + Path.GetTempFileName(), "System.Data.SQLite"));
            try
            {
                new DataBaseManager().CreateDataBaseTask();
                var dao = new BillInputDao();
                // FrmUploadData's criteria
                var upload = new PageCriterion<BillInputCriterion> { PageSize = 100, Criterion = new BillInputCriterion { UploadStatus = "6", UploadScope = "C5" } };
                Assert.Equal(0, dao.FindPageInfoCount(upload));

                Assert.Equal(1, dao.InsertBill(new WaybillInputInfo { WaybillNo = "YT1234567890", UploadStatus = "6" }, "S0001"));

                Assert.Equal(1, dao.FindPageInfoCount(upload));
                WaybillInputInfo bill = Assert.Single(dao.FindPageInfo(upload));
                Assert.Equal("YT1234567890", bill.WaybillNo);
                Assert.Equal("admin", bill.CreateUserCode);
            }
            finally
            {
                config.ConnectionStrings.ConnectionStrings.Remove("CRM");
            }
        }
    }
}

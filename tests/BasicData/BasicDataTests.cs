/*
 * Two checks on the centralized-station screen: it opens as an MDI child of the shell from its
 * menu route, and its static ConvertToModel turns the first table of a DataSet into the save model
 * for an added row. The conversion removes the SYSTEM_INST_NO column from the table itself, maps
 * DBNull to null and ignores columns with no matching property. It stamps the signed-in login name
 * as creator and leaves the updater empty.
 */
using System.Data;
using C5.CRM.Client.BasicData;
using C5.Mdm.Client.Service.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.BasicData
{
    /// <summary>
    /// C5.CRM.Client.BasicData：集中网点界面由菜单路由打开；表格改动行转为保存模型并记下操作人
    /// </summary>
    [Collection("ShellStart")]
    public class BasicDataTests : IClassFixture<SecurityCenterFixture>
    {
        [Fact]
        public void CentralizedStationOpensFromTheMenu()
        {
            AuthManager.Login("admin", "123456", null);
            using (var main = new FrmMainBase())
            using (new Tests.Screens.ScreenDialogs())
            {
                main.Show();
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
            // Remark is DBNull and NotAProperty has no model counterpart, so both must pass
            // through the conversion without error.
            table.Rows.Add("1", "S100", System.DBNull.Value, "x");
            DataSet ds = new DataSet();
            ds.Tables.Add(table);

            CentralizedInfo info = FrmCentralizedStation.ConvertToModel(ds, "Added");

            Assert.Equal("S100", info.Code);
            Assert.Null(info.Remark);
            Assert.False(table.Columns.Contains("SYSTEM_INST_NO"));
            Assert.Equal(AuthManager.AuthUserInfo.LoginName, info.CreateUserCode);
            Assert.Null(info.UpdateUserCode);
        }
    }
}

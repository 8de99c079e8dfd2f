/*
 * Logs in, opens the over-range report screen through its menu route, and calls its public helpers
 * directly. Check validates one report row and returns the message of the first rule it breaks, or
 * an empty string when every rule passes. GetPointByAddress picks the point whose name appears in
 * an address. ScreenDialogs is held open only to capture any message the screen shows while
 * loading.
 */
using System.Collections.Generic;
using C5.CRM.Client.IssueExpress;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.IssueExpress
{
    /// <summary>
    /// C5.CRM.Client.IssueExpress：汇集地申报界面由菜单路由打开；批量行的校验与按地址选超区点
    /// </summary>
    [Collection("ShellStart")]
    public class IssueExpressTests : IClassFixture<SecurityCenterFixture>
    {
        private static FrmAddSuperArea Open(FrmMainBase main)
        {
            AuthManager.Login("admin", "123456", null);
            main.Show();
            main.LoadView("/IssueExpress/FrmAddSuperArea", "C5.CRM.Client.IssueExpress", "汇集地申报");
            return Assert.IsType<FrmAddSuperArea>(main.FindView("/IssueExpress/FrmAddSuperArea").MdiChild);
        }

        [Fact]
        public void ReportScreenOpensFromTheMenuAndChecksARowInOrder()
        {
            using (var main = new FrmMainBase())
            using (new Tests.Screens.ScreenDialogs())
            {
                FrmAddSuperArea view = Open(main);
                // Every field except amount and point is filled, and the amount is a single space,
                // so the trace is: the blank amount fails first; with amount 5 the missing point
                // fails; with point P1 the row passes.
                var info = new OverRangeReportInfo { WaybillNo = "880000000001", ReceiverAddr = "某路1号", DestWeight = "2", DestAmt = " ", DestContent = "备注" };
                Assert.Equal(VisitField.超区费用不能为空, view.Check(info));
                info.DestAmt = "5";
                Assert.Equal(VisitField.超区区域不能为空, view.Check(info));
                info.UzPointId = "P1";
                Assert.Equal("", view.Check(info));
            }
        }

        [Fact]
        public void PointIsPickedByTheFirstNameFoundInTheAddress()
        {
            using (var main = new FrmMainBase())
            using (new Tests.Screens.ScreenDialogs())
            {
                FrmAddSuperArea view = Open(main);
                var points = new List<PointInfo> { new PointInfo { Key = "1", Value = "东区" }, new PointInfo { Key = "2", Value = "西区" } };
                // Only 西区 occurs in the first address, so key 2 is returned; no point name occurs
                // in the second address, giving null.
                Assert.Equal("2", view.GetPointByAddress(points, "某市西区某路").Key);
                Assert.Null(view.GetPointByAddress(points, "某市北区"));
            }
        }
    }
}

/*
 * Exercises WaybillNoBiz, which builds HTML fragments for the waybill query pages from a
 * JgWaybillAllInfo. A shared builder returns a fresh waybill with two digests, one trace and three
 * issues, two of them on A1. The tests pass values between calls the way the screens do: the
 * digest call fills the delivery employee through ref parameters that the trace call then takes,
 * and the issue search appends user codes to a list owned by the caller. ShowIMBiz.FullPath is
 * checked separately for turning icon names into files.
 */
using System.Collections.Generic;
using System.IO;
using C5.CRM.Service.Contract.Model;
using NORRAREL.WDGJ.Client.CommonBusiness;
using Xunit;

namespace Tests.WDGJ
{
    /// <summary>
    /// The waybill page parts that the query screens build through WaybillNoBiz.
    /// </summary>
    public class WaybillNoBizTests
    {
        /// <summary>
        /// Each call builds new objects, so one test's changes never reach another; issue i3
        /// belongs to B2 and carries the text other so a test can check it stays out of A1's page.
        /// </summary>
        private static JgWaybillAllInfo Waybill()
        {
            return new JgWaybillAllInfo
            {
                ExpWaybillDigestDisplayInfo = new List<JgExpWaybillDigestDisplayInfo>
                {
                    new JgExpWaybillDigestDisplayInfo { WaybillNo = "A1", DeliveryEmpName = "张三", DeliveryEmpCode = "E01" },
                    new JgExpWaybillDigestDisplayInfo { WaybillNo = "B2", DeliveryEmpName = "李四", DeliveryEmpCode = "E02" }
                },
                WaybillTraceQueryInfos = new List<JgServiceTraceResponceInfo>
                {
                    new JgServiceTraceResponceInfo { WaybillNo = "A1", OpName = "派件", EmpCode = "E01", OpEmpName = "x" }
                },
                ExpIssueInfos = new List<JgExpIssueInfo>
                {
                    new JgExpIssueInfo { Id = "i1", WaybillNo = "A1", CreateUserCode = "U1", Mobile = "13800000000",
                        DealList = new List<WaybillIssueDeal> { new WaybillIssueDeal { CreateUserCode = "U2" }, new WaybillIssueDeal { CreateUserCode = "U1" } } },
                    new JgExpIssueInfo { Id = "i2", WaybillNo = "A1", CreateUserCode = "U2" },
                    new JgExpIssueInfo { Id = "i3", WaybillNo = "B2", CreateUserCode = "U9", IssueDesc = "other" }
                }
            };
        }

        [Fact]
        public void DigestHandsTheDeliveryEmployeeToTheTrace()
        {
            var biz = new WaybillNoBiz();
            // Both start empty and are set by the digest call through ref.
            string name = "", code = "";
            string digest = biz.ExpWaybillDigestDisplay(Waybill(), "A1", ref name, ref code);
            string trace = biz.WaybillTraceQuery(Waybill(), "A1", name, code);
            Assert.Equal("E01", code);
            Assert.Contains("运单信息", digest);
            Assert.Contains("id='GetWorkerTel'", trace);
            Assert.Contains("name='E01'", trace);
        }

        [Fact]
        public void ProblemSearchListsThisWaybillsIssuesAndCollectsEachUserOnce()
        {
            var users = new List<string> { "U2" };
            string html = new WaybillNoBiz().ProblemSearch(Waybill(), "A1", ref users);
            // The list began with U2; U1 is added once although it is the creator of i1 and also
            // appears in i1's deal list, and U2 is not added again for i2.
            Assert.Equal(new[] { "U2", "U1" }, users);
            Assert.DoesNotContain("other", html);
            // Exactly one phone link is expected, matching the one A1 issue that has a Mobile.
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(html, "查看手机号码"));
            Assert.Contains("rel='i1|A1'", html);
            // A waybill number with no issues gives an empty string.
            Assert.Equal("", new WaybillNoBiz().ProblemSearch(Waybill(), "C3", ref users));
        }

        [Fact]
        public void PhoneViewNeedsAnIssueThatTheQueryListed()
        {
            var biz = new WaybillNoBiz();
            string copy = "old";
            // On a fresh instance no query has listed these issues, so both the full rel key and
            // the bare id return empty, and copy keeps its old value.
            Assert.Equal("", biz.GetAddProblemBatchTel("i1|A1", ref copy));
            Assert.Equal("", biz.GetAddProblemBatchTel("i1", ref copy));
            Assert.Equal("old", copy);
        }

        [Fact]
        public void PageIconsComeFromTheAssemblyResources()
        {
            string path = ShowIMBiz.FullPath("tel.png");
            Assert.True(File.Exists(path));
            // The extension is optional: tel and tel.png resolve to the same path, and an unknown
            // name gives an empty string.
            Assert.Equal(path, ShowIMBiz.FullPath("tel"));
            Assert.Equal("", ShowIMBiz.FullPath("nothing"));
        }
    }
}

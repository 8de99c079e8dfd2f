/*
 * Checks two parts of the segment-code input module. First, the menu route opens its test screen
 * as the child of a shown main window. Second, uploading modified segment data when no server can
 * be reached returns "-1".
 */
using System.Windows.Forms;
using C5.Exp.Client.SegmentInput;
using NORRAREL.Framework.Client.CoreManager;
using Xunit;

namespace Tests.SegmentInput
{
    /// <summary>
    /// C5.Exp.Client.SegmentInput：三段码录入测试屏幕由菜单路由打开；三段码修改上传失败的结果
    /// </summary>
    public class SegmentInputTests
    {
        [Fact]
        public void SegmentInputTestRouteOpensTheScreen()
        {
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("/BillInput/FrmSegmentInputTest", "C5.Exp.Client.SegmentInput", "三段码录入测试");
                // FindView looks the view up by the same route that LoadView was given, and
                // MdiChild is the form that route created.
                Form view = main.FindView("/BillInput/FrmSegmentInputTest").MdiChild;
                Assert.IsType<TestForm>(view);
            }
        }

        [Fact]
        public void UploadModifySegmentDataGivesMinusOneWhenTheServerCannotBeReached()
        {
            // 没有配置 PdaPersistUrl：请求失败，结果与“重复”一样为 -1
            string result = UploadSegmentBill.UploadModifySegmentData(new SegmentInfo { WaybillNo = "880000000001" });
            Assert.Equal("-1", result);
        }
    }
}

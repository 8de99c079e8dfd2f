/*
 * Screen tests for the insurance import view. Each test writes a temporary .xls with a fixed
 * header row and opens the view through the main form's route. ScreenDialogs answers the file
 * dialog that the Import button opens with that file's path. The first test checks what the grid
 * then shows; the second also presses Save and compares the error list and the number of message
 * boxes.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Tests.Screens
{
    /// <summary>
    /// C5.CRM.Client.Insurance：导入保险界面由菜单路由打开，“导入”把 Excel 读进表格，“保存”按模板规则逐行校验
    /// </summary>
    public class InsuranceImportTests
    {
        private static string WriteSheet(params string[][] rows)
        {
            var workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            string[] head = { "姓名", "性别", "身份证号", "手机号", "车辆所属职业", "备注" };
            // r runs one past rows.Length because row 0 holds the header, so data row i lands on
            // sheet row i+1. With no data rows, only the header is written.
            for (int r = 0; r <= rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                string[] values = r == 0 ? head : rows[r - 1];
                for (int c = 0; c < values.Length; c++) row.CreateCell(c).SetCellValue(values[c]);
            }
            // 界面按 xls（HSSF）读取所选的 .xls 文件
            string path = Path.Combine(Path.GetTempPath(), "insurance-" + Path.GetRandomFileName() + ".xls");
            using (var stream = File.Create(path)) workbook.Write(stream);
            return path;
        }

        private static Form Open(FrmMainBase main)
        {
            main.Show();
            main.LoadView("/Insurance/FrmImportInsurance", "C5.CRM.Client.Insurance", "导入保险");
            // The loaded view is the main form's MDI child; tests look up its controls by name
            // from there.
            return main.FindView("/Insurance/FrmImportInsurance").MdiChild;
        }

        private static T Find<T>(Form view, string name) where T : Control
        {
            // Controls.Find searches nested children too; indexing [0] throws when no control has
            // the name.
            return (T)view.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ImportShowsTheSheetRowsInTheGrid()
        {
            string path = WriteSheet(new[] { "张三", "男", "110101199003071234", "13912345678", "学生", "A-1" },
                                     new[] { "李四", "女", "110101199104081235", "13812345678", "专业司机", "" });
            using (var main = new FrmMainBase())
            using (var dialogs = new ScreenDialogs { FileName = path })
            {
                Form view = Open(main);
                Find<SimpleButton>(view, "btn_ImportExecl").PerformClick();

                GridView grid = (GridView)Find<GridControl>(view, "gridControl1").MainView;
                Assert.Equal(2, grid.RowCount);
                Assert.Equal("李四", grid.GetRowCellValue(1, "姓名"));
                Assert.Equal("专业司机", grid.GetRowCellDisplayText(1, "车辆所属职业"));
                // The third caption matches the third header cell of the sheet.
                Assert.Equal("身份证号", grid.Columns[2].Caption);
                Screenshot("grid");
            }
        }

        [Fact]
        public void SaveListsTheRowsThatBreakTheTemplateRules()
        {
            string path = WriteSheet(new[] { "张三", "男", "110101199003071234", "13912345678", "学生", "" },
                                     new[] { "李四", "未知", "110101199104081235", "12345", "司机长", "备注" });
            using (var main = new FrmMainBase())
            using (var dialogs = new ScreenDialogs { FileName = path })
            {
                Form view = Open(main);
                Find<SimpleButton>(view, "btn_ImportExecl").PerformClick();
                // Clearing FileName makes ScreenDialogs record every later modal, so the message
                // box raised by Save lands in Messages.
                dialogs.FileName = null;
                Find<SimpleButton>(view, "btn_Save").PerformClick();

                var errors = Find<ListBoxControl>(view, "lbl_ErrorList").Items;
                // Only the second data row is expected to fail, on sex, phone, occupation and
                // remark. The first row, with an empty remark, passes.
                Assert.Equal(new object[] { "第2行:性别只能是‘男’以及‘女’", "第2行:手机号格式不正确",
                    "第2行:车辆所属职业格式不正确", "第2行:备注只可以数字以及英文" }, errors.Cast<object>());
                Assert.Single(dialogs.Messages);
            }
        }

        internal static void Screenshot(string name)
        {
            string target = System.Environment.GetEnvironmentVariable("SCREENSHOT_DIR");
            // Without SCREENSHOT_DIR the method does nothing, so ordinary runs skip captures.
            if (string.IsNullOrEmpty(target)) return;
            Application.DoEvents();
            // xwd dumps the whole X display and ImageMagick's convert writes it as name.png in
            // that folder. WaitForExit holds the test until the capture ends.
            System.Diagnostics.Process.Start("sh", "-c \"xwd -root | convert xwd:- " + target + "/" + name + ".png\"").WaitForExit();
        }
    }
}

/*
 * Answers modal dialogs from a WinForms timer, which keeps ticking inside a modal dialog's message
 * loop. Every 200 ms it scans the open forms. It fills a file dialog's name box with FileName, or
 * records the modal's title in Messages, then presses its confirming button or closes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Tests.Screens
{
    /// <summary>
    /// 测试辅助：界面自己弹出的模态框（打开文件、消息框）由计时器代答——文件框填入给定路径，消息框按确定（设了 Yes 时确认框按“是”）
    /// </summary>
    internal sealed class ScreenDialogs : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 200 };
        // 文件框会改当前目录；结束时还原，免得影响按相对路径找数据文件的其他测试
        private readonly string directory = Environment.CurrentDirectory;
        public string FileName;
        public bool Yes;
        public readonly List<string> Messages = new List<string>();

        public ScreenDialogs()
        {
            timer.Tick += delegate { Answer(); };
            timer.Start();
        }

        private void Answer()
        {
            // ToArray takes a snapshot, since pressing a button or closing a form changes
            // OpenForms mid-loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!form.Modal) continue;
                Control[] all = All(form).ToArray();
                // The exact-type test and the editable style single out the file-name box;
                // DropDownList combos and ComboBox subclasses are skipped.
                ComboBox name = all.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList);
                if (name != null && FileName != null)
                    name.Text = FileName;
                else
                    Messages.Add(form.Text);
                // && binds tighter than ||, so Yes gates only the Yes button. The ampersand of a
                // mnemonic is stripped before comparing.
                Button ok = all.OfType<Button>().FirstOrDefault(b => b.Text == "Open" || b.Text == "Save" || b.Text == "OK" || Yes && b.Text.Replace("&", "") == "Yes");
                if (ok != null) ok.PerformClick(); else form.Close();
            }
        }

        internal static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        public void Dispose()
        {
            timer.Dispose();
            Environment.CurrentDirectory = directory;
        }
    }
}

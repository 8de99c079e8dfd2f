/*
 * Input checks and a popup notice for DevExpress form controls. The static ValidateControl
 * overloads test a text box, an auto-complete box or a grid lookup. On failure they show a notice
 * box naming the field and return false; otherwise they return true. ShowCondition is an instance
 * method: it stores the requested position in the x and y fields, builds an AlertControl and, when
 * the main form exists, shows the alert on that form's thread. Alt_BeforeFormShow then reads x and
 * y to size and place the alert, so both fields are set before Show runs.
 */
using System.Drawing;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.Common
{
    /// <summary>
    /// 验证工具类
    /// </summary>
    public class ValidateHelper
    {
        /// <summary>
        /// 验证控件是否合法输入，合法输入返回true,不合法返回false
        /// </summary>
        /// <param name="textName">错误提示显示的文字</param>
        public static bool ValidateControl(TextEdit textEdit, string textName, bool isErrorRemark = false)
        {
            // Trim makes whitespace-only text count as empty; this check runs before the optional
            // character check.
            if (string.IsNullOrEmpty(textEdit.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox(string.Format("{0}不能为空", textName));
                return false;
            }
            if (isErrorRemark)
            {
                // The character check runs only when isErrorRemark is true; this notice overload
                // also receives the control itself.
                if (!CommonHelper.CheckCharacter(textEdit))
                {
                    CommonUI.ShowNoticeMessageBoxFoucs(string.Format("{0}中含有非法字符，请检查!", textName), textEdit);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 验证控件是否合法输入，合法输入返回true,不合法返回false
        /// </summary>
        public static bool ValidateControl(AutoCompleteTextBox autoTextBox, string textName)
        {
            // Text alone is not enough: a null Tag also counts as nothing chosen and gives the
            // same "please select" notice.
            if (string.IsNullOrEmpty(autoTextBox.Text.Trim()) || autoTextBox.Tag == null)
            {
                CommonUI.ShowNoticeMessageBox(string.Format("请选择{0}", textName));
                return false;
            }
            return true;
        }

        /// <summary>
        /// 验证下拉控件是否合法输入，合法输入返回true,不合法返回false
        /// </summary>
        public static bool ValidateControl(GridLookUpEdit lupEdit, string textName)
        {
            // ?. turns a null EditValue into a null string, so an unset value fails. Both the
            // value and the displayed text must be non-empty.
            if (string.IsNullOrEmpty(lupEdit.EditValue?.ToString()) || string.IsNullOrEmpty(lupEdit.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox(string.Format("请选择{0}", textName));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Position of the next alert: written by ShowCondition and read in Alt_BeforeFormShow.
        /// </summary>
        int x;
        int y;

        /// <summary>
        /// 弹出窗体提示
        /// </summary>
        public AlertControl ShowCondition(string noticeContent, int x1, int y1)
        {
            // The alert slides in vertically, closes by itself after 3000 ms and renders the
            // HTML-style tags in its text.
            AlertControl alt = new AlertControl
            {
                FormShowingEffect = AlertFormShowingEffect.SlideVertical,
                AutoFormDelay = 3000,
                AllowHtmlText = true,
            };
            x = x1;
            y = y1;
            // Without a main form nothing is shown, but the AlertControl is still returned.
            if (FrmMainParent.GetFrmMain != null)
            {
                // Invoke runs the show on the main form's UI thread and waits for it to finish.
                FrmMainParent.GetFrmMain.Invoke(new System.Action(() =>
                {
                    AlertInfo info = new AlertInfo("<size=9><b>失败原因：<b></size>", "<br><size=8><b><color=green>"
                        + noticeContent + "</color><b></size><br>");
                    alt.BeforeFormShow += Alt_BeforeFormShow;
                    alt.Show(FrmMainParent.GetFrmMain, info);
                }));
            }
            return alt;
        }

        private void Alt_BeforeFormShow(object sender, AlertFormEventArgs e)
        {
            // Every alert is forced to 300 by 150 pixels at the stored x, y, in place of its
            // default size and placement.
            e.AlertForm.Size = new Size(300, 150);
            e.Location = new System.Drawing.Point(x, y);
        }
    }
}

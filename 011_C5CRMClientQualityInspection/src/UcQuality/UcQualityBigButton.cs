/*
 * Forwards three button clicks as parameterless events so the host form decides what submit, save
 * and close actually do. Each handler raises its event only when something has subscribed, so a
 * button with no subscriber does nothing.
 */
using System;
using System.Windows.Forms;

namespace C5.CRM.Client.QualityInspection.UcQuality
{
    /// <summary>
    /// 整改报告的操作按钮：提交新报告（Replayed）、保存修改（Replayed2）、关闭（Close）
    /// </summary>
    public partial class UcQualityBigButton : UserControl
    {
        public UcQualityBigButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 提交新整改报告
        /// </summary>
        public event Action Replayed;

        /// <summary>
        /// 保存对已有整改报告的修改
        /// </summary>
        public event Action Replayed2;

        /// <summary>
        /// 关闭
        /// </summary>
        public event Action Close;

        /// <summary>
        /// The search-named button raises Replayed. The null check avoids a NullReferenceException
        /// when no host has subscribed.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (Replayed != null)
                Replayed();
        }

        /// <summary>
        /// simpleButton1 raises Replayed2, the save-changes event.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (Replayed2 != null)
                Replayed2();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (Close != null)
                Close();
        }
    }
}

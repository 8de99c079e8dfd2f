/*
 * Copies four fields of one report record into read-only editors. SetData can be called again to
 * refresh them, and nothing is read back from the editors.
 */
using System.Windows.Forms;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.QualityInspection.UcQuality
{
    /// <summary>
    /// 整改报告的审核信息（只读）
    /// </summary>
    public partial class UcQualityInformation : UserControl
    {
        public UcQualityInformation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示整改报告最近一次的审核信息
        /// </summary>
        public void SetData(QualityRectificationReportInfo info)
        {
            // info must not be null. A null audit time or deadline is shown as empty text instead
            // of a formatted value.
            txtAuditUserName.Text = info.AuditUserName;
            txtAuditTime.Text = info.AuditTime == null ? string.Empty : info.AuditTime.ToString();
            txtAtThisTime.Text = info.AtThisTime == null ? string.Empty : info.AtThisTime.ToString();
            txtAuditOpinionRequirement.Text = info.AuditOpinionRequirement;
        }
    }
}

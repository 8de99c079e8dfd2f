/*
 * Shows one section of a saved rectification report in a user control. SetData copies the problem,
 * corrective-action and training-frequency values into its text boxes and overwrites whatever they
 * held before.
 */
using System.Windows.Forms;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.QualityInspection.UcQuality
{
    /// <summary>
    /// 整改报告：业务能力（204）的主要原因、存在问题、纠正措施、培训频率与完成时间
    /// </summary>
    public partial class UcQualityBig204 : UserControl
    {
        public UcQualityBig204()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示已保存整改报告中业务能力的存在问题、纠正措施与培训频率（主要原因、完成时间由调用方填写）
        /// </summary>
        public void SetData(QualityRectificationReportInfo report)
        {
            txtBusinessPresentThereProblem.Text = report.BusinessPresentThereProblem;
            txtBusinessCorrectiveActions.Text = report.BusinessCorrectiveActions;
            // A null frequency clears the box instead of leaving an old value; any other value is
            // shown through its ToString, so 3 reads "3".
            txtBusinessFreauencyTraining.Text = report.BusinessFreauencyTraining == null ? string.Empty : report.BusinessFreauencyTraining.ToString();
        }
    }
}

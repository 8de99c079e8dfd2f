/*
 * Lays out problem, corrective-action and training-frequency editors as public fields that a host
 * reads directly.
 */
using System.Windows.Forms;

namespace C5.CRM.Client.QualityInspection.UcQuality
{
    /// <summary>
    /// 整改报告：问候语（202）的存在问题、纠正措施与培训频率
    /// </summary>
    public partial class UcQualityBig202 : UserControl
    {
        public UcQualityBig202()
        {
            InitializeComponent();
        }
    }
}

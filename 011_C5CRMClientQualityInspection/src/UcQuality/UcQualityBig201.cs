/*
 * Lays out problem, corrective-action and count editors as public fields that a host reads
 * directly.
 */
using System.Windows.Forms;

namespace C5.CRM.Client.QualityInspection.UcQuality
{
    /// <summary>
    /// 整改报告：服务态度（201）的存在问题、纠正措施与态度不佳次数
    /// </summary>
    public partial class UcQualityBig201 : UserControl
    {
        public UcQualityBig201()
        {
            InitializeComponent();
        }
    }
}

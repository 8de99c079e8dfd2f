/*
 * Uses the same layout as UcQualityBig202, with its public editor fields named with the Manners
 * prefix.
 */
using System.Windows.Forms;

namespace C5.CRM.Client.QualityInspection.UcQuality
{
    /// <summary>
    /// 整改报告：服务礼仪（203）的存在问题、纠正措施与培训频率
    /// </summary>
    public partial class UcQualityBig203 : UserControl
    {
        public UcQualityBig203()
        {
            InitializeComponent();
        }
    }
}

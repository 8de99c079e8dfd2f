/*
 * The constructor only builds the designer layout; callers reach the editors through their public
 * fields.
 */
using System.Windows.Forms;

namespace C5.CRM.Client.QualityInspection.UcQuality
{
    /// <summary>
    /// 整改报告：电话接听（205）的存在问题、纠正措施、人员配置与完成时间
    /// </summary>
    public partial class UcQualityBig205 : UserControl
    {
        public UcQualityBig205()
        {
            InitializeComponent();
        }
    }
}

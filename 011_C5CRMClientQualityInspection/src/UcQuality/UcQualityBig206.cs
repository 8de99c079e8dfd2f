/*
 * The constructor only builds the layout of the three editors; callers reach them through public
 * fields.
 */
using System.Windows.Forms;

namespace C5.CRM.Client.QualityInspection.UcQuality
{
    /// <summary>
    /// 整改报告：主动服务（206）的存在问题、纠正措施与主动服务次数
    /// </summary>
    public partial class UcQualityBig206 : UserControl
    {
        public UcQualityBig206()
        {
            InitializeComponent();
        }
    }
}

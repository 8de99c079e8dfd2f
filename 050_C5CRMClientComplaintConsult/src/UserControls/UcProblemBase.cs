/*
 * Lays out a 514x300 problem-entry panel: waybill, type, status, organisation, description and
 * four picture paths.
 */
namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 问题件基类
    /// </summary>
    public partial class UcProblemBase : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public UcProblemBase()
        {
            // Builds every child control; the fields are null until this runs.
            this.InitializeComponent();
        }
    }
}

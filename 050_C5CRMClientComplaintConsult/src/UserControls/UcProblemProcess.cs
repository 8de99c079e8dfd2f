/*
 * Lays out a 514x203 panel with a handling memo and save, finish and no-handling buttons.
 */
namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 问题件处理
    /// </summary>
    public partial class UcProblemProcess : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public UcProblemProcess()
        {
            // Child controls exist only after this call.
            this.InitializeComponent();
        }
    }
}

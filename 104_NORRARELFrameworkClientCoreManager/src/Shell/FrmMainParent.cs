using System.Windows.Forms;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 当前运行的主窗体
    /// </summary>
    public static class FrmMainParent
    {
        /// <summary>
        /// 主窗体
        /// </summary>
        public static FrmMainBase GetFrmMain { get; internal set; }

        /// <summary>
        /// 正在显示的重新登录窗体
        /// </summary>
        public static Form GetFormReLogin { get; internal set; }

        /// <summary>
        /// 是否弹出即时通讯
        /// </summary>
        public static bool PopUPIM { get; set; }
    }
}

/*
 * Returns the version of the program's main assembly as text.
 */
using System.Reflection;

namespace C5.Common.Client
{
    /// <summary>
    /// 客户端版本
    /// </summary>
    public static class GetVersionHelper
    {
        /// <summary>
        /// 主程序版本号
        /// </summary>
        public static string GetVersionNo()
        {
            // GetEntryAssembly can return null when no managed entry point started the process, so
            // the executing assembly is the fallback.
            Assembly assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            return assembly.GetName().Version.ToString();
        }
    }
}

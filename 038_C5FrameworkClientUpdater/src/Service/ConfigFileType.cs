/*
 * Labels a .NET config file as web-style or app-style; nothing here decides which one applies, so
 * callers choose the value.
 */
using Microsoft.Win32;

namespace C5.Framework.Client.Updater.Service
{
    /// <summary>
    /// 配置文件类型
    /// <remarks>.net Config 文件的两个重要区别：Web.*.Config 文件中包含 configuration/configSections/section；app.config 文件中不包含（有时包含 configuration ）</remarks>
    /// </summary>
    public enum ConfigFileType
    {
        WebConfig,      // Web.Config 文件或其他派生文件
        AppConfig       // App.config 文件或其他派生文件或不包含 .net 运行时信息的 .Config 文件
    }
}

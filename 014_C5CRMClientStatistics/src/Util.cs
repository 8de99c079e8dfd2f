using C5.CRM.Client.Common;

namespace C5.CRM.Client.Statistics
{
    /// <summary>
    /// 统计模块的Excel导入导出：即客户端公共的 ExeclUtil（Import、Export、ExportBestWith）
    /// </summary>
    public class Util : ExeclUtil
    {
    }
}

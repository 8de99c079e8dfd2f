using C5.CRM.Client.Common;

namespace C5.CRM.Client.QualityInspection
{
    /// <summary>
    /// 质检模块的Excel导入导出：即客户端公共的 ExeclUtil（Export、ExportBestWith）
    /// </summary>
    public class Util : ExeclUtil
    {
    }
}

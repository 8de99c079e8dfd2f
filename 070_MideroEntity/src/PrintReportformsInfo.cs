using DataSvrMsg;

namespace Midero.Entity
{
    /// <summary>
    /// 打印列表信息
    /// </summary>
    public class PrintReportformsInfo
    {
    }
}

using System.Data;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 统计明细：表头与表体
    /// </summary>
    public class CrmStatisticsDetailInfo
    {
        public DataTable TableHeader { get; set; }
        public DataTable TableBody { get; set; }
    }

    /// <summary>
    /// 客户回访排名
    /// </summary>
    public class CusCallRankInfo
    {
        public string RM_StationCode { get; set; }
        public int CallTotal { get; set; }
    }

    /// <summary>
    /// 订单统计
    /// </summary>
    public class OrderStatisticsInfo
    {
    }

    /// <summary>
    /// 网点月度统计
    /// </summary>
    public class StationMonthStatisticsInfo
    {
    }

    /// <summary>
    /// 网点及时响应率
    /// </summary>
    public class StationTimelyResponseRateInfo
    {
    }

    /// <summary>
    /// 类型数量统计
    /// </summary>
    public class TypeCountInfo
    {
    }
}

using models;
using Operation.Model.JavaEntity;

namespace Operation.Model
{
    /// <summary>
    /// 前台操作查询服务（Hprose 发布）
    /// </summary>
    public interface ISaveOperation
    {
        /// <summary>
        /// 按运单号查询
        /// </summary>
        ResponseFront FindByWayBillNo(QueryCritertion critertion);

        /// <summary>
        /// 按操作码查询
        /// </summary>
        ResponseFront FindByOpcode(QueryCritertion critertion);
    }
}

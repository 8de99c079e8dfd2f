/*
 * Wraps a single value of type T under the fixed property name ComplaintProblemInfo.
 */
namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 泛型封装，针对wcf传输时无类型实体导致解析xml会重复数据问题,目前属性名称无法固定所以通过重新封装再解析
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class Content<T>
    {
        public T  ComplaintProblemInfo { get; set; }
    }
}

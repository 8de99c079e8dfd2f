/*
 * Wraps one returned item of type T, with message, status and time all held as plain strings.
 */
namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 单条数据
    /// </summary>
    public class DataResult<T>
    {
        public T data { get; set; }

        public string message { get; set; }

        public string status { get; set; }

        public string time { get; set; }
    }
}

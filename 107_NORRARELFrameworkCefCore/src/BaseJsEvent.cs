using Newtonsoft.Json;

namespace NORRAREL.Framework.Cef.Core
{
    /// <summary>
    /// JS事件基类：子类的公共方法供页面脚本调用，类上用 [GlobalJsEvent] 注册
    /// </summary>
    public abstract class BaseJsEvent
    {
        /// <summary>
        /// JSON 转对象
        /// </summary>
        protected T JsonToType<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// 对象转 JSON
        /// </summary>
        protected string TypeToJson(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}

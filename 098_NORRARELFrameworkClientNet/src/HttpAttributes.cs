using System;

namespace NORRAREL.Framework.Client.Net
{
    /// <summary>
    /// 拼 HTTP 查询参数时属性的说明：PadStr 为参数前的分隔符（? 或 &amp;），Value 为未赋值时的默认值，
    /// Nullable 为可否为空，IfThrowExceptionWhenNotFound 为取不到值时是否抛出异常
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class HttpAttributesAttribute : Attribute
    {
        public bool IfThrowExceptionWhenNotFound { get; set; }

        public string Value { get; set; }

        public bool Nullable { get; set; }

        public string PadStr { get; set; }
    }
}

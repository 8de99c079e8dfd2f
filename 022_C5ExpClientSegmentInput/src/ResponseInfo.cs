using System.Xml.Serialization;

namespace C5.Exp.Client.SegmentInput
{
    /// <summary>
    /// 三段码接口返回的 XML 错误应答（正文含 response 时）
    /// </summary>
    [XmlRoot("response")]
    public class ResponseInfo
    {
        /// <summary>
        /// 错误信息
        /// </summary>
        [XmlElement("errorMsg")]
        public string ErrorMsg { get; set; }
    }
}

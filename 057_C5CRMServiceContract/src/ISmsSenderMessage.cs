namespace C5.CRM.Service.Contract
{
    /// <summary>
    /// 短信发送服务
    /// </summary>
    public interface ISmsSenderMessage
    {
        /// <summary>
        /// 发送短信（不等回复）
        /// </summary>
        /// <param name="jsonArray">发送实体集合json</param>
        /// <param name="isnow">是否立即发送（false-先存数据库）</param>
        string send(string jsonArray, bool isnow);
    }
}

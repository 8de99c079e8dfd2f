namespace C5.ET.Client.ElectronicTicket.Common
{
    /// <summary>
    /// 抵用券短信状态（MessageStatus）
    /// </summary>
    public enum SmsType
    {
        /// <summary>
        /// 待发送（与服务端导入抵用券时写入的 1 相同）
        /// </summary>
        WaitSend = 1
    }

    /// <summary>
    /// 抵用券发送方式（TicketSmsType）
    /// </summary>
    public enum SendTicketType
    {
        /// <summary>
        /// 手工发送
        /// </summary>
        Manual
    }
}

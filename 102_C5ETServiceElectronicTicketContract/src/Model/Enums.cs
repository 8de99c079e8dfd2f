namespace C5.ET.Service.ElectronicTicket.Contract.Model
{
    /// <summary>
    /// 发券校验结果
    /// </summary>
    public enum Status
    {
        Normal,
        TicketExists,
        Repeat
    }

    /// <summary>
    /// 电子券状态
    /// </summary>
    public enum TicketState
    {
        Create
    }
}

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 运单轨迹操作码
    /// </summary>
    public enum OpCode
    {
        /// <summary>
        /// 揽收扫描
        /// </summary>
        OPCODE_310 = 310
    }
}

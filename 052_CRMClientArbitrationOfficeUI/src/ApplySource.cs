namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 申请来源：申请单的 ApplySource 存来源名称(如 MAIL 自动提报、NETWORK 网点、B2C 仲裁、APP)，
    /// 按编号比较时用其数值。数值为此处所定：APP = 0、ZRFAppealSubmit = 23、GeneralManagerSubmit = 24。
    /// </summary>
    public enum ApplySource
    {
        /// <summary>
        /// APP 提报
        /// </summary>
        APP = 0,
        /// <summary>
        /// 责任方申诉提交
        /// </summary>
        ZRFAppealSubmit = 23,
        /// <summary>
        /// 总经理提交
        /// </summary>
        GeneralManagerSubmit = 24
    }
}

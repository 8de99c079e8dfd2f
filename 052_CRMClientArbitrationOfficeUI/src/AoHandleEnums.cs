namespace CRM.Client.ArbitrationOffice.UI
{
    // 仲裁处理界面（FrmArbitrationHandleDetailForStationNew）比较用的编码。数值的来处写在各项上。

    /// <summary>
    /// 问题件类型编码
    /// </summary>
    public enum ApplyTypeString
    {
        /// <summary>
        /// 运单更改（调用处注明 663）
        /// </summary>
        WaybillChange = 663
    }

    /// <summary>
    /// 责任方状态
    /// </summary>
    public enum LiabilitysStateEnum
    {
        /// <summary>
        /// 责任方回复不认可（取 LiabilityState.Appeal 申诉 = 22，此处所定）
        /// </summary>
        ReplyNo = 22
    }

    /// <summary>
    /// 督办状态
    /// </summary>
    public enum UrgeStateEnum
    {
        /// <summary>
        /// 新建、待处理的督办（取 UrgeState.WaitProcess 督办待处理 = 2，此处所定）
        /// </summary>
        NewCreate = 2
    }

    /// <summary>
    /// 问题件状态
    /// </summary>
    public enum ProblemStateEnum
    {
        /// <summary>
        /// 撤销中（取公用 M22 处理界面撤销时提交的状态 16，此处所定）
        /// </summary>
        CANCELSTATING = 16
    }

    /// <summary>
    /// 运单业务标签
    /// </summary>
    public enum BusinessTag
    {
        /// <summary>
        /// 一单多件（公用 M22 处理界面按标签 102 显示“一单多件”）
        /// </summary>
        OnePiecesForManyProduct = 102
    }
}

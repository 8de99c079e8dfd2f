namespace C5.Mdm.Service.Contract
{
    /// <summary>
    /// 同步结果（BaseResponse.RetVal）
    /// </summary>
    public enum RetVal
    {
        /// <summary>失败</summary>
        Fail = 0,
        /// <summary>成功</summary>
        Common = 1
    }

    /// <summary>
    /// 是否有下一页（BaseResponse.HavaNextPage）
    /// </summary>
    public enum HavaNextPageType
    {
        /// <summary>没有</summary>
        None = 0,
        /// <summary>有</summary>
        Have = 1
    }
}

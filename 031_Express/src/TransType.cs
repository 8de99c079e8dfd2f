namespace Express
{
    /// <summary>
    /// 类型
    /// </summary>
    public enum TransType
    {
        /// <summary>
        /// 上传订单
        /// </summary>
        UploadOrderData = 1,
        /// <summary>
        /// 上传客户数据
        /// </summary>
        UploadCustomerData = 2,
        /// <summary>
        /// 校验时间
        /// </summary>
        CheckTime = 3,
        /// <summary>
        /// 上传订单到C5
        /// </summary>
        UploadOrderDataToC5 = 4
    }
}

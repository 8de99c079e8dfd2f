namespace C5.Mdm.Client.Model
{
    #region 上传运营系统响应model
    /// <summary>
    /// 上传运营系统响应model
    /// </summary>
    public class ReturnInfo
    {
        /// <summary>
        /// 上传数据的Id
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 上传状态,1成功,0失败
        /// </summary>
        public int UploadStatus { get; set; }
        /// <summary>
        /// 上传失败原因
        /// </summary>
        public string ResMessage { get; set; }
        /// <summary>
        /// 客户代码
        /// </summary>
        public string CustomerCode { get; set; }
    }
    #endregion
}

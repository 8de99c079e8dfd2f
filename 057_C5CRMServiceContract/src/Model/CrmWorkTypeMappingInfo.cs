namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// Maps a sender's problem-type code, per SourceType, to the receiver's big and small problem
    /// types and the reply text to send. Deletag is a non-nullable int, so an unset value reads as
    /// 0.
    /// </summary>
    public class CrmWorkTypeMappingInfo : CrmExtendInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get; set; }
		/// <summary>
		/// 来源类型
		/// </summary>
		public string SourceType { get; set; }
        /// <summary>
        /// 发送方问题类型编码
        /// </summary>
        public string SenderTypeCode { get; set; }
        /// <summary>
        /// 发送方问题类型
        /// </summary>
        public string SenderType { get; set; }
        /// <summary>
        /// 接收方问题大类编码
        /// </summary>
        public string ReceiverBigTypeCode { get; set; }
        /// <summary>
        /// 接收方问题大类
        /// </summary>
        public string ReceiverBigType { get; set; }
        /// <summary>
        /// 接收方问题小类编码
        /// </summary>
        public string ReceiverSmallTypeCode { get; set; }
        /// <summary>
        /// 接收方问题小类
        /// </summary>
        public string ReceiverSmallType { get; set; }
        /// <summary>
        /// 接收方话术文案
        /// </summary>
        public string ReceiverCopyWritingContent { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 删除标记
        /// </summary>
        public int Deletag { get; set; }
    }
}

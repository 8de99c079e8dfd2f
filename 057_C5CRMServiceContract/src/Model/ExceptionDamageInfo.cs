using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// Damage exception on a waybill, covering creation, processing and completion. Properties wrap
    /// private fields with no validation. UpdateTime and CompleteReason are auto-properties without
    /// a named field.
    /// </summary>
    public class ExceptionDamageInfo : CrmExtendInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        private string _id;
        /// <summary>
        /// 快递运单号
        /// </summary>
        private string m_waybillNo;
        /// <summary>
        /// 寄送网点代码
        /// </summary>
        private string m_sendStationCode;
        /// <summary>
        /// 寄件网点名称
        /// </summary>
        private string m_sendStationName;
        /// <summary>
        /// 异常原因
        /// </summary>
        private string m_exceptionReason;
        /// <summary>
        /// 交互内容
        /// </summary>
        private string m_explanationContent;
        /// <summary>
        /// 处理方式
        /// </summary>
        private string m_processContent;
        /// <summary>
        /// 当前状态id
        /// </summary>
        private int? m_stateId;
        /// <summary>
        /// 揽件时间
        /// </summary>
        private DateTime? m_collectionTime;
        /// <summary>
        /// 客户姓名
        /// </summary>
        private string m_customerName;
        /// <summary>
        /// 客户手机号
        /// </summary>
        private string m_customerTel;
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime? m_createTime;
        /// <summary>
        /// 创建组织代码
        /// </summary>
        private string m_createStationCode;
        /// <summary>
        /// 创建组织名称
        /// </summary>
        private string m_createStationName;
        /// <summary>
        /// 创建人工号
        /// </summary>
        private string _createUserCode;
        /// <summary>
        /// 创建人名称
        /// </summary>
        private string _createUserName;
        /// <summary>
        /// 备注
        /// </summary>
        private string m_remark;
        /// <summary>
        /// 完成时间
        /// </summary>
        private DateTime? m_completeTime;
        /// <summary>
        /// 处理时间
        /// </summary>
        private DateTime? m_processTime;
        /// <summary>
        /// 处理网点代码
        /// </summary>
        private string m_processStationCode;
        /// <summary>
        /// 处理网点名称
        /// </summary>
        private string m_processStationName;
        /// <summary>
        /// 处理人工号
        /// </summary>
        private string m_processUserCode;
        /// <summary>
        /// 处理人名称
        /// </summary>
        private string m_ProcessUserName;

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? UpdateTime { get; set; }

        /// <summary>
        /// 关闭原因
        /// </summary>
        public string CompleteReason { get; set; }
    

        /// <summary>
        /// 主键
        /// </summary>
		public string Id
		{
			// Id is a string key. Both null and an empty string are accepted.
			set { _id = value; }
			get { return _id; }
		}
		/// <summary>
		/// 快递运单号
		/// </summary>
		public string WaybillNo
		{
			set { m_waybillNo = value; }
			get { return m_waybillNo; }
		}
		/// <summary>
		/// 寄送网点代码
		/// </summary>
		public string SendStationCode
		{
			set { m_sendStationCode = value; }
			get { return m_sendStationCode; }
		}
		/// <summary>
		/// 寄件网点名称
		/// </summary>
		public string SendStationName
		{
			set { m_sendStationName = value; }
			get { return m_sendStationName; }
		}
		/// <summary>
		/// 异常原因
		/// </summary>
		public string ExceptionReason
		{
			set { m_exceptionReason = value; }
			get { return m_exceptionReason; }
		}
		/// <summary>
		/// 交互内容
		/// </summary>
		public string ExplanationContent
		{
			set { m_explanationContent = value; }
			get { return m_explanationContent; }
		}
		/// <summary>
		/// 处理方式
		/// </summary>
		public string ProcessContent
		{
			set { m_processContent = value; }
			get { return m_processContent; }
		}
		/// <summary>
		/// 当前状态id
		/// </summary>
		public int? StateId
		{
			// StateId is nullable, so null means no state has been set. Allowed state values are
			// not checked here.
			set { m_stateId = value; }
			get { return m_stateId; }
		}
		/// <summary>
		/// 揽件时间
		/// </summary>
		public DateTime? CollectionTime
		{
			// CollectionTime, CreateTime, ProcessTime and CompleteTime are all nullable. Nothing
			// here makes completion follow processing or processing follow creation.
			set { m_collectionTime = value; }
			get { return m_collectionTime; }
		}
		/// <summary>
		/// 客户姓名
		/// </summary>
		public string CustomerName
		{
			set { m_customerName = value; }
			get { return m_customerName; }
		}
		/// <summary>
		/// 客户手机号
		/// </summary>
		public string CustomerTel
		{
			// CustomerTel is stored as given, with no format or length check.
			set { m_customerTel = value; }
			get { return m_customerTel; }
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime? CreateTime
		{
			set { m_createTime = value; }
			get { return m_createTime; }
		}
		/// <summary>
		/// 创建组织代码
		/// </summary>
		public string CreateStationCode
		{
			set { m_createStationCode = value; }
			get { return m_createStationCode; }
		}
		/// <summary>
		/// 创建组织名称
		/// </summary>
		public string CreateStationName
		{
			set { m_createStationName = value; }
			get { return m_createStationName; }
		}
		/// <summary>
		/// 创建人工号
		/// </summary>
		public string CreateUserCode
		{
			set { _createUserCode = value; }
			get { return _createUserCode; }
		}
		/// <summary>
		/// 创建人名称
		/// </summary>
		public string CreateUserName
		{
			set { _createUserName = value; }
			get { return _createUserName; }
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			set { m_remark = value; }
			get { return m_remark; }
		}
		/// <summary>
		/// 完成时间
		/// </summary>
		public DateTime? CompleteTime
		{
			// CompleteTime pairs with CompleteReason. Setting one neither sets nor clears the
			// other.
			set { m_completeTime = value; }
			get { return m_completeTime; }
		}
        /// <summary>
        /// 处理时间
        /// </summary>
        public DateTime? ProcessTime
        {
            set { m_processTime = value; }
            get { return m_processTime; }
        }
        /// <summary>
        /// 处理网点代码
        /// </summary>
        public string ProcessStationCode
        {
            // The process station and user fields are set apart from the create station and user
            // fields. Either set can be filled while the other stays null.
            set { m_processStationCode = value; }
            get { return m_processStationCode; }
        }
        /// <summary>
        /// 处理网点名称
        /// </summary>
        public string ProcessStationName
        {
            set { m_processStationName = value; }
            get { return m_processStationName; }
        }
        /// <summary>
        /// 处理人工号
        /// </summary>
        public string ProcessUserCode
        {
            set { m_processUserCode = value; }
            get { return m_processUserCode; }
        }
        /// <summary>
        /// 处理人名称
        /// </summary>
        public string ProcessUserName
        {
            set { m_ProcessUserName = value; }
            get { return m_ProcessUserName; }
        }
    }
}

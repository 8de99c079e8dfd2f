using System;
namespace C5.CRM.Service.Contract.Model
{
	/// <summary>
	///分拨中心-投诉款项明细-详细消息对象
	/// </summary>
	public class InternationalComplaintStationInfo : CrmExtendInfo
	
    {

        /// <summary>
        /// 申请协查时间
        /// </summary>
		private DateTime? applyAssistTime;

        /// <summary>
        /// 接受协查网点编码
        /// </summary>
				private string acceptAssistStationCode;

        /// <summary>
        /// 是否申请协查
        /// </summary>
				private Decimal? isApplyAssist;

        /// <summary>
        /// 责任省公司编码(扩展表)
        /// </summary>
				private string liablityProvinceCode;

        /// <summary>
        /// 责任片区编码(扩展表)
        /// </summary>
				private string liablityManageCode;

        /// <summary>
        /// 投诉时间(扩展表)
        /// </summary>
				private DateTime? complaintTime;

        /// <summary>
        /// 受理方标识(扩展表)
        /// </summary>
				private Decimal? registerStationFlag;

        /// <summary>
        /// 首次回复时间(扩展表)
        /// </summary>
				private DateTime? firstReplyTime;

        /// <summary>
        /// ID
        /// </summary>
				private String id;

        /// <summary>
        /// 索赔ID
        /// </summary>
				private String complaintIId;

        /// <summary>
        /// 项目ID
        /// </summary>
				private String fatherLevelId;

        /// <summary>
        /// 索赔标识
        /// </summary>
				private Decimal? complaintIFlag;

        /// <summary>
        /// 发送标识
        /// </summary>
				private Decimal? sendStationFlag;

        /// <summary>
        /// 理赔（网点）
        /// </summary>
				private String complaintIStationCode;

        /// <summary>
        /// 操作员编码(理赔)
        /// </summary>
				private String processUserCode;

        /// <summary>
        /// 操作员名称(理赔)
        /// </summary>
				private String processUserName;

        /// <summary>
        /// 理赔时间
        /// </summary>
				private DateTime? processTime;

        /// <summary>
        /// 理赔网点
        /// </summary>
				private String processStationCode;

        /// <summary>
        /// 网点类型
        /// </summary>
				private String stationType;

        /// <summary>
        /// 建立标识
        /// </summary>
				private Decimal? setUpFlag;

        /// <summary>
        /// 备注
        /// </summary>
				private String remark;

        /// <summary>
        /// 删除标识
        /// </summary>
				private Decimal? deleteTag;

        /// <summary>
        /// 操作员编码(维护)
        /// </summary>
				private String updateUserCode;

        /// <summary>
        /// 操作员名称(维护)
        /// </summary>
				private String updateUserName;

        /// <summary>
        /// 操作员网点编码(维护)
        /// </summary>
				private String updateStationCode;

        /// <summary>
        /// 维护时间
        /// </summary>
				private DateTime? updateTime;

        /// <summary>
        /// 责任网点编码(总部修改后)
        /// </summary>
				private string liablityStationCode;

        /// <summary>
        /// 提醒(索赔)
        /// </summary>
				private Decimal? reminders;

        /// <summary>
        /// 上诉状态
        /// </summary>
				private Decimal? appealIStatus;

        /// <summary>
        /// 运输原因
        /// </summary>
				private Decimal? transportReason;

        /// <summary>
        /// 不可抗力
        /// </summary>
				private Decimal? irresistibleReason;

        /// <summary>
        /// 责任不明
        /// </summary>
				private Decimal? unclearDuty;

        /// <summary>
        /// 理赔处理(总部)
        /// </summary>
				private Decimal? isHandle;

        /// <summary>
        /// 服务态度次数
        /// </summary>
				private Decimal? serviceAttitudeCount;



        /// <summary>
        /// 提醒(索赔)ApplyAssistUserCode
        /// </summary>
				private string applyAssistUserCode;

        /// <summary>
        /// 提醒(索赔)ApplyAssistUserName
        /// </summary>
				private string applyAssistUserName;

        /// <summary>
        /// 提醒(索赔)ApplyAssistStationCode
        /// </summary>
				private string applyAssistStationCode;

		/// <summary>
		/// 申请协查时间
		/// </summary>
        public DateTime? ApplyAssistTime
		{
			// ApplyAssistTime is nullable, so a record with no assist request can leave it null.
			get { return applyAssistTime; }
			set { applyAssistTime = value; }
		}

		/// <summary>
		/// 接受协查网点编码
		/// </summary>
        public string AcceptAssistStationCode
		{
			get { return acceptAssistStationCode; }
			set { acceptAssistStationCode = value; }
		}

		/// <summary>
		/// 是否申请协查
		/// </summary>
        public Decimal? IsApplyAssist
		{
			// IsApplyAssist is a nullable decimal, not a bool. Readers compare it against numeric
			// codes, and null is a separate state.
			get { return isApplyAssist; }
			set { isApplyAssist = value; }
		}

		/// <summary>
		/// 责任省公司编码(扩展表)
		/// </summary>
        public string LiablityProvinceCode
		{
			get { return liablityProvinceCode; }
			set { liablityProvinceCode = value; }
		}

		/// <summary>
		/// 责任片区编码(扩展表)
		/// </summary>
        public string LiablityManageCode
		{
			get { return liablityManageCode; }
			set { liablityManageCode = value; }
		}

		/// <summary>
		/// 投诉时间(扩展表)
		/// </summary>
        public DateTime? ComplaintTime
		{
			get { return complaintTime; }
			set { complaintTime = value; }
		}

		/// <summary>
		/// 受理方标识(扩展表)
		/// </summary>
        public Decimal? RegisterStationFlag
		{
			// RegisterStationFlag is a numeric code. This class does not restrict its values.
			get { return registerStationFlag; }
			set { registerStationFlag = value; }
		}

		/// <summary>
		/// 首次回复时间(扩展表)
		/// </summary>
        public DateTime? FirstReplyTime
		{
			get { return firstReplyTime; }
			set { firstReplyTime = value; }
		}

		/// <summary>
		/// ID
		/// </summary>
        public String Id
		{
			get { return id; }
			set { id = value; }
		}

		/// <summary>
		/// 索赔ID
		/// </summary>
        public String ComplaintIId
		{
			// ComplaintIId and FatherLevelId are string references that are only stored here.
			// Nothing in this class checks that they point to existing records.
			get { return complaintIId; }
			set { complaintIId = value; }
		}

		/// <summary>
		/// 项目ID
		/// </summary>
        public String FatherLevelId
		{
			get { return fatherLevelId; }
			set { fatherLevelId = value; }
		}

		/// <summary>
		/// 索赔标识
		/// </summary>
        public Decimal? ComplaintIFlag
		{
			// ComplaintIFlag and SendStationFlag are nullable decimal codes with no validation, so
			// any number or null can be stored.
			get { return complaintIFlag; }
			set { complaintIFlag = value; }
		}

		/// <summary>
		/// 发送标识
		/// </summary>
        public Decimal? SendStationFlag
		{
			get { return sendStationFlag; }
			set { sendStationFlag = value; }
		}

		/// <summary>
		/// 理赔（网点）
		/// </summary>
        public String ComplaintIStationCode
		{
			get { return complaintIStationCode; }
			set { complaintIStationCode = value; }
		}

		/// <summary>
		/// 操作员编码(理赔)
		/// </summary>
        public String ProcessUserCode
		{
			get { return processUserCode; }
			set { processUserCode = value; }
		}

		/// <summary>
		/// 操作员名称(理赔)
		/// </summary>
        public String ProcessUserName
		{
			get { return processUserName; }
			set { processUserName = value; }
		}

		/// <summary>
		/// 理赔时间
		/// </summary>
        public DateTime? ProcessTime
		{
			get { return processTime; }
			set { processTime = value; }
		}

		/// <summary>
		/// 理赔网点
		/// </summary>
        public String ProcessStationCode
		{
			get { return processStationCode; }
			set { processStationCode = value; }
		}

		/// <summary>
		/// 网点类型
		/// </summary>
        public String StationType
		{
			get { return stationType; }
			set { stationType = value; }
		}

		/// <summary>
		/// 建立标识
		/// </summary>
        public Decimal? SetUpFlag
		{
			get { return setUpFlag; }
			set { setUpFlag = value; }
		}

		/// <summary>
		/// 备注
		/// </summary>
        public String Remark
		{
			get { return remark; }
			set { remark = value; }
		}

		/// <summary>
		/// 删除标识
		/// </summary>
        public Decimal? DeleteTag
		{
			// DeleteTag here is a nullable decimal, while in InsuredApplyInfo it is a nullable
			// bool. Code that handles both must convert between the two forms.
			get { return deleteTag; }
			set { deleteTag = value; }
		}

		/// <summary>
		/// 操作员编码(维护)
		/// </summary>
        public String UpdateUserCode
		{
			get { return updateUserCode; }
			set { updateUserCode = value; }
		}

		/// <summary>
		/// 操作员名称(维护)
		/// </summary>
        public String UpdateUserName
		{
			get { return updateUserName; }
			set { updateUserName = value; }
		}

		/// <summary>
		/// 操作员网点编码(维护)
		/// </summary>
        public String UpdateStationCode
		{
			get { return updateStationCode; }
			set { updateStationCode = value; }
		}

		/// <summary>
		/// 维护时间
		/// </summary>
        public DateTime? UpdateTime
		{
			// UpdateTime is not set automatically when other properties change. Callers must
			// assign it themselves.
			get { return updateTime; }
			set { updateTime = value; }
		}

		/// <summary>
		/// 责任网点编码(总部修改后)
		/// </summary>
        public string LiablityStationCode
		{
			// LiablityStationCode is stored independently of ComplaintIStationCode and
			// ProcessStationCode. No relation between them is enforced here.
			get { return liablityStationCode; }
			set { liablityStationCode = value; }
		}

		/// <summary>
		/// 提醒(索赔)
		/// </summary>
        public Decimal? Reminders
		{
			get { return reminders; }
			set { reminders = value; }
		}

		/// <summary>
		/// 上诉状态
		/// </summary>
        public Decimal? AppealIStatus
		{
			get { return appealIStatus; }
			set { appealIStatus = value; }
		}

		/// <summary>
		/// 运输原因
		/// </summary>
        public Decimal? TransportReason
		{
			// TransportReason, IrresistibleReason and UnclearDuty are separate decimal codes. This
			// class does not make them mutually exclusive.
			get { return transportReason; }
			set { transportReason = value; }
		}

		/// <summary>
		/// 不可抗力
		/// </summary>
        public Decimal? IrresistibleReason
		{
			get { return irresistibleReason; }
			set { irresistibleReason = value; }
		}

		/// <summary>
		/// 责任不明
		/// </summary>
        public Decimal? UnclearDuty
		{
			get { return unclearDuty; }
			set { unclearDuty = value; }
		}

		/// <summary>
		/// 理赔处理(总部)
		/// </summary>
        public Decimal? IsHandle
		{
			get { return isHandle; }
			set { isHandle = value; }
		}

		/// <summary>
		/// 服务态度次数
		/// </summary>
        public Decimal? ServiceAttitudeCount
		{
			// ServiceAttitudeCount is a nullable decimal. Null means no count was given, which is
			// different from zero, and nothing here keeps it non-negative.
			get { return serviceAttitudeCount; }
			set { serviceAttitudeCount = value; }
		}



		/// <summary>
		/// 提醒(索赔)ApplyAssistUserCode
		/// </summary>
        public string ApplyAssistUserCode
		{
			get { return applyAssistUserCode; }
			set { applyAssistUserCode = value; }
		}

		/// <summary>
		/// 提醒(索赔)ApplyAssistUserName
		/// </summary>
        public string ApplyAssistUserName
		{
			get { return applyAssistUserName; }
			set { applyAssistUserName = value; }
		}

		/// <summary>
		/// 提醒(索赔)ApplyAssistStationCode
		/// </summary>
        public string ApplyAssistStationCode
		{
			get { return applyAssistStationCode; }
			set { applyAssistStationCode = value; }
		}

	}
}

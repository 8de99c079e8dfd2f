/*
 * Holds the values of a single waybill entry as a mutable bag of properties, each reading and
 * writing its own private field with no checks, conversions or links between fields. A value set
 * through a property comes back unchanged through the same property, and nothing is computed from
 * other fields. Most fields start as null, but CreateTime is a plain DateTime and so starts at
 * DateTime.MinValue. The type shares several property names with ExpWaybillDigestCriterion but
 * neither inherits from nor converts to it, so moving data between the two means assigning each
 * property by hand.
 */
using System;

namespace C5.ExpImage.Service.Contract.Model
{
	/// <summary>
	/// Equality is not overridden, so two instances holding the same values are still different
	/// objects to Equals and ==.
	/// </summary>
	public class ExpWaybillInputCriterion
	{
		private string m_id;

		private string m_waybillNo;

		private string m_billType;

		private string m_sourceOrgCode;

		private DateTime? m_sendTime;

		private string m_takingEmpCode;

		private string m_takingEmpName;

		private string m_senderCustomerCode;

		private string m_senderCustomerName;

		/// <summary>
		/// Sender details are split into separate strings for Name, Corp, Prov, City, Town, App and
		/// phones, and the receiver fields below mirror them; nothing joins them, so a caller
		/// needing one address string must build it.
		/// </summary>
		private string m_senderName;

		private string m_senderCorp;

		private string m_senderProv;

		private string m_senderCity;

		private string m_senderTown;

		private string m_senderApp;

		/// <summary>
		/// Phone numbers are strings, so a leading zero as in "0123" is kept, and no format or
		/// length is checked.
		/// </summary>
		private string m_senderMobilePhone;

		private string m_senderTel;

		private string m_goods;

		/// <summary>
		/// GoodsNumber is int?, so an unset count (null) and a count of zero read back differently.
		/// </summary>
		private int? m_goodsNumber;

		private string m_receiverName;

		private string m_receiverCorp;

		private string m_receiverProv;

		private string m_receiverCity;

		private string m_receiverTown;

		private string m_receiverApp;

		private string m_receiverMobilePhone;

		private string m_receiverTel;

		private string m_desOrgCode;

		private string m_businessTypeCode;

		private string m_expressContentCode;

		private string m_effectiveTypeCode;

		private string m_businessDomainCode;

		private string m_payType;

		private double? m_inputWeight;

		/// <summary>
		/// Length, width, height and Volume are independent: setting 10, 20 and 30 does not set
		/// Volume to 6000, and a Volume set by hand is not checked against them.
		/// </summary>
		private double? m_pkgLength;

		private double? m_pkgWidth;

		private double? m_pkgHeight;

		private double? m_volume;

		private string m_smsFlag;

		private double? m_goodsValue;

		/// <summary>
		/// TotalAmt is not summed from TransAmt and IncrementAmt; with those set to 10 and 5,
		/// TotalAmt stays null until it is assigned.
		/// </summary>
		private double? m_totalAmt;

		private double? m_transAmt;

		private double? m_incrementAmt;

		private string m_receiverSignoff;

		private string m_receiverIdNo;

		private string m_remark;

		private DateTime? m_uploadTime;

		private string m_status;

		private string m_transferStatus;

		private string m_refId;

		/// <summary>
		/// Unlike every other value-typed field here, this one is not nullable, so a new instance
		/// reads 0001-01-01 00:00:00 (DateTime.MinValue) rather than null; compare against
		/// default(DateTime) to detect an unset time.
		/// </summary>
		private DateTime m_createTime;

		/// <summary>
		/// The Create* and Modify* groups are set independently; assigning ModifyTime leaves
		/// CreateTime and the create user and org codes as they were.
		/// </summary>
		private string m_createUserCode;

		private string m_createUserName;

		private string m_createOrgCode;

		private DateTime? m_modifyTime;

		private string m_modifyUserCode;

		private string m_modifyUserName;

		private string m_modifyOrgCode;

		private string m_receiverCustomerCode;

		/// <summary>
		/// AuxOpCode is a string while OpCode is int?, so the two are assigned separately and
		/// neither is checked against the other.
		/// </summary>
		private string m_auxOpCode;

		private int? m_opCode;

		/// <summary>
		/// Every property below follows this shape: the getter returns the field and the setter
		/// overwrites it, with no validation and no notification of the change.
		/// </summary>
		public string Id
		{
			get
			{
				return this.m_id;
			}
			set
			{
				this.m_id = value;
			}
		}

		public string WaybillNo
		{
			get
			{
				return this.m_waybillNo;
			}
			set
			{
				this.m_waybillNo = value;
			}
		}

		public string BillType
		{
			get
			{
				return this.m_billType;
			}
			set
			{
				this.m_billType = value;
			}
		}

		public string SourceOrgCode
		{
			get
			{
				return this.m_sourceOrgCode;
			}
			set
			{
				this.m_sourceOrgCode = value;
			}
		}

		public DateTime? SendTime
		{
			get
			{
				return this.m_sendTime;
			}
			set
			{
				this.m_sendTime = value;
			}
		}

		public string TakingEmpCode
		{
			get
			{
				return this.m_takingEmpCode;
			}
			set
			{
				this.m_takingEmpCode = value;
			}
		}

		public string TakingEmpName
		{
			get
			{
				return this.m_takingEmpName;
			}
			set
			{
				this.m_takingEmpName = value;
			}
		}

		public string SenderCustomerCode
		{
			get
			{
				return this.m_senderCustomerCode;
			}
			set
			{
				this.m_senderCustomerCode = value;
			}
		}

		public string SenderCustomerName
		{
			get
			{
				return this.m_senderCustomerName;
			}
			set
			{
				this.m_senderCustomerName = value;
			}
		}

		public string SenderName
		{
			get
			{
				return this.m_senderName;
			}
			set
			{
				this.m_senderName = value;
			}
		}

		public string SenderCorp
		{
			get
			{
				return this.m_senderCorp;
			}
			set
			{
				this.m_senderCorp = value;
			}
		}

		public string SenderProv
		{
			get
			{
				return this.m_senderProv;
			}
			set
			{
				this.m_senderProv = value;
			}
		}

		public string SenderCity
		{
			get
			{
				return this.m_senderCity;
			}
			set
			{
				this.m_senderCity = value;
			}
		}

		public string SenderTown
		{
			get
			{
				return this.m_senderTown;
			}
			set
			{
				this.m_senderTown = value;
			}
		}

		public string SenderApp
		{
			get
			{
				return this.m_senderApp;
			}
			set
			{
				this.m_senderApp = value;
			}
		}

		public string SenderMobilePhone
		{
			get
			{
				return this.m_senderMobilePhone;
			}
			set
			{
				this.m_senderMobilePhone = value;
			}
		}

		public string SenderTel
		{
			get
			{
				return this.m_senderTel;
			}
			set
			{
				this.m_senderTel = value;
			}
		}

		public string Goods
		{
			get
			{
				return this.m_goods;
			}
			set
			{
				this.m_goods = value;
			}
		}

		public int? GoodsNumber
		{
			get
			{
				return this.m_goodsNumber;
			}
			set
			{
				this.m_goodsNumber = value;
			}
		}

		public string ReceiverName
		{
			get
			{
				return this.m_receiverName;
			}
			set
			{
				this.m_receiverName = value;
			}
		}

		public string ReceiverCorp
		{
			get
			{
				return this.m_receiverCorp;
			}
			set
			{
				this.m_receiverCorp = value;
			}
		}

		public string ReceiverProv
		{
			get
			{
				return this.m_receiverProv;
			}
			set
			{
				this.m_receiverProv = value;
			}
		}

		public string ReceiverCity
		{
			get
			{
				return this.m_receiverCity;
			}
			set
			{
				this.m_receiverCity = value;
			}
		}

		public string ReceiverTown
		{
			get
			{
				return this.m_receiverTown;
			}
			set
			{
				this.m_receiverTown = value;
			}
		}

		public string ReceiverApp
		{
			get
			{
				return this.m_receiverApp;
			}
			set
			{
				this.m_receiverApp = value;
			}
		}

		public string ReceiverMobilePhone
		{
			get
			{
				return this.m_receiverMobilePhone;
			}
			set
			{
				this.m_receiverMobilePhone = value;
			}
		}

		public string ReceiverTel
		{
			get
			{
				return this.m_receiverTel;
			}
			set
			{
				this.m_receiverTel = value;
			}
		}

		public string DesOrgCode
		{
			get
			{
				return this.m_desOrgCode;
			}
			set
			{
				this.m_desOrgCode = value;
			}
		}

		public string BusinessTypeCode
		{
			get
			{
				return this.m_businessTypeCode;
			}
			set
			{
				this.m_businessTypeCode = value;
			}
		}

		public string ExpressContentCode
		{
			get
			{
				return this.m_expressContentCode;
			}
			set
			{
				this.m_expressContentCode = value;
			}
		}

		public string EffectiveTypeCode
		{
			get
			{
				return this.m_effectiveTypeCode;
			}
			set
			{
				this.m_effectiveTypeCode = value;
			}
		}

		public string BusinessDomainCode
		{
			get
			{
				return this.m_businessDomainCode;
			}
			set
			{
				this.m_businessDomainCode = value;
			}
		}

		public string PayType
		{
			get
			{
				return this.m_payType;
			}
			set
			{
				this.m_payType = value;
			}
		}

		public double? InputWeight
		{
			get
			{
				return this.m_inputWeight;
			}
			set
			{
				this.m_inputWeight = value;
			}
		}

		public double? PkgLength
		{
			get
			{
				return this.m_pkgLength;
			}
			set
			{
				this.m_pkgLength = value;
			}
		}

		public double? PkgWidth
		{
			get
			{
				return this.m_pkgWidth;
			}
			set
			{
				this.m_pkgWidth = value;
			}
		}

		public double? PkgHeight
		{
			get
			{
				return this.m_pkgHeight;
			}
			set
			{
				this.m_pkgHeight = value;
			}
		}

		public double? Volume
		{
			get
			{
				return this.m_volume;
			}
			set
			{
				this.m_volume = value;
			}
		}

		public string SmsFlag
		{
			get
			{
				return this.m_smsFlag;
			}
			set
			{
				this.m_smsFlag = value;
			}
		}

		public double? GoodsValue
		{
			get
			{
				return this.m_goodsValue;
			}
			set
			{
				this.m_goodsValue = value;
			}
		}

		public double? TotalAmt
		{
			get
			{
				return this.m_totalAmt;
			}
			set
			{
				this.m_totalAmt = value;
			}
		}

		public double? TransAmt
		{
			get
			{
				return this.m_transAmt;
			}
			set
			{
				this.m_transAmt = value;
			}
		}

		public double? IncrementAmt
		{
			get
			{
				return this.m_incrementAmt;
			}
			set
			{
				this.m_incrementAmt = value;
			}
		}

		public string ReceiverSignoff
		{
			get
			{
				return this.m_receiverSignoff;
			}
			set
			{
				this.m_receiverSignoff = value;
			}
		}

		public string ReceiverIdNo
		{
			get
			{
				return this.m_receiverIdNo;
			}
			set
			{
				this.m_receiverIdNo = value;
			}
		}

		public string Remark
		{
			get
			{
				return this.m_remark;
			}
			set
			{
				this.m_remark = value;
			}
		}

		public DateTime? UploadTime
		{
			get
			{
				return this.m_uploadTime;
			}
			set
			{
				this.m_uploadTime = value;
			}
		}

		public string Status
		{
			get
			{
				return this.m_status;
			}
			set
			{
				this.m_status = value;
			}
		}

		public string TransferStatus
		{
			get
			{
				return this.m_transferStatus;
			}
			set
			{
				this.m_transferStatus = value;
			}
		}

		public string RefId
		{
			get
			{
				return this.m_refId;
			}
			set
			{
				this.m_refId = value;
			}
		}

		/// <summary>
		/// This setter cannot receive null, so a caller copying from a nullable time must choose a
		/// value first; for example, source.GetValueOrDefault() gives DateTime.MinValue when the
		/// source is unset.
		/// </summary>
		public DateTime CreateTime
		{
			get
			{
				return this.m_createTime;
			}
			set
			{
				this.m_createTime = value;
			}
		}

		public string CreateUserCode
		{
			get
			{
				return this.m_createUserCode;
			}
			set
			{
				this.m_createUserCode = value;
			}
		}

		public string CreateUserName
		{
			get
			{
				return this.m_createUserName;
			}
			set
			{
				this.m_createUserName = value;
			}
		}

		public string CreateOrgCode
		{
			get
			{
				return this.m_createOrgCode;
			}
			set
			{
				this.m_createOrgCode = value;
			}
		}

		public DateTime? ModifyTime
		{
			get
			{
				return this.m_modifyTime;
			}
			set
			{
				this.m_modifyTime = value;
			}
		}

		public string ModifyUserCode
		{
			get
			{
				return this.m_modifyUserCode;
			}
			set
			{
				this.m_modifyUserCode = value;
			}
		}

		public string ModifyUserName
		{
			get
			{
				return this.m_modifyUserName;
			}
			set
			{
				this.m_modifyUserName = value;
			}
		}

		public string ModifyOrgCode
		{
			get
			{
				return this.m_modifyOrgCode;
			}
			set
			{
				this.m_modifyOrgCode = value;
			}
		}

		public string ReceiverCustomerCode
		{
			get
			{
				return this.m_receiverCustomerCode;
			}
			set
			{
				this.m_receiverCustomerCode = value;
			}
		}

		public string AuxOpCode
		{
			get
			{
				return this.m_auxOpCode;
			}
			set
			{
				this.m_auxOpCode = value;
			}
		}

		/// <summary>
		/// Because arithmetic on int? is lifted, OpCode + 1 on an unset OpCode yields null, not 1.
		/// </summary>
		public int? OpCode
		{
			get
			{
				return this.m_opCode;
			}
			set
			{
				this.m_opCode = value;
			}
		}
	}
}

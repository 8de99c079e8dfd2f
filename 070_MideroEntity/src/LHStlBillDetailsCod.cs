/*
 * Holds one row of settlement detail data as public auto-properties with no logic, validation or
 * links between fields: text codes and names, decimal amounts and charges, a long count and
 * several timestamps. Values are only stored and returned as set, so any rule tying, say,
 * initialCodAmount to actualCodAmount, or giving meaning to the flag strings, lies with the code
 * that fills and reads the object.
 */
using System;

namespace Midero.Entity
{
	/// <summary>
	/// The attribute allows runtime serialization; all state lives in the auto-property backing
	/// fields, so each property below is included.
	/// </summary>
	[Serializable]
	public class LhStlBillDetailsCod
	{
		public string id
		{
			get;
			set;
		}

		public string waybillNo
		{
			get;
			set;
		}

		public string sendOrgCode
		{
			get;
			set;
		}

		public string desOrgCode
		{
			get;
			set;
		}

		public string deliveryOrgCode
		{
			get;
			set;
		}

		public string takingEmpCode
		{
			get;
			set;
		}

		public string takingEmpName
		{
			get;
			set;
		}

		public string delivererCode
		{
			get;
			set;
		}

		public string delivererName
		{
			get;
			set;
		}

		public string sendCustomerName
		{
			get;
			set;
		}

		/// <summary>
		/// Decimal amounts that are never assigned read as zero, not as missing.
		/// </summary>
		public decimal initialCodAmount
		{
			get;
			set;
		}

		public decimal actualCodAmount
		{
			get;
			set;
		}

		public decimal senderCodCharge
		{
			get;
			set;
		}

		public decimal delivererCodCharge
		{
			get;
			set;
		}

		public decimal codFee
		{
			get;
			set;
		}

		/// <summary>
		/// Stored as a 64-bit long; it defaults to 0 when unset.
		/// </summary>
		public long quantity
		{
			get;
			set;
		}

		public decimal weight
		{
			get;
			set;
		}

		public string sendSettleCode
		{
			get;
			set;
		}

		public string deliverySettleCode
		{
			get;
			set;
		}

		/// <summary>
		/// DateTime is a non-nullable struct, so this and every other time property reads
		/// DateTime.MinValue when never assigned, and callers cannot tell an unset time from that
		/// value.
		/// </summary>
		public DateTime collectInTime
		{
			get;
			set;
		}

		public DateTime signoffTime
		{
			get;
			set;
		}

		/// <summary>
		/// Flag properties are plain strings; nothing here limits them to particular values.
		/// </summary>
		public string signoffFlg
		{
			get;
			set;
		}

		public string signoffOrgCode
		{
			get;
			set;
		}

		public string signoffEmpNo
		{
			get;
			set;
		}

		public string signoffEmpName
		{
			get;
			set;
		}

		public string problemFlg
		{
			get;
			set;
		}

		public string backup1
		{
			get;
			set;
		}

		public DateTime backup3
		{
			get;
			set;
		}

		public string backup5
		{
			get;
			set;
		}

		public DateTime createTime
		{
			get;
			set;
		}

		public string confletrFlg
		{
			get;
			set;
		}

		public DateTime recordTime
		{
			get;
			set;
		}

		public DateTime deliveryScanTime
		{
			get;
			set;
		}

		public string diffFlg
		{
			get;
			set;
		}

		public decimal diffAmount
		{
			get;
			set;
		}

		public DateTime signoffUploadTime
		{
			get;
			set;
		}

		public string receiverCustomerCode
		{
			get;
			set;
		}

		public string customerBankNo
		{
			get;
			set;
		}

		public string bankAccountName
		{
			get;
			set;
		}

		public DateTime billCreateTime
		{
			get;
			set;
		}

		public string auditFlg
		{
			get;
			set;
		}

		public decimal posAmount
		{
			get;
			set;
		}

		public decimal posFee
		{
			get;
			set;
		}

		public decimal fcAmount
		{
			get;
			set;
		}

		public decimal posReceiverFee
		{
			get;
			set;
		}

		public decimal posPayFee
		{
			get;
			set;
		}

		public string codType
		{
			get;
			set;
		}
	}
}

/*
 * Describes one delivery record inside DeliveryResponse: waybill and bill numbers, sending and
 * sign-off organisations, settle points, staff, charges, weight and several timestamps. Each
 * timestamp is held in a DateTime that XmlSerializer ignores. A string property ending in 1
 * carries it through XML, formatting with the string from ol99ukmDA(24) on write and calling
 * DateTime.Parse on read. Only the sign-off scan and upload times accept empty text.
 * Receivexx1charge stays in memory and is never written to or read from XML.
 */
using System;
using System.Xml.Serialization;
namespace Client.Service.Contract
{
	/// <summary>
	/// The root name matches the item name DeliveryResponse uses, so a record serialized alone gets
	/// the same element as one inside the list.
	/// </summary>
	[XmlRoot("deliveryResultResponse")]
	public class DeliveryResultResponse
	{
		private string waybillNo;

		private string deliveryBillNo;

		private string deliverySubBillNo;

		private string sendOrgCode;

		private string sendOrgName;

		private string sendSettleCode;

		private string sendSettleName;

		private string sendSettleCenterCode;

		private string sendSettleCenterName;

		private string takingEmpNo;

		private string takingEmpName;

		private string signoffOrgCode;

		private string signoffOrgName;

		private string signoffSettleCode;

		private string signoffSettleName;

		private string signoffEmpNo;

		private string signoffEmpName;

		/// <summary>
		/// Charges and weight are doubles, so XmlSerializer writes and reads them in invariant
		/// decimal form whatever the machine's locale.
		/// </summary>
		private double deliveryCharge;

		private double chargeWeight;

		/// <summary>
		/// Backing fields for the timestamps. An unset one stays default(DateTime), and its string
		/// twin then formats that value on output.
		/// </summary>
		private System.DateTime deliveryBillCreateTime;

		private System.DateTime signoffScanTime;

		private System.DateTime signoffUploadTime;

		private System.DateTime createTime;

		private double overWeightChage;

		private System.DateTime takingTime;

		private double paydeliverycharge;

		private string receivexx1charge;

		private string deliveryempno;

		private string deliveryempname;

		private string memo;

		private System.DateTime deliveryTime;

		[XmlElement("waybillNo")]
		public string WaybillNo
		{
			get
			{
				return this.waybillNo;
			}
			set
			{
				this.waybillNo = value;
			}
		}

		[XmlElement("deliveryBillNo")]
		public string DeliveryBillNo
		{
			get
			{
				return this.deliveryBillNo;
			}
			set
			{
				this.deliveryBillNo = value;
			}
		}

		[XmlElement("deliverySubBillNo")]
		public string DeliverySubBillNo
		{
			get
			{
				return this.deliverySubBillNo;
			}
			set
			{
				this.deliverySubBillNo = value;
			}
		}

		[XmlElement("sendOrgCode")]
		public string SendOrgCode
		{
			get
			{
				return this.sendOrgCode;
			}
			set
			{
				this.sendOrgCode = value;
			}
		}

		[XmlElement("sendOrgName")]
		public string SendOrgName
		{
			get
			{
				return this.sendOrgName;
			}
			set
			{
				this.sendOrgName = value;
			}
		}

		[XmlElement("sendSettleCode")]
		public string SendSettleCode
		{
			get
			{
				return this.sendSettleCode;
			}
			set
			{
				this.sendSettleCode = value;
			}
		}

		[XmlElement("sendSettleName")]
		public string SendSettleName
		{
			get
			{
				return this.sendSettleName;
			}
			set
			{
				this.sendSettleName = value;
			}
		}

		[XmlElement("sendSettleCenterCode")]
		public string SendSettleCenterCode
		{
			get
			{
				return this.sendSettleCenterCode;
			}
			set
			{
				this.sendSettleCenterCode = value;
			}
		}

		[XmlElement("sendSettleCenterName")]
		public string SendSettleCenterName
		{
			get
			{
				return this.sendSettleCenterName;
			}
			set
			{
				this.sendSettleCenterName = value;
			}
		}

		[XmlElement("takingEmpNo")]
		public string TakingEmpNo
		{
			get
			{
				return this.takingEmpNo;
			}
			set
			{
				this.takingEmpNo = value;
			}
		}

		[XmlElement("takingEmpName")]
		public string TakingEmpName
		{
			get
			{
				return this.takingEmpName;
			}
			set
			{
				this.takingEmpName = value;
			}
		}

		[XmlElement("signoffOrgCode")]
		public string SignoffOrgCode
		{
			get
			{
				return this.signoffOrgCode;
			}
			set
			{
				this.signoffOrgCode = value;
			}
		}

		[XmlElement("signoffOrgName")]
		public string SignoffOrgName
		{
			get
			{
				return this.signoffOrgName;
			}
			set
			{
				this.signoffOrgName = value;
			}
		}

		[XmlElement("signoffSettleCode")]
		public string SignoffSettleCode
		{
			get
			{
				return this.signoffSettleCode;
			}
			set
			{
				this.signoffSettleCode = value;
			}
		}

		[XmlElement("signoffSettleName")]
		public string SignoffSettleName
		{
			get
			{
				return this.signoffSettleName;
			}
			set
			{
				this.signoffSettleName = value;
			}
		}

		[XmlElement("signoffEmpNo")]
		public string SignoffEmpNo
		{
			get
			{
				return this.signoffEmpNo;
			}
			set
			{
				this.signoffEmpNo = value;
			}
		}

		[XmlElement("signoffEmpName")]
		public string SignoffEmpName
		{
			get
			{
				return this.signoffEmpName;
			}
			set
			{
				this.signoffEmpName = value;
			}
		}

		[XmlElement("deliveryCharge")]
		public double DeliveryCharge
		{
			get
			{
				return this.deliveryCharge;
			}
			set
			{
				this.deliveryCharge = value;
			}
		}

		[XmlElement("chargeWeight")]
		public double ChargeWeight
		{
			get
			{
				return this.chargeWeight;
			}
			set
			{
				this.chargeWeight = value;
			}
		}

		/// <summary>
		/// Ignored by the serializer. DeliveryBillCreateTime1 below carries this value in and out
		/// of XML.
		/// </summary>
		[XmlIgnore]
		public System.DateTime DeliveryBillCreateTime
		{
			get
			{
				return this.deliveryBillCreateTime;
			}
			set
			{
				this.deliveryBillCreateTime = value;
			}
		}

		[XmlElement("deliveryBillCreateTime")]
		public string DeliveryBillCreateTime1
		{
			get
			{
				// Formats with the string returned by ol99ukmDA(24), which takes a different
				// argument from the one the search request uses for its times.
				return this.DeliveryBillCreateTime.ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24));
			}
			set
			{
				// Parse uses the current culture and throws on empty or unreadable text, so an
				// empty deliveryBillCreateTime element stops the whole response from
				// deserializing.
				this.DeliveryBillCreateTime = System.DateTime.Parse(value);
			}
		}

		[XmlIgnore]
		public System.DateTime SignoffScanTime
		{
			get
			{
				return this.signoffScanTime;
			}
			set
			{
				this.signoffScanTime = value;
			}
		}

		[XmlElement("signoffScanTime")]
		public string SignoffScanTime1
		{
			get
			{
				return this.SignoffScanTime.ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24));
			}
			set
			{
				// Null or empty text is skipped, leaving the scan time at default(DateTime), so a
				// record not yet signed off can arrive with an empty element. On output an unset
				// time still formats as that minimum date rather than as empty text.
				if (!string.IsNullOrEmpty(value)) this.SignoffScanTime = System.DateTime.Parse(value);
			}
		}

		[XmlIgnore]
		public System.DateTime SignoffUploadTime
		{
			get
			{
				return this.signoffUploadTime;
			}
			set
			{
				this.signoffUploadTime = value;
			}
		}

		[XmlElement("signoffUploadTime")]
		public string SignoffUploadTime1
		{
			get
			{
				return this.SignoffUploadTime.ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24));
			}
			set
			{
				// Same empty-text rule as the scan time: empty text leaves the upload time
				// unchanged instead of throwing.
				if (!string.IsNullOrEmpty(value)) this.SignoffUploadTime = System.DateTime.Parse(value);
			}
		}

		[XmlIgnore]
		public System.DateTime CreateTime
		{
			get
			{
				return this.createTime;
			}
			set
			{
				this.createTime = value;
			}
		}

		[XmlElement("createTime")]
		public string CreateTime1
		{
			get
			{
				return this.CreateTime.ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24));
			}
			set
			{
				// Unlike the sign-off times, an empty createTime element makes Parse throw.
				this.CreateTime = System.DateTime.Parse(value);
			}
		}

		/// <summary>
		/// Incoming XML matches on the element name exactly as written here. Renaming only the
		/// property does not change the XML.
		/// </summary>
		[XmlElement("overWeightChage")]
		public double OverWeightChage
		{
			get
			{
				return this.overWeightChage;
			}
			set
			{
				this.overWeightChage = value;
			}
		}

		[XmlIgnore]
		public System.DateTime TakingTime
		{
			get
			{
				return this.takingTime;
			}
			set
			{
				this.takingTime = value;
			}
		}

		[XmlElement("takingTime")]
		public string TakingTime1
		{
			get
			{
				return this.TakingTime.ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24));
			}
			set
			{
				// Parsed without a check, so takingTime must hold a readable date whenever the
				// element appears.
				this.TakingTime = System.DateTime.Parse(value);
			}
		}

		[XmlElement("paydeliverycharge")]
		public double Paydeliverycharge
		{
			get
			{
				return this.paydeliverycharge;
			}
			set
			{
				this.paydeliverycharge = value;
			}
		}

		/// <summary>
		/// Ignored and given no string twin, so this value never reaches or comes from XML and must
		/// be set by code.
		/// </summary>
		[XmlIgnore]
		public string Receivexx1charge
		{
			get
			{
				return this.receivexx1charge;
			}
			set
			{
				this.receivexx1charge = value;
			}
		}

		/// <summary>
		/// Property and element differ in letter case. XML matching is case-sensitive and uses the
		/// element name deliveryEmpNo.
		/// </summary>
		[XmlElement("deliveryEmpNo")]
		public string Deliveryempno
		{
			get
			{
				return this.deliveryempno;
			}
			set
			{
				this.deliveryempno = value;
			}
		}

		[XmlElement("deliveryEmpName")]
		public string Deliveryempname
		{
			get
			{
				return this.deliveryempname;
			}
			set
			{
				this.deliveryempname = value;
			}
		}

		[XmlElement("memo")]
		public string Memo
		{
			get
			{
				return this.memo;
			}
			set
			{
				this.memo = value;
			}
		}

		[XmlIgnore]
		public System.DateTime DeliveryTime
		{
			get
			{
				return this.deliveryTime;
			}
			set
			{
				this.deliveryTime = value;
			}
		}

		[XmlElement("deliveryTime")]
		public string DeliveryTime1
		{
			get
			{
				return this.DeliveryTime.ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24));
			}
			set
			{
				// Throws on empty text, like the other unguarded time setters.
				this.DeliveryTime = System.DateTime.Parse(value);
			}
		}

		/// <summary>
		/// XmlSerializer needs this parameterless constructor to create records while reading.
		/// </summary>
		public DeliveryResultResponse()
		{
		}
	}
}

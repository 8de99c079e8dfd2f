/*
 * Carries a delivery-bill search as XML under the root DeliveryBillSearch, with a settle code, a
 * creation time window and paging values. The two times are kept in DateTime properties that
 * XmlSerializer skips. Their string twins are what appear in the XML: they format the value on
 * write and parse it on read.
 */
using System.Xml.Serialization;
namespace Client.Service.Contract
{
	[XmlRoot("DeliveryBillSearch")]
	public class DeliveryBillRequeset
	{
		private string settleCode;

		private System.DateTime createStartTime;

		private System.DateTime createEndTime;

		private int currentPage;

		private int pageSize;

		[XmlElement("settleCode")]
		public string SettleCode
		{
			get
			{
				return this.settleCode;
			}
			set
			{
				this.settleCode = value;
			}
		}

		[XmlElement("createStartTime")]
		public string CreateStartTime1
		{
			get
			{
				// Formats with the string returned by ol99ukmDA(0). An unset time still writes
				// default(DateTime) in that format.
				return this.CreateStartTime.ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0));
			}
			set
			{
				// DateTime.Parse throws on empty or unreadable text, so an empty createStartTime
				// element fails deserialization.
				this.CreateStartTime = System.DateTime.Parse(value);
			}
		}

		[XmlIgnore]
		public System.DateTime CreateStartTime
		{
			get
			{
				return this.createStartTime;
			}
			set
			{
				this.createStartTime = value;
			}
		}

		[XmlElement("createEndTime")]
		public string CreateEndTime1
		{
			get
			{
				return this.CreateEndTime.ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0));
			}
			set
			{
				this.CreateEndTime = System.DateTime.Parse(value);
			}
		}

		[XmlIgnore]
		public System.DateTime CreateEndTime
		{
			get
			{
				return this.createEndTime;
			}
			set
			{
				this.createEndTime = value;
			}
		}

		[XmlElement("currentPage")]
		public int CurrentPage
		{
			get
			{
				return this.currentPage;
			}
			set
			{
				this.currentPage = value;
			}
		}

		[XmlElement("pageSize")]
		public int PageSize
		{
			get
			{
				return this.pageSize;
			}
			set
			{
				this.pageSize = value;
			}
		}

		public DeliveryBillRequeset()
		{
		}
	}
}

/*
 * Wraps the answer to a delivery search: a success flag, a total count and the list of
 * DeliveryResultResponse records.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Client.Service.Contract
{
	[XmlRoot("deliveryResponse")]
	public class DeliveryResponse
	{
		private bool isSuccess;

		private int total;

		private List<DeliveryResultResponse> deliveryResultResponses;

		public DeliveryResponse()
		{
			// The list starts empty rather than null, so callers can add results at once and a
			// fresh response serializes an empty array.
			this.deliveryResultResponse = new List<DeliveryResultResponse>();
		}

		[XmlElement("isSuccess")]
		public bool IsSuccess
		{
			get
			{
				return this.isSuccess;
			}
			set
			{
				this.isSuccess = value;
			}
		}

		[XmlElement("total")]
		public int Total
		{
			get
			{
				return this.total;
			}
			set
			{
				this.total = value;
			}
		}

		/// <summary>
		/// The wrapper and each item share the element name deliveryResultResponse.
		/// </summary>
		[XmlArray("deliveryResultResponse")]
		[XmlArrayItem("deliveryResultResponse")]
		public List<DeliveryResultResponse> deliveryResultResponse
		{
			get
			{
				return this.deliveryResultResponses;
			}
			set
			{
				this.deliveryResultResponses = value;
			}
		}
	}
}

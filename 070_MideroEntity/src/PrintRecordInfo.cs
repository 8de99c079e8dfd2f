using DataSvrMsg;
using System;

namespace Midero.Entity
{
	/// <summary>
	/// 打印记录实体类
	/// </summary>
	public class PrintRecordInfo
	{
		/// <summary>
		/// 快运单号
		/// </summary>
		public string orderNo
		{
			get;
			set;
		}

		/// <summary>
		/// 邮件号
		/// </summary>
		public string mailNo
		{
			get;
			set;
		}

		/// <summary>
		/// 状态  0-正常 1-作废  2-重打
		/// </summary>
		public int status
		{
			// Status codes are 0 normal, 1 voided and 2 reprinted; statusStr holds the matching
			// text and is not derived from this value.
			get;
			set;
		}

		/// <summary>
		/// 状态说明 0-正常 1-作废  2-重打
		/// </summary>
		public string statusStr
		{
			get;
			set;
		}

		/// <summary>
		/// 打印时的唯一码
		/// </summary>
		public string keyCode
		{
			get;
			set;
		}

		/// <summary>
		/// 设备唯一码
		/// </summary>
		public string printerKey
		{
			get;
			set;
		}

		/// <summary>
		/// 设备名称
		/// </summary>
		public string printerName
		{
			get;
			set;
		}

		/// <summary>
		/// 寄件人名称
		/// </summary>
		public string senderName
		{
			get;
			set;
		}

		/// <summary>
		/// 寄件人电话
		/// </summary>
		public string senderMobile
		{
			get;
			set;
		}

		/// <summary>
		/// 寄件人省份			
		/// </summary>
		public string senderProv
		{
			get;
			set;
		}

		/// <summary>
		/// 寄件人城市
		/// </summary>
		public string senderCity
		{
			get;
			set;
		}

		/// <summary>
		/// 寄件人地址			
		/// </summary>
		public string senderAddress
		{
			get;
			set;
		}

		/// <summary>
		/// 收件人名称
		/// </summary>
		public string receiverName
		{
			get;
			set;
		}

		/// <summary>
		/// 收件人电话
		/// </summary>
		public string receiverMobile
		{
			get;
			set;
		}

		/// <summary>
		/// 收件人省份			
		/// </summary>
		public string receiverProv
		{
			get;
			set;
		}

		/// <summary>
		/// 收件人城市
		/// </summary>
		public string receiverCity
		{
			get;
			set;
		}

		/// <summary>
		/// 收件人地址			
		/// </summary>
		public string receiverAddress
		{
			get;
			set;
		}

		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime createTime
		{
			get;
			set;
		}

		/// <summary>
		/// 备注
		/// </summary>
		public string remark
		{
			get;
			set;
		}

		/// <summary>
		/// 物品类型
		/// </summary>
		public string itemType
		{
			get;
			set;
		}

		/// <summary>
		/// 收寄方式 0-自寄 1-上门
		/// </summary>
		public int orderType
		{
			// The int code and orderTypeStr are set independently, so a writer must keep both in
			// step; 0 is self-drop-off and 1 is home pickup.
			get;
			set;
		}

		/// <summary>
		/// 收寄方式 0-自寄 1-上门
		/// </summary>
		public string orderTypeStr
		{
			get;
			set;
		}

		/// <summary>
		/// 支付方式 0-到付 1-寄付
		/// </summary>
		public int payType
		{
			// The int code and payTypeStr carry the same meaning separately; 0 is pay on delivery
			// and 1 is prepaid, and changing one needs the other updated.
			get;
			set;
		}
		/// <summary>
		/// 支付方式 0-到付 1-寄付
		/// </summary>
		public string payTypeStr
		{
			get;
			set;
		}
		/// <summary>
		/// 发件人姓名
		/// </summary>
		public string userName
		{
			get;
			set;
		}
		/// <summary>
		/// Unlike the other fields, this count is nullable, so a record can leave it unset rather
		/// than report zero; readers must handle null.
		/// </summary>
		public int? mailCount
		{
			get;
			set;
		}
		/// <summary>
		/// 揽件数量
		/// </summary>
		public int? acceptCount
		{
			// Nullable like mailCount, so no value means the count was not supplied, which differs
			// from a count of zero.
			get;
			set;
		}
	}
}

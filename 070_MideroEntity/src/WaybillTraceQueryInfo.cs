using System;

namespace Midero.Entity
{
	/// <summary>
	/// One scan event in a waybill's tracking history. It is marked Serializable, so renaming or
	/// retyping a field can break stored or transmitted copies. OpCode is an int while AuxOpCode,
	/// DirectOperation and IoType are strings, so comparisons must match each type. IoType follows
	/// its own comment ("0" outbound, "1" inbound). AddInfo is meant only for operation codes 50
	/// and 53. PkgQty and WeighWeight are doubles, so an unset value reads as 0, not as missing.
	/// UploadTime is a non-nullable DateTime, so an unset value is DateTime.MinValue.
	/// </summary>
	[Serializable]
	public class WaybillTraceQueryInfo : BaseCreateInfo
	{

		/// <summary>
		/// 操作码名称
		/// </summary>
		public string opCodeName { get; set; }
		
		/// <summary>
		/// 上一网点名称
		/// </summary>
		public string PreviousOrgName { get; set; }

		/// <summary>
		/// 下一网点名称
		/// </summary>
		public string NextOrgName { get; set; }

		/// <summary>
		/// 站点名称
		/// </summary>
		public string OrgName { get; set; }

		/// <summary>
		/// 是否直接操作
		/// </summary>
		public string DirectOperation { get; set; }

		/// <summary>
		/// 主键
		/// </summary>
		public string Id { get; set; }
		/// <summary>
		/// 运单号
		/// </summary>
		public string WaybillNo { get; set; }
		/// <summary>
		/// 集装袋号
		/// </summary>
		public string ContainerNo { get; set; }
		/// <summary>
		/// 快件类型
		/// </summary>
		public string ExpType { get; set; }
		/// <summary>
		/// 件数
		/// </summary>
		public double PkgQty { get; set; }
		/// <summary>
		/// 快件内容代码
		/// </summary>
		public string ExpressContentCode { get; set; }
		/// <summary>
		/// 称重重量
		/// </summary>
		public double WeighWeight { get; set; } = 0;
		/// <summary>
		/// 上一站点代码
		/// </summary>
		public string PreviousOrgCode { get; set; }
		/// <summary>
		/// 下一站点代码
		/// </summary>
		public string NextOrgCode { get; set; }
		/// <summary>
		/// 上传时间
		/// </summary>
		public DateTime UploadTime { get; set; }
		/// <summary>
		/// 操作码
		/// </summary>
		public int OpCode { get; set; }
		/// <summary>
		/// 辅助操作码
		/// </summary>
		public string AuxOpCode { get; set; }
		/// <summary>
		/// 操作网点
		/// </summary>
		public string OrgCode { get; set; }
		/// <summary>
		/// 操作员
		/// </summary>
		public string EmpCode { get; set; }
		/// <summary>
		/// 操作员姓名
		/// </summary>
		public string EmpName { get; set; }
		/// <summary>
		/// 经办人类型
		/// </summary>
		public string RevType { get; set; }
		/// <summary>
		/// 经办人姓名
		/// </summary>
		public string RevName { get; set; }
		/// <summary>
		/// 问题件描述
		/// </summary>
		public string FailDesc { get; set; }
		/// <summary>
		/// 机器编码
		/// </summary>
		public string FrequencyNo { get; set; }
		/// <summary>
		/// 设备类型
		/// </summary>
		public string DeviceType { get; set; }

		/// <summary>
		/// 目的地网点代码
		/// </summary>
		public string DesOrgCode { get; set; }

		/// <summary>
		/// 时效类型代码
		/// </summary>
		public string EffectiveTypeCode { get; set; }

		/// <summary>
		/// 出入标志（0：出港；1：入港）
		/// </summary>
		public string IoType { get; set; }
		/// <summary>
		/// 附加信息(专用于50;53,其他情况可为空 建议格式： 内容1：所属类型1|内容2：所属类型2|内容3：所属类型3)
		/// </summary>
		public string AddInfo { get; set; }
		/// <summary>
		/// 备用字段
		/// </summary>
		public string OtherInfo { get; set; }
	}
}

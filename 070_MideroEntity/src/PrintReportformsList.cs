/*
 * Holds a print report query result whose list maps to the JSON key "items" rather than the
 * property name.
 */
using DataSvrMsg;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Midero.Entity
{
	/// <summary>
	/// 打印报表查询返回结果实体类
	/// </summary>
	public class PrintReportformsList
	{
		/// <summary>
		/// 网点寄件打印列表
		/// </summary>
		[JsonProperty("items")]
		public List<PrintReportformsInfo> printRecordformsList
		{
			get;
			// There is no initializer, so the list stays null until assigned or deserialized.
			set;
		}
	}
}

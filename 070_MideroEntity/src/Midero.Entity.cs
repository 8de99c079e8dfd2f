/*
 * Holds one organization's waybill-entry figures (code, name, type, province, success, fail and
 * total counts, success rate) and formats the rate for display. Each value is stored exactly as
 * assigned; the class derives nothing from the counts, so callers must keep total and rate
 * consistent themselves.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Midero.Entity
{
	public class LhSendSuccessRate
	{
		/// <summary>
		/// Backing fields are hidden from debugger variable views, so inspect values through the
		/// public properties instead.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string orgCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string orgName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string orgTypeValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string provinceValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int successCount;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int failCount;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int totalCount;

		/// <summary>
		/// Stored as a fraction rather than a percentage, because billSussRateName multiplies it by
		/// 100 for display.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double successRate;

		/// <summary>
		/// 组织编码
		/// </summary>
		public string createOrgCode
		{
			// NoInlining keeps each accessor a real call that the JIT will not inline; the
			// accessor bodies only read or write the backing field.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return orgCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				orgCode = value;
			}
		}

		/// <summary>
		/// 组织名称
		/// </summary>
		public string createOrgName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return orgName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				orgName = value;
			}
		}

		/// <summary>
		/// 组织类型
		/// </summary>
		public string orgType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return orgTypeValue;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				orgTypeValue = value;
			}
		}

		/// <summary>
		/// 省份
		/// </summary>
		public string province
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return provinceValue;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				provinceValue = value;
			}
		}

		/// <summary>
		/// 运单录入-成功数量
		/// </summary>
		public int billSussNum
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return successCount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				successCount = value;
			}
		}

		/// <summary>
		/// 运单录入-失败数量
		/// </summary>
		public int billFailNum
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return failCount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				failCount = value;
			}
		}

		/// <summary>
		/// 运单录入-总数量
		/// </summary>
		public int billAllNum
		{
			// Set separately from the success and fail counts; nothing checks that it equals their
			// sum.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return totalCount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				totalCount = value;
			}
		}

		/// <summary>
		/// 运单-成功比例
		/// </summary>
		public double billSussRate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return successRate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				successRate = value;
			}
		}

		/// <summary>
		/// Read-only. Scales the stored rate by 100 and appends StringTable entry 1252, using the
		/// current culture's number format. For example, 0.875 gives "87.5" followed by that entry,
		/// and an unset rate gives "0" followed by it.
		/// </summary>
		public string billSussRateName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return billSussRate * 100.0 + StringTable.Get(1252);
			}
		}

		/// <summary>
		/// Leaves every string null and every number zero until the properties are assigned.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LhSendSuccessRate()
		{
		}
	}
}

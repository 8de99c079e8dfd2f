/*
 * Holds one station record as a serializable model built on BaseRequestModel, mostly plain
 * auto-properties for codes, names, region, settlement and charge settings. Only OrgTypeName
 * computes anything: each read maps the current orgType through a fixed chain of string
 * comparisons to a label, with a fallback label when nothing matches. The constructor calls
 * Bootstrap.Initialize and then sets IsVisiable, so a new instance starts visible while every
 * other property keeps its type default. Every accessor carries NoInlining, so the JIT keeps each
 * get and set as a separate call.
 */
using ProtectedStrings;
using ProtectionRuntime;
using System;
using System.Runtime.CompilerServices;

namespace Midero.Entity
{
	/// <summary>
	/// Serializable lets runtime serializers walk the compiler-generated backing fields of these
	/// auto-properties.
	/// </summary>
	[Serializable]
	public class LhStationInfo : BaseRequestModel
	{
		public string id
		{
			
			// NoInlining stops the JIT from inlining this accessor into callers. The same
			// attribute recurs on every accessor in the class.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string code
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string name
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string simplePinyin
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string orgType
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string parentId
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string districtId
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string city
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string province
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string provinceName
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Numeric settings such as this one start at 0 unless a caller assigns them, because the
		/// constructor sets only IsVisiable.
		/// </summary>
		public int billSettType
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public int chargeType
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public int opdataType
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public int settleUseCustomer
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public int settleUseBusiness
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public int endGroupType
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public int deliverySetteType
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string status
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// A long, unlike the other numeric fields, which are int. It starts at 0 for a new
		/// instance.
		/// </summary>
		public long versionNo
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string extend2
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string extend1
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public int firstChargeLevel
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public int useSubTaking
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public int orgTotal
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Starts as true, since the constructor sets it. It is the only property with a
		/// non-default initial value.
		/// </summary>
		public bool IsVisiable
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Read-only and not stored, so the label always follows the current orgType value and is
		/// rebuilt on every read.
		/// </summary>
		public string OrgTypeName
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Reads orgType once into a local so that all the comparisons below test the same
				// value.
				string type = this.orgType;
				// A null orgType skips every comparison and falls through to the fallback label at
				// the end.
				if (type != null)
				{
					// String == is ordinal and case-sensitive, and the first match returns, so
					// order matters only if two keys decode equal. A value that differs from a key
					// only in letter case matches nothing and gets the fallback.
					if (type == ProtectedStrings.StringDecoder.Decode(1932))
					{
						return ProtectedStrings.StringDecoder.Decode(2160);
					}
					if (type == ProtectedStrings.StringDecoder.Decode(1956))
					{
						return ProtectedStrings.StringDecoder.Decode(2168);
					}
					if (type == ProtectedStrings.StringDecoder.Decode(1988))
					{
						return ProtectedStrings.StringDecoder.Decode(2176);
					}
					if (type == ProtectedStrings.StringDecoder.Decode(2004))
					{
						return ProtectedStrings.StringDecoder.Decode(2186);
					}
					if (type == ProtectedStrings.StringDecoder.Decode(2038))
					{
						return ProtectedStrings.StringDecoder.Decode(2198);
					}
					if (type == ProtectedStrings.StringDecoder.Decode(2064))
					{
						return ProtectedStrings.StringDecoder.Decode(2208);
					}
					if (type == ProtectedStrings.StringDecoder.Decode(2094))
					{
						return ProtectedStrings.StringDecoder.Decode(2224);
					}
					if (type == ProtectedStrings.StringDecoder.Decode(2120))
					{
						return ProtectedStrings.StringDecoder.Decode(2236);
					}
					if (type == ProtectedStrings.StringDecoder.Decode(2132))
					{
						return ProtectedStrings.StringDecoder.Decode(2244);
					}
				}
				// Reached when orgType is null or equals none of the nine keys above. For example,
				// an empty or unknown code lands here.
				return ProtectedStrings.StringDecoder.Decode(212);
			}
		}

		public string EndGroupCode
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string groupName
		{
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Constructor with no parameters; it sets no property except IsVisiable.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LhStationInfo()
		{
			// Runs before IsVisiable is assigned, so any work it does happens before this instance
			// holds any non-default state.
			Bootstrap.Initialize();
			this.IsVisiable = true;
		}
	}
}

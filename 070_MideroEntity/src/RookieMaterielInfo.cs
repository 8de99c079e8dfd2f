/*
 * Holds one record that ties a waybill number to employee, customer, seller and organisation
 * codes, a creation time, and province, city and county ids next to location names. Every property
 * is a direct getter and setter over one private field, with nothing derived or validated. As a
 * result the class does not keep any pair consistent, such as CityId with CityName. The backing
 * fields are hidden from debugger windows so that only the properties are listed.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Midero.Entity
{
	/// <summary>
	/// There is no constructor and no base class, so every string starts as null and CreateTime
	/// starts as DateTime.MinValue.
	/// </summary>
	public class RookieMaterielInfo
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _wayBillNo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _empCode;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _customerCode;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _sellerId;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _orgCode;
		/// <summary>
		/// Because DateTime is a value type, an unset creation time cannot be null and can only be
		/// recognised by its value, DateTime.MinValue.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _createTime;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _provId;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _proviceName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _cityId;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _cityName;
		/// <summary>
		/// No separate county name field exists; the location names stored here are ProviceName,
		/// CityName and AreaName.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _countyId;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _areaName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _sellerName;

		public string WayBillNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._wayBillNo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._wayBillNo = value;
			}
		}

		public string EmpCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._empCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._empCode = value;
			}
		}

		public string CustomerCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._customerCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._customerCode = value;
			}
		}

		/// <summary>
		/// SellerId and SellerName are independent fields, so setting one never updates the other.
		/// </summary>
		public string SellerId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._sellerId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._sellerId = value;
			}
		}

		public string OrgCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._orgCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._orgCode = value;
			}
		}

		/// <summary>
		/// The value is stored with whatever DateTimeKind the caller supplies; no conversion to
		/// local time or UTC happens here.
		/// </summary>
		public DateTime CreateTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._createTime;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._createTime = value;
			}
		}

		/// <summary>
		/// Location ids are strings, so leading zeros and non-numeric codes are kept exactly as
		/// they are given.
		/// </summary>
		public string ProvId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._provId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._provId = value;
			}
		}

		public string ProviceName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._proviceName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._proviceName = value;
			}
		}

		public string CityId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._cityId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._cityId = value;
			}
		}

		public string CityName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._cityName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._cityName = value;
			}
		}

		public string CountyId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._countyId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._countyId = value;
			}
		}

		public string AreaName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._areaName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._areaName = value;
			}
		}

		public string SellerName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._sellerName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._sellerName = value;
			}
		}
	}
}

/*
 * Holds one organization record as twenty-five private fields, each read and written through a
 * matching public property that stores or returns the value unchanged. No member checks, converts
 * or relates values to each other, so parentId is never matched against any id and flags such as
 * used, status and isUpperCounty stay raw strings. State is per instance and is filled only by
 * callers after the empty constructor runs, so unset strings read null, unset numbers read 0 and
 * systemEndDate reads DateTime.MinValue. The attributes on fields and accessors affect only
 * debugger display and JIT inlining, never the stored values.
 */
using System;

namespace Midero.Entity
{
	/// <summary>
	/// Runtime serialization of a [Serializable] type, such as BinaryFormatter, works on the
	/// private fields by name and type, so renaming or retyping any field below breaks reading data
	/// serialized before the change.
	/// </summary>
	[Serializable()]
	public class TMdmOrg
	{
		/// <summary>
		/// DebuggerBrowsableState.Never hides this field from debugger variable windows, so each
		/// value is inspected through its property instead; the same attribute precedes every field
		/// below.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(
			System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _id;
		[System.Diagnostics.DebuggerBrowsable(
			System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _code;
		[System.Diagnostics.DebuggerBrowsable(
			System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _scanCode;
		[System.Diagnostics.DebuggerBrowsable(
			System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _name;
		[System.Diagnostics.DebuggerBrowsable(
			System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _englishName;
		[System.Diagnostics.DebuggerBrowsable(
			System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _pinYin;
		[System.Diagnostics.DebuggerBrowsable(
			System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _simplePinyin;
		[System.Diagnostics.DebuggerBrowsable(
			System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _parentId;
		/// <summary>
		/// Stored as given; nothing here ties it to another instance's id, so null, an empty string
		/// or an id with no matching record are all kept.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(
			System.Diagnostics.DebuggerBrowsableState.Never)]
		private int _levels;
		[System.Diagnostics.DebuggerBrowsable(
			System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _operateType;
		[System.Diagnostics.DebuggerBrowsable(
			System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _regularChain;
		[System.Diagnostics.DebuggerBrowsable(
			System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _type;
		[System.Diagnostics.DebuggerBrowsable(
			System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.DateTime _systemEndDate;
		[System.Diagnostics.DebuggerBrowsable(
			System.Diagnostics.DebuggerBrowsableState.Never)]
		private int _displayorder;
		[System.Diagnostics.DebuggerBrowsable(
			System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _dispathDomain;
		[System.Diagnostics.DebuggerBrowsable(
			System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _supportFee;
		[System.Diagnostics.DebuggerBrowsable(
			System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _districtId;
		[System.Diagnostics.DebuggerBrowsable(
			System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _description;
		[System.Diagnostics.DebuggerBrowsable(
			System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _display;
		[System.Diagnostics.DebuggerBrowsable(
			System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _used;
		[System.Diagnostics.DebuggerBrowsable(
			System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _status;
		[System.Diagnostics.DebuggerBrowsable(
			System.Diagnostics.DebuggerBrowsableState.Never)]
		private long _versionNo;
		[System.Diagnostics.DebuggerBrowsable(
			System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _changeWaybillNo;
		[System.Diagnostics.DebuggerBrowsable(
			System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _isUpperCounty;
		[System.Diagnostics.DebuggerBrowsable(
			System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _shortName;
		public string id
		{
			// NoInlining keeps each accessor as its own method call that the JIT will not inline,
			// so every get and set appears in stack traces and profilers; the same attribute sits
			// on every accessor below and does not change what is stored.
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._id; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._id = value; }
		}
		public string code
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._code; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._code = value; }
		}
		public string scanCode
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._scanCode; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._scanCode = value; }
		}
		public string name
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._name; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._name = value; }
		}
		public string englishName
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._englishName; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._englishName = value; }
		}
		public string pinYin
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._pinYin; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._pinYin = value; }
		}
		public string simplePinyin
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._simplePinyin; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._simplePinyin = value; }
		}
		/// <summary>
		/// The getter returns whatever the setter last stored, with no lookup of the parent record.
		/// </summary>
		public string parentId
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._parentId; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._parentId = value; }
		}
		public int levels
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._levels; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._levels = value; }
		}
		public string operateType
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._operateType; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._operateType = value; }
		}
		public string regularChain
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._regularChain; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._regularChain = value; }
		}
		public string type
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._type; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._type = value; }
		}
		/// <summary>
		/// Reading before any set returns DateTime.MinValue, since the backing field is a value
		/// type that is never assigned by the constructor.
		/// </summary>
		public System.DateTime systemEndDate
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._systemEndDate; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._systemEndDate = value; }
		}
		public int displayorder
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._displayorder; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._displayorder = value; }
		}
		public string dispathDomain
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._dispathDomain; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._dispathDomain = value; }
		}
		public string supportFee
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._supportFee; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._supportFee = value; }
		}
		public string districtId
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._districtId; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._districtId = value; }
		}
		public string description
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._description; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._description = value; }
		}
		public string display
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._display; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._display = value; }
		}
		public string used
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._used; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._used = value; }
		}
		public string status
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._status; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._status = value; }
		}
		/// <summary>
		/// The getter and setter pass the long through as is; nothing here increments it when other
		/// properties change.
		/// </summary>
		public long versionNo
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._versionNo; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._versionNo = value; }
		}
		public string changeWaybillNo
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._changeWaybillNo; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._changeWaybillNo = value; }
		}
		public string isUpperCounty
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._isUpperCounty; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._isUpperCounty = value; }
		}
		/// <summary>
		/// Independent of name; nothing here fills it from name when left null.
		/// </summary>
		public string shortName
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._shortName; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this._shortName = value; }
		}

		/// <summary>
		/// The empty constructor assigns nothing, so every property keeps its type default until a
		/// caller sets it, and a runtime serializer restoring fields does not need to run it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TMdmOrg()
		{
		}
	}
}

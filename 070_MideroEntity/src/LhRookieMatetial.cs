/*
 * Holds one record of twelve values, eleven strings and one DateTime, as a plain serializable
 * container. Each public property reads and writes its own private field, with no checks,
 * conversions or links between fields. Nothing in the class fills or validates the values, so
 * callers set them one by one, in any order, after the parameterless constructor runs. Until
 * assigned, the strings stay null and createTime stays DateTime.MinValue.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Midero.Entity
{
    /// <summary>
    /// [Serializable] lets runtime serialization copy the private fields below by name and type.
    /// Renaming or retyping a field therefore breaks reading data written with the old layout.
    /// </summary>
    [Serializable]
    public class LhRookieMatetial
    {
        /// <summary>
        /// Every accessor in the class is marked NoInlining, so the JIT emits a real call for each
        /// get and set instead of folding it into the caller. The setter stores whatever it is
        /// given, null or empty included.
        /// </summary>
        public string waybillNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._waybillNo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._waybillNo = value;
            }
        }

        public string empCode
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

        public string customerCode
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

        public string sellerId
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

        public string oegCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._oegCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._oegCode = value;
            }
        }

        /// <summary>
        /// This is the only non-string value. It is a DateTime struct that can't be null, so a
        /// record that never had it set reports DateTime.MinValue rather than an absent value.
        /// Nothing checks its range or whether it is local or UTC.
        /// </summary>
        public DateTime createTime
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
        /// provId, cityId and countyId are independent strings. Setting one never clears or checks
        /// the others, proviceName or areaName, so nothing here keeps them consistent with each
        /// other.
        /// </summary>
        public string provId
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

        public string proviceName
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

        public string cityId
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

        public string countyId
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

        public string areaName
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

        public string sellerName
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

        /// <summary>
        /// The empty public constructor leaves every field at its default. It lets serializers and
        /// generic code that require a parameterless constructor create instances.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LhRookieMatetial()
        {
        }

        /// <summary>
        /// DebuggerBrowsable Never hides these backing fields in debugger variable windows, so each
        /// value shows once, through its property, rather than twice.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _waybillNo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _empCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _customerCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _sellerId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _oegCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _createTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _provId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _proviceName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _cityId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _countyId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _areaName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _sellerName;
    }
}

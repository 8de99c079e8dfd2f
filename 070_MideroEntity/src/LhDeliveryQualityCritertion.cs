/*
 * Bundles five delivery-quality filter values: a single report date, the originating org code, the
 * owning org code, a time-limit type and a waybill type. Unlike the range criteria, it holds one
 * DateTime rather than a start and end pair. Each property only reads or writes its private field,
 * and the class does not derive from BaseRequestModel.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Midero.Entity
{
    public class LhDeliveryQualityCritertion
    {
        /// <summary>
        /// Unset, _rptDate reads as DateTime.MinValue; any time-of-day part is stored unchanged,
        /// since the setter does not truncate to a date.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _rptDate;

        /// <summary>
        /// createOrgCode and reportOrgCode are separate fields; assigning one never fills the
        /// other.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createOrgCode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _reportOrgCode;

        /// <summary>
        /// Both times and waybillType are strings rather than integers, so any text, null included,
        /// is kept as given.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _times;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _waybillType;

        /// <summary>
        /// 开单时间
        /// </summary>
        public DateTime rptDate
        {
            // Accessors are marked NoInlining, so the JIT calls each one rather than folding it
            // into the caller.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._rptDate;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._rptDate = value;
            }
        }

        /// <summary>
        /// 始发网点
        /// </summary>
        public string createOrgCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._createOrgCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._createOrgCode = value;
            }
        }

        /// <summary>
        /// 所属部门
        /// </summary>
        public string reportOrgCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._reportOrgCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._reportOrgCode = value;
            }
        }

        /// <summary>
        /// 时效类型
        /// </summary>
        public string times
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._times;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._times = value;
            }
        }

        /// <summary>
        /// 运单类型
        /// </summary>
        public string waybillType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._waybillType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._waybillType = value;
            }
        }
    }
}

/*
 * Carries four filter values: a start date, an end date, an org code and a mat code. Each is
 * stored in a private field behind a property whose accessors only read or write that field.
 * Nothing links the properties, so callers may set them in any order, and no check ties startDate
 * to endDate.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Midero.Entity
{
    public class Fill310Critertion
    {
        /// <summary>
        /// Left unset, each DateTime field stays at DateTime.MinValue and each string field at
        /// null, so a consumer sees those defaults rather than an empty range.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _startDate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _endDate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _orgCode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _matCode;

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime startDate
        {
            // NoInlining keeps the JIT from inlining this accessor, so it appears as its own frame
            // in stack traces and profilers.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._startDate;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._startDate = value;
            }
        }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime endDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._endDate;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._endDate = value;
            }
        }
        public string orgCode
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
        public string matCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._matCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._matCode = value;
            }
        }
    }
}

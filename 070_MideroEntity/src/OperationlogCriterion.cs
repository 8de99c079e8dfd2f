/*
 * Carries the filter for an operation-log query: a start and end DateTime, an org code and an
 * integer module type. Each property is a direct read and write of its private field, with no
 * validation, so the range and the org filter are taken exactly as set.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Midero.Entity
{
    public class OperationlogCriterion
    {
        /// <summary>
        /// Unset, both dates read as DateTime.MinValue, and nothing here rejects an endDate before
        /// startDate.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _startDate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _endDate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _orgCode;

        /// <summary>
        /// _moduleType defaults to 0 when never assigned; no set of allowed values is enforced.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _moduleType;

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime startDate
        {
            // NoInlining keeps each accessor as a separate call instead of letting the JIT inline
            // it.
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
        /// 结束时间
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

        /// <summary>
        /// 所属机构
        /// </summary>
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

        /// <summary>
        /// 模块类型
        /// </summary>
        public int moduleType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._moduleType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._moduleType = value;
            }
        }
    }
}

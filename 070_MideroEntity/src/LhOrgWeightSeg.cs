/*
 * Holds one LhOrgWeightSeg record: a createOrgCode, a decimal start and end pair, four DateTime
 * values and a remark, each exposed through a get/set property over a private field that debugger
 * views hide. No property checks its input, so nothing here makes start lower than end or
 * startTime earlier than endTime; any such rule must be kept by whoever fills the object.
 */
namespace Midero.Entity
{
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    public class LhOrgWeightSeg
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createOrgCode;
        /// <summary>
        /// start and end are decimal, so they keep exact base-10 digits instead of binary rounding,
        /// and both read 0 until they are set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _start;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _end;
        /// <summary>
        /// The four DateTime fields read DateTime.MinValue when never assigned, and a reader cannot
        /// tell that apart from an explicit MinValue.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _startTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _endTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _createTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _updateTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _remark;

        public string createOrgCode { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._createOrgCode; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._createOrgCode = value; } }

        public DateTime createTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._createTime; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._createTime = value; } }

        public DateTime updateTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._updateTime; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._updateTime = value; } }

        public DateTime endTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._endTime; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._endTime = value; } }

        public decimal end { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._end; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._end = value; } }

        public string remark { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._remark; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._remark = value; } }

        public decimal start { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._start; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._start = value; } }

        public DateTime startTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._startTime; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._startTime = value; } }

        public string weightStr { [MethodImpl(MethodImplOptions.NoInlining)] get { return ""; } }

    }
}

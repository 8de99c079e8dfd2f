/*
 * Extends BaseRequestModel with four query values: the uploading org code, a start and end
 * DateTime, and an integer type. Each property reads and writes its own private field and nothing
 * else. The values are therefore independent, may be set in any order, and are neither validated
 * nor compared with one another.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Midero.Entity
{
    public class LhAgingFlowCritertion : BaseRequestModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createOrgCode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _startDate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _endDate;

        /// <summary>
        /// An unset type reads as 0, and the class defines no named values for it, so any integer
        /// is stored as given.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _type;

        /// <summary>
        /// 上传单位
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
        /// 开始时间
        /// </summary>
        public DateTime startDate
        {
            // Unset, startDate and endDate both read as DateTime.MinValue, and the setters accept
            // an end earlier than the start.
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
        /// 禁运类型
        /// </summary>
        public int type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._type;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._type = value;
            }
        }
    }
}

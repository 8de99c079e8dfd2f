/*
 * Extends BaseRequestModel with eight filter values for a journal query: the uploading org code,
 * an integer time type, begin and end times held as strings, an integer audit flag, a payment way,
 * and first-degree and detail subjects. Each property is a plain pass-through to its private
 * field, so no value is parsed, trimmed or checked against another, and the fields may be filled
 * in any order.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Midero.Entity
{
    public class LhBrJournalCritertion : BaseRequestModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createOrgCode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _timeType;

        /// <summary>
        /// The begin and end times are kept as raw strings, so their format is whatever the caller
        /// supplies and no date check happens here; an unset value reads as null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _beginTime;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _endTime;

        /// <summary>
        /// Unset integer fields such as _timeType and _auditFlag read as 0, which a consumer cannot
        /// tell apart from an explicitly assigned 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _auditFlag;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _paymentWay;

        /// <summary>
        /// The two subject fields are independent strings; setting firstDegreeSubject neither
        /// clears nor constrains detailSubject.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _firstDegreeSubject;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _detailSubject;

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
        /// 时间类型
        /// </summary>
        public int timeType
        {
            // NoInlining on each accessor keeps the JIT from inlining it, so property reads and
            // writes stay visible as separate calls in stack traces.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._timeType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._timeType = value;
            }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        public string beginTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._beginTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._beginTime = value;
            }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        public string endTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._endTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._endTime = value;
            }
        }

        /// <summary>
        /// 审核标识
        /// </summary>
        public int auditFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._auditFlag;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._auditFlag = value;
            }
        }

        /// <summary>
        /// 付费方式
        /// </summary>
        public string paymentWay
        {
            // paymentWay is stored exactly as given, including null or an empty string.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._paymentWay;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._paymentWay = value;
            }
        }

        /// <summary>
        /// 一级科目
        /// </summary>
        public string firstDegreeSubject
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._firstDegreeSubject;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._firstDegreeSubject = value;
            }
        }

        /// <summary>
        /// 明细科目
        /// </summary>
        public string detailSubject
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._detailSubject;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._detailSubject = value;
            }
        }
    }
}

/*
 * Extends BaseRequestModel with the filter values for a feedback query: an id, start and end times
 * as strings, an integer modify flag, the operating user's code, the originating org code, and two
 * integer fields, module and moduleFlag. Every property reads and writes only its own private
 * field, so none of the values is parsed, defaulted or checked against the others.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Midero.Entity
{
    public class LhFeedBackCritertion : BaseRequestModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _id;

        /// <summary>
        /// The start and end times are plain strings; no parsing or ordering check happens here,
        /// and an unset one reads as null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _startTime;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _endTime;

        /// <summary>
        /// An unset _modifyFlag reads as 0, the same as an explicit 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _modifyFlag;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _userCode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createOrgCode;

        /// <summary>
        /// _module and _moduleFlag are distinct fields even though both properties carry the same
        /// summary; writing one leaves the other unchanged.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _module;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _moduleFlag;

        /// <summary>
        /// 编码
        /// </summary>
        public string id
        {
            // NoInlining stops the JIT from inlining the accessor, so each get and set stays a
            // real call.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        public string startTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._startTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._startTime = value;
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
        /// 修改标识
        /// </summary>
        public int modifyFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._modifyFlag;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._modifyFlag = value;
            }
        }

        /// <summary>
        /// 操作用户
        /// </summary>
        public string userCode
        {
            // userCode is kept as given, including null, and is independent of createOrgCode.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._userCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._userCode = value;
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
        /// 报表类型
        /// </summary>
        public int module
        {
            // module accepts any int; no range is enforced, so negative or unexpected values pass
            // through unchanged.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._module;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._module = value;
            }
        }

        /// <summary>
        /// 报表类型
        /// </summary>
        public int moduleFlag
        {
            // Unset, moduleFlag reads as 0, as does module.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._moduleFlag;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._moduleFlag = value;
            }
        }
    }
}

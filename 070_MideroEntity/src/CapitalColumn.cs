/*
 * Holds an id and a value as a plain string pair, each kept in a private backing field and exposed
 * through a get/set property with no validation, so both read back as null until assigned.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Midero.Entity
{
    public class CapitalColumn
    {
        /// <summary>
        /// DebuggerBrowsableState.Never hides this backing field from debugger variable windows so
        /// only the id property shows there; _value is hidden the same way.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _value;

        /// <summary>
        /// 编码
        /// </summary>
        public string id
        {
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
        /// 值
        /// </summary>
        public string value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._value = value;
            }
        }
    }
}

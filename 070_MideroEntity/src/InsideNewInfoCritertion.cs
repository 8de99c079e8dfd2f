/*
 * Wraps a single integer news identifier in a settable property backed by a private field, which
 * reads as 0 until a value is assigned.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Midero.Entity
{
    public class InsideNewInfoCritertion
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _newId;

        /// <summary>
        /// 新闻ID
        /// </summary>
        public int NewId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._newId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._newId = value;
            }
        }
    }
}

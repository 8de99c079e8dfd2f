/*
 * Gathers three string filter values, createOrgCode, settCodes and billMonth, on a type that
 * derives from BaseRequestModel. Each value is stored and returned as is, with no parsing or
 * format check, so any format the values must follow is set by the code that consumes them, not
 * here.
 */
namespace Midero.Entity
{
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    public class LhOrgWeightSegCritertion : BaseRequestModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createOrgCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _settCodes;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _billMonth;

        public string billMonth { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._billMonth; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._billMonth = value; } }

        public string createOrgCode { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._createOrgCode; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._createOrgCode = value; } }

        public string settCodes { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._settCodes; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._settCodes = value; } }

    }
}

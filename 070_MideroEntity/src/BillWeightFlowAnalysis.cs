/*
 * Holds a BaseRequestModel subtype that pairs a createOrgCode string and an isEffectiveThatMonth
 * flag with a list of LhOrgWeightSeg entries. Every member is a plain field-backed property with
 * no validation, so whatever the caller assigns, including null, is returned unchanged.
 */
namespace Midero.Entity
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    public class BillWeightFlowAnalysis : BaseRequestModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createOrgCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isEffectiveThatMonth;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<LhOrgWeightSeg> _orgWeightSegLst;

        public string createOrgCode { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._createOrgCode; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._createOrgCode = value; } }

        public bool isEffectiveThatMonth { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._isEffectiveThatMonth; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._isEffectiveThatMonth = value; } }

        /// <summary>
        /// The setter stores the list reference as given, so changes made through either reference
        /// are seen by both. The list stays null until it is set.
        /// </summary>
        public List<LhOrgWeightSeg> orgWeightSegLst { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._orgWeightSegLst; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._orgWeightSegLst = value; } }
    }
}

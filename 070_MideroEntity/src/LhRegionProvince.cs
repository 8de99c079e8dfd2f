/*
 * Models a LhRegionProvince node with code, name, parent code, province name and level strings,
 * plus listProvice, a list of further LhRegionProvince objects. Because of that list, one instance
 * can hold others and so form a tree. Unlike the request types beside it, this class has no base
 * class.
 */
namespace Midero.Entity
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    public class LhRegionProvince
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _regionCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _regionName;
        /// <summary>
        /// The class keeps no link between a child's ParentCode and the RegionCode of the instance
        /// whose listProvice holds that child.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _parentCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _provinceName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _regionLevel;
        /// <summary>
        /// listProvice starts null and is assigned by reference. Nothing here checks for cycles, so
        /// a recursive walk would not end if an instance's list contained that instance or one of
        /// its ancestors.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<LhRegionProvince> _listProvice;

        public List<LhRegionProvince> listProvice { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._listProvice; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._listProvice = value; } }

        public string ParentCode { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._parentCode; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._parentCode = value; } }

        public string ProvinceName { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._provinceName; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._provinceName = value; } }

        public string RegionCode { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._regionCode; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._regionCode = value; } }

        public string RegionLevel { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._regionLevel; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._regionLevel = value; } }

        public string RegionName { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._regionName; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._regionName = value; } }
    }
}

/*
 * Describes a LhProductType as a flat set of field-backed properties on a BaseRequestModel
 * subtype: int code and bigtype, string name and type, creation and modification fields (user,
 * time, org), three extend slots, a long versionNo, and the text fields bigtypeName and
 * createUserName, which sit beside bigtype and createUser. Every accessor carries
 * MethodImplOptions.NoInlining, so the JIT keeps each get and set as a real call. Every backing
 * field is marked DebuggerBrowsable Never, so debugger views list only the properties. No setter
 * validates or links values, so nothing keeps bigtypeName in step with bigtype or createUserName
 * in step with createUser.
 */
namespace Midero.Entity
{
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    public class LhProductType : BaseRequestModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createOrgCode;
        /// <summary>
        /// code and bigtype are int and read 0 until they are set, so an unassigned value cannot be
        /// told apart from a real 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _code;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _type;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _bigtype;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createUser;
        /// <summary>
        /// createTime and modifyTime are DateTime values that read DateTime.MinValue by default.
        /// The class never stamps them itself, so they hold only what a caller assigns.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _createTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _modifyTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _modifyOrg;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _modifyUser;
        /// <summary>
        /// extend1 to extend3 are plain string slots whose meaning is not fixed here; what they
        /// hold is decided by the code that reads and writes them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _extend1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _extend2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _extend3;
        /// <summary>
        /// versionNo is a 64-bit long that starts at 0. Nothing in this class increments or
        /// compares it, so any versioning rule lives outside the type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _versionNo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _bigtypeName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createUserName;

        public string bigtypeName { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._bigtypeName; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._bigtypeName = value; } }

        public int code { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._code; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._code = value; } }

        public int bigtype { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._bigtype; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._bigtype = value; } }

        public string createOrgCode { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._createOrgCode; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._createOrgCode = value; } }

        public string createUser { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._createUser; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._createUser = value; } }

        public string createUserName { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._createUserName; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._createUserName = value; } }

        public DateTime createTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._createTime; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._createTime = value; } }

        public string extend1 { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._extend1; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._extend1 = value; } }

        public string extend2 { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._extend2; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._extend2 = value; } }

        public string extend3 { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._extend3; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._extend3 = value; } }

        public DateTime modifyTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._modifyTime; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._modifyTime = value; } }

        public string modifyOrg { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._modifyOrg; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._modifyOrg = value; } }

        public string modifyUser { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._modifyUser; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._modifyUser = value; } }

        public string name { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._name; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._name = value; } }

        public string type { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._type; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._type = value; } }

        public long versionNo { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._versionNo; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._versionNo = value; } }
    }
}

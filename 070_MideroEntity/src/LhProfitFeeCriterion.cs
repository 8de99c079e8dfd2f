/*
 * Groups an uploading org code, a list of waybill numbers and an integer check-bill flag for a
 * profit-fee request, each behind a property that reads or writes its own private field.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Midero.Entity
{
    public class LhProfitFeeCriterion
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createOrgCode;

        /// <summary>
        /// The list is stored and returned by reference, so edits a caller makes to it after
        /// assignment are seen through wayBillNos; it stays null until set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> _wayBillNos;

        /// <summary>
        /// An unset _checkBill reads as 0, which matches neither of the two values listed on
        /// checkBill.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _checkBill;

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
        /// 运单号列表
        /// </summary>
        public List<string> wayBillNos
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._wayBillNos;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._wayBillNos = value;
            }
        }

        /// <summary>
        /// 审核运单退运标识(1：接收，2：不接收)
        /// </summary>
        public int checkBill
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._checkBill;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._checkBill = value;
            }
        }
    }
}

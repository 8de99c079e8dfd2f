/*
 * Builds key/value option lists for delivery fee pickers from the system dictionary. Both public
 * methods read every dictionary row through the shared static data-access object and keep only the
 * rows of one dictionary type. Each kept row's code and name become a Combox entry. When isAddAll
 * is true, an entry with an empty key labelled 全部 goes ahead of the rows, and the finished list is
 * returned to the caller for binding.
 */
using Midero.Dal;
using sz = Midero.Entity;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;

namespace Midero.Client.Common.AutoCompleteData
{
    /// <summary>
    /// 配送费用
    /// </summary>
    public class DeliveryFeeData
    {
        /// <summary>
        /// sys_dict
        /// </summary>
        private static readonly SysDictDao sysDictDao = new SysDictDao();

        /// <summary>
        /// 费用类型
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<sz.Combox> InitDeliverySettleType(LookUpEdit lookUpEdit, bool isAddAll = false)
        {
            // The whole dictionary is fetched on every call and filtered in memory, so each call
            // costs one full read.
            IList<sz.TSysDict> feetypes = sysDictDao.FindSysDict();
            // Only rows whose type is exactly delivery_fee_type are kept; with no match the result
            // is still a list, holding at most the 全部 entry.
            var feeList = feetypes.Where(l => l.type == "delivery_fee_type").ToList();
            List<sz.Combox> feeTypeCombox = new List<sz.Combox>();
            // The 全部 entry is added before the loop, so it is always first and its empty key can
            // stand for no filter.
            if (isAddAll)
            {
                feeTypeCombox.Add(new sz.Combox
                {
                    Key = "",
                    Value = "全部"
                });
            }
            foreach (sz.TSysDict feeType in feeList)
            {
                feeTypeCombox.Add(new sz.Combox
                {
                    Key = feeType.code,
                    Value = feeType.name
                });
            }
            return feeTypeCombox;
        }

        /// <summary>
        /// 结算单价
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<sz.Combox> InitDeliveryPrice(LookUpEdit lookUpEdit, bool isAddAll = false)
        {
            IList<sz.TSysDict> feetypes = sysDictDao.FindSysDict();
            // Same steps as InitDeliverySettleType, but filtered on the delivery_price dictionary
            // type.
            var feeList = feetypes.Where(l => l.type == "delivery_price").ToList();
            List<sz.Combox> feeTypeCombox = new List<sz.Combox>();
            if (isAddAll)
            {
                feeTypeCombox.Add(new sz.Combox
                {
                    Key = "",
                    Value = "全部"
                });
            }
            foreach (sz.TSysDict feeType in feeList)
            {
                feeTypeCombox.Add(new sz.Combox
                {
                    Key = feeType.code,
                    Value = feeType.name
                });
            }
            return feeTypeCombox;
        }
    }
}

/*
 * Declares a data access class with no fields or queries; its only member is an empty public
 * parameterless constructor.
 */
using Midero.Entity;
using Smart.Data.Accessor.Attributes;
using Smart.Data.Accessor.Engine;
using Smart.Data.Accessor.Enums;
using Smart.Data.Accessor.Factory;
using Smart.Data.Utility;
using Midero.Common;
using Midero.Cache;

namespace Midero.Dal
{
    /// <summary>
    /// 类名：LhFeeTypeDao. (Dao层) <br />
    /// 说明：物流费用类型  <br />
    /// </summary>
    public  class LhFeeTypeDao
    {
        /// <summary>
        /// Creating an instance sets up no state.
        /// </summary>
        public LhFeeTypeDao()
        {
        }
    }
}

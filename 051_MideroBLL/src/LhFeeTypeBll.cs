/*
 * Loads fee types from the service at otherAddress, sorts them, and returns them as a list or as a
 * code/name DataTable. The parameterless overload builds criteria for the current station with
 * FeeType.分拣 and discards the error text. Both failure paths of the query return null.
 * FetchAllNameCode turns null into an empty two-column table.
 */
using System.Collections.Generic;
using Midero.Entity;
using NORRAREL.SecurityCenter.Core;
using Midero.Entity.Criterion;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;

namespace Midero.BLL
{
    /// <summary>
    /// Fee types come from a separate service whose address is read once per instance under the
    /// MideroService2 key.
    /// </summary>
    public class LhFeeTypeBll : BaseBll
    {
        /// <summary>
        /// Routes are appended to this address with no separator added, just as BaseBll's Address
        /// is used elsewhere.
        /// </summary>
        private string otherAddress = new BaseBll().GetServiceAddress("MideroService2");

        #region 查询费用类型

        /// <summary>
        /// 查询费用类型
        /// </summary>
        /// <param name="critertion">查询条件</param>
        /// <param name="error">错误信息</param>
        /// <returns></returns>
        public List<LhFeeType> GetLhFeeType(LhFeeTypeCritertion critertion, out string error)
        {
            // Menu, action and module names are stamped onto the caller's criteria before the
            // request, outside the try.
            error = string.Empty;
            critertion.menuName = MenuNameType.费用类型.ToString();
            critertion.actionName = "查询费用类型";
            critertion.moduleName = ModelType.LhFeeType.ToString();
            try
            {
                var response = LHHttpHelper.SendJsonData(otherAddress + "feetype/getfeetype", critertion);

                if (response.status != 200)
                {
                    error = response.message;
                    return null;
                }
                //根据费用顺序号，从小到大排序（将新增的放在默认类型的后边）
                var result= response.GetDefaultData<List<LhFeeType>>();
                // If the payload is null, Sort throws, and the catch returns null.
                result.Sort(new LhLhFeeTypeComparer());
                return result;
            }
            catch (System.Exception ex)
            {
                // Unlike the price-group methods, nothing is logged here, and error stays empty on
                // this path.
                HandleException(ex);

                return null;
            }
        }
        #endregion
        /// <summary>
        /// Queries with criteria taken from the current login: createOrgCode is the user's station
        /// and type is FeeType.分拣.
        /// </summary>
        public List<LhFeeType> GetLhFeeType()
        {
            var critertion = new LhFeeTypeCritertion
            {
                createOrgCode = AuthManager.AuthUserInfo.StationId,
                type = FeeType.分拣.ToString()
            };
            string error = string.Empty;
            // The error text is discarded, so callers of this overload see only a null result on
            // failure.
            return GetLhFeeType(critertion, out error);
        }

        /// <summary>
        /// 本站费用类型的编码和名称（自动完成框数据）
        /// </summary>
        public System.Data.DataTable FetchAllNameCode()
        {
            var table = new System.Data.DataTable();
            table.Columns.Add("code");
            table.Columns.Add("name");
            List<LhFeeType> feeTypes = GetLhFeeType();
            // On a failed query the table keeps its two columns but has no rows.
            if (feeTypes != null)
            {
                foreach (LhFeeType feeType in feeTypes)
                {
                    table.Rows.Add(feeType.code, feeType.name);
                }
            }
            return table;
        }
    }
}

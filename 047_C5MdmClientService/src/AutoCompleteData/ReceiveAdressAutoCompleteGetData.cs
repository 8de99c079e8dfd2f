/*
 * Returns the stations for one country. The keyed overload ignores its key and resolves the
 * country code given at construction to an id through DistrictService.FindIdByCode. It then passes
 * that id to OrgDataService.FindOrgByDistrictId. The parameterless overload always returns null.
 */
using System;
using System.Data;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Mdm.Client.Service.AutoCompleteData
{
    /// <summary>
    /// 自动完成获取数据
    /// </summary>
    public class ReceiveAdressAutoCompleteGetData : IAutoCompleteGetData
    {
        string countryCode;

        public ReceiveAdressAutoCompleteGetData(object countryCode)
        {
            // A countryCode that is not a string becomes null here.
            this.countryCode = countryCode as string;
        }

        #region IAutoCompleteGetData 成员

        /// <summary>
        /// 根据国家编码获取对应地区的站点数据集
        /// </summary>
        /// <param name="keyValue"></param>
        /// <returns></returns>
        public object GetDataSource(string keyValue)
        {

            try
            {
                //先取国家
                string ids = DistrictService.FindIdByCode(countryCode);
                DataRowView orgRow = OrgDataService.FindOrgByDistrictId(ids);
                // Returns the whole DataView that the found row belongs to, not only that row. A
                // null row throws into the catch below, and the method returns null.
                return orgRow.DataView;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }

        }

        /// <summary>
        /// 获取下拉数据集
        /// </summary>
        /// <returns></returns>
        public object GetDataSource()
        {
            return null;
        }

        #endregion
    }
}

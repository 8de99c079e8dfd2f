/*
 * Supplies the customer autocomplete list by calling-phone lookup. GetDataSource(string) trims the
 * typed key and returns the DataTable from CustomerService.FindCustomerByCallPhone unchanged, and
 * the parameterless overload always returns null.
 */
using System;
using System.Data;
using NORRAREL.Framework.Client.CoreManager;
using C5.Mdm.Service.Contract;

namespace C5.Mdm.Client.Service.AutoCompleteData
{
    /// <summary>
    /// 用于客户自动完成控件中客户信息的获取
    /// </summary>
    public class CustomerAutoCompleteGetData : IAutoCompleteGetData
    {
        /// <summary>
        /// 对表格数据的定位
        /// </summary>
        /// <param name="keyValue">定位</param>
        /// <returns>返回自动补全下拉列表数据</returns>
        public object GetDataSource(string keyValue)
        {
            // Only non-empty keys are trimmed. Null and empty keys reach the lookup as they are,
            // and a key of spaces becomes an empty string.
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            try
            {
                DataTable data = CustomerService.FindCustomerByCallPhone(keyValue);
                return data;
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so callers get null when a lookup fails.
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// 获取包含数据源的DataTable数据
        /// </summary>
        /// <returns>返回自动补全下拉列表数据</returns>
        public object GetDataSource()
        {
            return null;
        }
    }
}

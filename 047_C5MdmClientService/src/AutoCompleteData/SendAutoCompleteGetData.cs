/*
 * Autocomplete sources for sending customers. SendCustomerAutoCompleteGetData loads the full
 * sender list from CustomerService.FindSendCustomer once per instance. It then answers each key by
 * filtering that cached table in memory with a DataView over the pinyin, namepy and address
 * columns, escaping the key first so it cannot break the filter expression. The other five classes
 * call a CustomerService lookup with the trimmed key instead: by phone, name, code, address or
 * station code. They return the DataTable from that lookup. Every keyed overload reports
 * exceptions through CommonUI.HandleUIException and returns null, and every parameterless overload
 * returns null.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using NORRAREL.Framework.Client.CoreManager;
using C5.Mdm.Service.Contract;

namespace C5.Mdm.Client.Service.AutoCompleteData
{
    /// <summary>
    /// Declared internal, so only this assembly can create the caching, filtering source.
    /// </summary>
    internal class SendCustomerAutoCompleteGetData : IAutoCompleteGetData
    {
        /// <summary>
        /// Holds the cached sender table, filled on the first keyed call and reused by the same
        /// instance afterward. It is never refreshed, so rows added to the source later are not
        /// seen.
        /// </summary>
        private DataTable datatable;

        public object GetDataSource()
        {
            return null;
        }

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            // Loads only while the field is null. Once the table is set, every later call filters
            // the same rows.
            if (this.datatable == null)
            {
                datatable = C5.Mdm.Client.Service.CustomerService.FindSendCustomer();
            }
            try
            {
                // Escaping must happen before the key is spliced into the filter string. For
                // example, Li'% becomes Li''[%], so the quote stays inside the literal and % is
                // matched as a character, not as a wildcard.
                keyValue = EscapeFilterValue(keyValue);
                DataView view = new DataView(datatable);
                // The pinyin and namepy columns use a prefix match (the key, then %), and address
                // uses a substring match (% on both sides). With the key zh, the filter keeps rows
                // whose pinyin or namepy starts with zh, or whose address contains zh. A null or
                // empty key produces like '%' patterns, which match every row with a non-null
                // value in those columns.
                view.RowFilter = "pinyin like '" + keyValue + "%' or namepy like '" + keyValue + "%'or address like '%" + keyValue + "%'";
                // A DataView is returned rather than a DataTable, so callers get a filtered view
                // over the cached table.
                return view;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// 转义行过滤表达式中的特殊字符
        /// </summary>
        /// <param name="value">输入值</param>
        /// <returns>转义后的值</returns>
        private static string EscapeFilterValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            StringBuilder builder = new StringBuilder();
            foreach (char c in value)
            {
                // In DataColumn expressions, *, % and brackets are escaped by wrapping them in
                // brackets, so [ becomes [[].
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    builder.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    // A single quote is doubled so that it stays part of the quoted literal.
                    builder.Append("''");
                }
                else
                {
                    builder.Append(c);
                }
            }
            return builder.ToString();
        }
    }

    /// <summary>
    /// This class and the ones below follow one pattern and differ only in which CustomerService
    /// lookup they call. None of them keeps state between calls.
    /// </summary>
    public class SendAutoCompleteGetDataByPhone : IAutoCompleteGetData {
        /// <summary>
        /// 对表格数据的定位
        /// </summary>
        /// <param name="keyValue">定位</param>
        /// <returns>返回自动补全下拉列表数据</returns>
        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            try
            {
                DataTable data = CustomerService.FindSendCustomerByPhone(keyValue);
                return data;
            }
            catch (Exception ex)
            {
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

    public class SendAutoCompleteGetDataByName : IAutoCompleteGetData {
        /// <summary>
        /// 对表格数据的定位
        /// </summary>
        /// <param name="keyValue">定位</param>
        /// <returns>返回自动补全下拉列表数据</returns>
        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            try
            {
                DataTable data = CustomerService.FindSendCustomerByName(keyValue);
                return data;
            }
            catch (Exception ex)
            {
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

    public class SendAutoCompleteGetDataByCode : IAutoCompleteGetData {
        
        /// <summary>
        /// 对表格数据的定位
        /// </summary>
        /// <param name="keyValue">定位</param>
        /// <returns>返回自动补全下拉列表数据</returns>
        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            try
            {
                DataTable data = CustomerService.FindSendCustomerByCode(keyValue);
                return data;
            }
            catch (Exception ex)
            {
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

    public class SendAutoCompleteGetDataByAddress : IAutoCompleteGetData {
        /// <summary>
        /// 对表格数据的定位
        /// </summary>
        /// <param name="keyValue">定位</param>
        /// <returns>返回自动补全下拉列表数据</returns>
        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            try
            {
                DataTable data = CustomerService.FindSendCustomerByAddress(keyValue);
                return data;
            }
            catch (Exception ex)
            {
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

    public class SendAutoCompleteGetDataByStationCode : IAutoCompleteGetData
    {

        /// <summary>
        /// 对表格数据的定位
        /// </summary>
        /// <param name="keyValue">定位</param>
        /// <returns>返回自动补全下拉列表数据</returns>
        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            try
            {
                // Looks up by service station code. A null key is passed to the lookup untouched.
                DataTable data = CustomerService.FindSendCustomerByStationCode(keyValue);
                return data;
            }
            catch (Exception ex)
            {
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

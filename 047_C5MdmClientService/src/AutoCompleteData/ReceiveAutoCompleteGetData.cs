/*
 * Three autocomplete sources look up receiving customers: one by phone, one by name and one by
 * address. Each class holds a sender customer id in its public CustomerId field, which is set
 * through the constructor or assigned later. Each passes that id, with the trimmed typed key, to
 * the matching CustomerService receive lookup and returns the resulting DataTable. On any
 * exception the UI handler is called and null is returned. The parameterless GetDataSource always
 * returns null.
 */
using System;
using System.Data;
using NORRAREL.Framework.Client.CoreManager;
using C5.Mdm.Service.Contract;

namespace C5.Mdm.Client.Service.AutoCompleteData
{
    /// <summary>
    /// 用于收件查客户信息按照电话号码获取客户信息
    /// </summary>
    public class ReceiveAutoCompleteGetDataByPhone : IAutoCompleteGetData
    {
        /// <summary>
        /// 发的客户编码数据
        /// </summary>
        public string CustomerId;

        /// <summary>
        /// With this constructor, CustomerId stays null until a caller assigns the field, and that
        /// null is passed to the lookup as it is.
        /// </summary>
        public ReceiveAutoCompleteGetDataByPhone() { }

        /// <summary>
        /// Ties the lookup to one sender. The field is read on every GetDataSource call, so
        /// reassigning it changes later results.
        /// </summary>
        public ReceiveAutoCompleteGetDataByPhone(string customerId)
        {
            CustomerId = customerId;
        }
        

        /// <summary>
        /// 对表格数据的定位
        /// </summary>
        /// <param name="keyValue">定位</param>
        /// <returns>返回自动补全下拉列表数据</returns>
        public object GetDataSource(string keyValue)
        {
            // Only non-empty keys are trimmed, so " 138 " becomes "138", while null and empty keys
            // pass through untouched.
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            try
            {
                // The sender id is passed first and the key second, matching the lookup's
                // parameter order.
                DataTable data = CustomerService.FindReceiveCustomerByPhone(CustomerId,keyValue);
                return data;
            }
            catch (Exception ex)
            {
                // Exceptions are swallowed after reporting, so callers must treat null as a failed
                // lookup.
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
            // This source has no unkeyed list to offer; only the keyed overload produces data.
            return null;
        }
    }

    /// <summary>
    /// 用于收件查客户信息按照客户名称获取客户信息
    /// </summary>
    public class ReceiveAutoCompleteGetDataByName : IAutoCompleteGetData
    {
        /// <summary>
        /// 发的客户编码数据
        /// </summary>
        public string CustomerId;

        public ReceiveAutoCompleteGetDataByName() { }

        public ReceiveAutoCompleteGetDataByName(string customerId)
        {
            CustomerId = customerId;
        }
        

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
                // The flow is the same as the phone source, but the key is matched by customer
                // name.
                DataTable data = CustomerService.FindReceiveCustomerByName(CustomerId,keyValue);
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

    /// <summary>
    /// 用于收件查客户信息按照客户地址获取客户信息
    /// </summary>
    public class ReceiveAutoCompleteGetDataByAddress : IAutoCompleteGetData
    {
        /// <summary>
        /// 发的客户编码数据
        /// </summary>
        public string CustomerId;

        public ReceiveAutoCompleteGetDataByAddress() { }

        public ReceiveAutoCompleteGetDataByAddress(string customerId)
        {
            CustomerId = customerId;
        }
        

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
                // The flow is the same again, with the key matched against addresses.
                DataTable data = CustomerService.FindReceiveCustomerByAddress(CustomerId,keyValue);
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

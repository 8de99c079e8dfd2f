/*
 * Turns a phone lookup from the order service into a flat list of customer records, one per
 * address returned. The phone is wrapped in a PhoneRequest and sent through
 * OrdNetHelper.GetSenderInfoByPhone, and each address entry is combined with the response's
 * top-level name and phone.
 */
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using C5.CRM.Service.Contract.Model;
using PhoneRequest = C5.CRM.Service.Contract.Model.PhoneRequest;

namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// 客户相关
    /// </summary>
    public class CustomerInfoAdapter
    {

        /// <summary>
        /// 根据手机号查询客户信息
        /// </summary>
        /// <param name="phone">手机号</param>
        /// <returns></returns>
        public static List<SolrCustomerInfo> GetCustomerInfoByPhone(string phone)
        {
            // The method never returns null: an empty or null phone, a null response, or a null or
            // empty address list all end in an empty list.
            List<SolrCustomerInfo> reponse = new List<SolrCustomerInfo>();
            if (!string.IsNullOrEmpty(phone))
            {
                PhoneRequest phoneRequest = new PhoneRequest();
                phoneRequest.Phone = phone;
                var result = OrdNetHelper.GetSenderInfoByPhone(phoneRequest);
                if (result != null && result.OrderInfoAddressResponseList != null && result.OrderInfoAddressResponseList.Count > 0)
                {
                    foreach (var item in result.OrderInfoAddressResponseList)
                    {
                        // Name and mobile come from the top-level result and region fields from
                        // the address item. A response with three addresses therefore yields three
                        // records that share one name and mobile but differ in address and region
                        // codes.
                        SolrCustomerInfo customerInfo = new SolrCustomerInfo();
                        customerInfo.CustomerName = result.Name;
                        customerInfo.CustomerAddress = item.Address;
                        customerInfo.CustomerProvName = item.ProvName;
                        customerInfo.CustomerProvId = item.ProvCode;
                        customerInfo.CustomerCityName = item.CityName;
                        customerInfo.CustomerCityId = item.CityCode;
                        customerInfo.CustomerCountyName = item.CountyName;
                        customerInfo.CustomerCountyId = item.CountyCode;
                        customerInfo.CustomerMobile = result.Phone;
                        reponse.Add(customerInfo);
                    }
                    return reponse;
                }
            }
            return new List<SolrCustomerInfo>();
        }

    }
}

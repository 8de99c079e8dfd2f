/*
 * Finds customers by phone number: it sends the number as the contact number in a query to a Solr
 * cloud data object and copies each customer it returns into a SolrCustomerInfo. A new request and
 * data object are created on every call, so calls share no state.
 */
using C5.Mdm.Service.Contract;
using C5.Solr.Customer.Model;
using C5.Solr.Customer.Service;
using System;
using System.Collections.Generic;
using System.Linq;

namespace C5.CustomerService.Service
{
    public class MdmCustomerService : IMdmCustomerService
    {
        /// <summary>
        /// The phone string is passed through unchanged as the request's contact number, so any
        /// formatting or trimming must be done by the caller.
        /// </summary>
        public List<SolrCustomerInfo> FindCustomerInfosByPhone(string phone)
        {
            var result = new List<SolrCustomerInfo>();
            CustomerQryRequest qryRequest = new CustomerQryRequest();
            SolrCloudDao solrClouldDao = new SolrCloudDao();
            qryRequest.ContactNo = phone;
            TimeSpan timeSpan;
            var response = solrClouldDao.FuzzyByContactNo(qryRequest, out timeSpan);
            // Any response code other than "1000" gives an empty list rather than an exception, so
            // callers cannot tell a rejected query from a search with no matches.
            if (response.ReponseCode == "1000")
            {
                if (response.CustomerList.Count > 0)
                {
                    // Copies each field one by one, mapping the source's _id to Id. Select keeps
                    // the order, so three hits give three results in the response's order.
                    result.AddRange(response.CustomerList.Select(customerInfo => new SolrCustomerInfo
                    {
                        CustomerAddress = customerInfo.CustomerAddress,
                        CustomerCityId = customerInfo.CustomerCityId,
                        CustomerCityName = customerInfo.CustomerCityName,
                        CustomerCountyId = customerInfo.CustomerCountyId,
                        CustomerCountyName = customerInfo.CustomerCountyName,
                        CustomerId = customerInfo.CustomerId,
                        CustomerMobile = customerInfo.CustomerMobile,
                        CustomerName = customerInfo.CustomerName,
                        CustomerPhone = customerInfo.CustomerPhone,
                        CustomerProvId = customerInfo.CustomerProvId,
                        CustomerProvName = customerInfo.CustomerProvName,
                        CustomerType = customerInfo.CustomerType,
                        CustomerUnitCode = customerInfo.CustomerUnitCode,
                        CustomerUnitName = customerInfo.CustomerUnitName,
                        FullAddress = customerInfo.FullAddress,
                        Id = customerInfo._id,
                        PayType = customerInfo.PayType,
                        WayBillNo = customerInfo.WayBillNo
                    }));
                }
            }
            // The list returned is never null; it is empty whenever the code check or the count
            // check fails.
            return result;
        }

        public List<SolrCustomerInfo> FindCustomerInfosByAddress(string address)
        {
            return new List<SolrCustomerInfo>();
        }

        public List<SolrCustomerInfo> FindCustomerInfosById(int id)
        {
            return new List<SolrCustomerInfo>();
        }
    }
}

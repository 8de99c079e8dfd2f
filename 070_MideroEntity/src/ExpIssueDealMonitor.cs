/*
 * Plain property bag with no behaviour: the deal content and its creator's user and org codes and
 * names, alongside issue fields such as id, status, creation time, waybill number and customer
 * code.
 */
using System;

namespace Midero.Entity
{
    public class ExpIssueDealMonitor
    {

        public string dealContent { get; set; }
 
 
        /// <summary>
        /// Non-nullable DateTime, so it reads as DateTime.MinValue until assigned.
        /// </summary>
        public System.DateTime createTime { get; set; }
 
 
        public string createUserCode { get; set; }
 
   
        public string createUserName { get; set; }
        
  
        public string createOrgCode { get; set; }
 
  
        public string createOrgName { get; set; }
 
      
        public string issueId { get; set; }
 
   
        public string statusId { get; set; }
 
 
        /// <summary>
        /// Also non-nullable, and defaults to DateTime.MinValue when unset.
        /// </summary>
        public System.DateTime issueCreateTime { get; set; }
        
   
        public string key { get; set; }
        
     
        public string waybillNo { get; set; }
        
        public string issueSmallType { get; set; }
        
  
        public string customerCode { get; set; }
        
        }
    }

/*
 * Plain data holder linking a customer code and name to a seller code, with creating org code,
 * bind time, status, version number and seller and employee details; it has no logic.
 */
using System;

namespace Midero.Entity
{
    public class CusSelRelationInfo
    {
        public string Id { get; set; }
        public string Customer_Code { get; set; }
        public string Customer_Name { get; set; }
        public string Seller_Code { get; set; }
        public string Create_Org_Code { get; set; }
        /// <summary>
        /// Non-nullable, so an unset bind time reads as DateTime.MinValue.
        /// </summary>
        public DateTime Bind_Time { get; set; }
        public string Status { get; set; }
        public decimal Version_No { get; set; }
        public string SellerName { get; set; }
        public string EmpCode { get; set; }
        public string EmpName { get; set; }
    }
}

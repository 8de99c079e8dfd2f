/*
 * Holds courier detail rows, each with an employee code, a query date and a waybill number, and
 * CourlistResponse wraps a list of them.
 */
using System.Collections.Generic;

namespace C5.CRM.Client.Penalty
{
    public class CourDetailInfoResponse
    {
        /// <summary>
        /// The field is static, so every instance shares it and it is not part of any instance's
        /// data that Json.NET writes.
        /// </summary>
        public static long SerialVersionUID = 1L;
        
        /// <summary>
        /// 员工工号
        /// </summary>
        public string EmpCode { get; set; }

        /// <summary>
        /// 计算日期
        /// </summary>
        public string QueryDate { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }
    }

    public class CourlistResponse
    {
        public static long SerialVersionUID = 1L;

        /// <summary>
        /// 列表
        /// </summary>
        public List<CourDetailInfoResponse> List { get; set; }
    }
}

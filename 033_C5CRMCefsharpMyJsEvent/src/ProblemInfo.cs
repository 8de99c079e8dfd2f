/*
 * Plain data type for one problem-type entry, used as the value of PrePaymentInfo's "bi" key. It
 * has no attributes or logic, so with default settings its keys follow the C# names.
 */
using System;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// 大问题类型
    /// </summary>
    public class ProblemInfo
    {
        /// <summary>
        /// 申诉类型：1：产品问题-时效 2：产品问题-赔偿3：中转问题 4：客服问题 5：收派问题的投诉，6：代收货款'/或快易收/速递易问题', 7：市场问题
        /// </summary>
        public int ComplaintType { get; set; }

        public string CreateStationCode { get; set; }

        public string CreateStationName { get; set; }

        /// <summary>
        /// Timestamps here are strings, unlike the DateTime? fields of PrePaymentInfo, so no date
        /// parsing happens.
        /// </summary>
        public string CreateTime { get; set; }

        public string CreateUserCode { get; set; }

        public string CreateUserName { get; set; }

        /// <summary>
        /// 0是正常，1是删除
        /// </summary>
        public int DeleteTag { get; set; }

        public string DeptCode { get; set; }

        public string DeptName { get; set; }

        /// <summary>
        /// Non-nullable int, so a JSON null here makes default deserialization throw.
        /// </summary>
        public int Id { get; set; }

        public string ProblemName { get; set; }

        public string Remark { get; set; }

        public int SerialNo { get; set; }

        public string TypeCode { get; set; }

        public string UpdateStationCode { get; set; }

        public string UpdateStationName { get; set; }

        public string UpdateTime { get; set; }

        public string UpdateUserCode { get; set; }

        public string UpdateUserName { get; set; }

        public int VersionNo { get; set; }
    }
}

/*
 * Carries one configuration row that ties a big category, with its name and numeric display order,
 * to a small item with a template and its own display order, plus a reply type and name.
 */
namespace Midero.Entity
{
    /// <summary>
    /// 小件员异常件联动配置信息
    /// </summary>
    public class SmallIssueConfig : BaseRequestModel
    {
        public string id { get; set; }

        public string bigCode { get; set; }

        public string bigName { get; set; }

        public int bigShowOrder { get; set; }

        public string smallCode { get; set; }

        public string smallTemplet { get; set; }

        /// <summary>
        /// This display order is held as a string, unlike the integer bigShowOrder.
        /// </summary>
        public string smallShowOrder { get; set; }

        public string problemReplyType { get; set; }

        public string problemReplyTypeName { get; set; }

        /// <summary>
        /// 处理时效
        /// </summary>
        public int? overTime { get; set; }
    }
}

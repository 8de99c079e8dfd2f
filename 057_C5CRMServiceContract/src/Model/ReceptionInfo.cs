using System.Xml.Serialization;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// Per-user reception summary; OrderCount is a non-nullable int, so a user with no orders
    /// reports 0 rather than null.
    /// </summary>
    public class ReceptionInfo
    {
        /// <summary>
        /// 受理员编码
        /// </summary>
        public string UserCode { get; set; }
        /// <summary>
        /// 受理员
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 网点负责人
        /// </summary>
        public string HeadUserName { get; set; }

        /// <summary>
        /// 经办人
        /// </summary>
        public string CreateUserName { get; set; }

        /// <summary>
        /// 收件量
        /// </summary>
        public int OrderCount { get; set; }
    }
}

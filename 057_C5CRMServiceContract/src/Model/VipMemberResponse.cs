/*
 * Holds the reply to a competitor-customer query. It carries the user status as a bool plus its
 * display name, the user id, the creation time as text, the customer phone, and a list of
 * code/description sources together with a combined name for them.
 */
using System.Collections.Generic;
using C5.CRM.Common;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 查询竞争对手客户响应数据
    /// </summary>
    public class VipMemberResponse
    {
        public bool UserStatus { get; set; }
        public string UserStatusName { get; set; }
        public long UserId { get; set; }
        public string CreateTime { get; set; }
        public List<ECUserSourceInfo> SourceList { get; set; }
        public string SourceListName { get; set; }
        public string CustomerTel { get; set; }
    }

    public class ECUserSourceInfo
    {
        public string Code { get; set; }
        public string Desc { get; set; }
    }
}

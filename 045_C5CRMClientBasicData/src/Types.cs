/*
 * Lists two categories, each tagged with a Chinese display description.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.BasicData
{
    public enum Types
    {
        [EnumDescription("订单类型")]
        Order,
        [EnumDescription("投诉类型")]
        Complaint
    }
}

/*
 * A one-property holder whose TYPE string carries the organisation query filter.
 */
namespace CRM.Client.ArbitrationOffice.CAUI
{
    /// <summary>
    /// 组织（网点）查询数据，按网点类型筛选
    /// </summary>
    public class FindOrgData
    {
        public string TYPE { get; set; }
    }
}

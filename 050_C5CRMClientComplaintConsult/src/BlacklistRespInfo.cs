/*
 * Data shapes for a blacklist response: one list of customer entries, each carrying the waybill,
 * customer contact details and addresses, plus who created and last updated the entry and at which
 * station, with all times kept as strings.
 */
using System.Collections.Generic;
namespace C5.CRM.Client.ComplaintConsult
{
public class BlacklistRespInfo
{
/// <summary>
/// Nothing initializes this list, so it stays null when not set.
/// </summary>
public List<CustomerListItem> customerList { get; set; }
}
public class CustomerListItem
{
public string cardId { get; set; }
public string createStationCode { get; set; }
public string createStationName { get; set; }
public string createTime { get; set; }
public string createUserCode { get; set; }
public string createUserName { get; set; }
public string customerMobile { get; set; }
public string customerName { get; set; }
/// <summary>
/// 1取消加入黑名单  0加入黑名单
/// </summary>
public int deleteTag { get; set; }
public int id { get; set; }
public string reciveAddress { get; set; }
public string remark { get; set; }
public string sendAddress { get; set; }
public string updateStationCode { get; set; }
public string updateStationName { get; set; }
public string updateTime { get; set; }
public string updateUserCode { get; set; }
public string updateUserName { get; set; }
public string waybillno { get; set; }
}
}

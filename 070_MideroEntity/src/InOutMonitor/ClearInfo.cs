/*
 * Plain data holder that pairs a waybill and an issue type with an organization code and with its
 * creator and creation time.
 */
using System;

namespace Midero.Entity.InOutMonitor
{
  /// <summary>
  /// 巡检清库信息实体
  /// </summary>
  public class ClearInfo
  {
    public string waybillNo { get; set; }

    public string samllIssueType { get; set; }

    public string orgCode { get; set; }

    public DateTime createTime { get; set; }

    public string createUserCode { get; set; }
  }
}

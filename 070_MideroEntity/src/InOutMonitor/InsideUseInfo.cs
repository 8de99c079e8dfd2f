/*
 * Plain data holder of integer counters for each organization and date. It has one computed
 * property, which turns the type1 code into a Chinese label. Every other member is a settable
 * property with no logic.
 */
using System;

namespace Midero.Entity.InOutMonitor
{
  /// <summary>
  /// 巡检处理率信息实体
  /// </summary>
  public class InsideUseInfo
  {
    public string org { get; set; }

    public string orgName { get; set; }

    public DateTime date { get; set; }

    public string type1 { get; set; }

    public int inLostDel { get; set; }

    public int inLostTra { get; set; }

    public int inLostCol { get; set; }

    public int inArbitDel { get; set; }

    public int inArbitTra { get; set; }

    public int inArbitCol { get; set; }

    public int inCol { get; set; }

    public int inTra { get; set; }

    public int inDel { get; set; }

    /// <summary>
    /// Read-only and worked out from type1 on each read, so it follows any change to type1 and is
    /// never stored. For example, type1 "120" gives the transit-held-over-two-days label.
    /// </summary>
    public string typeName
    {
      get
      {
        switch (this.type1)
        {
          case "110":
            return "遗失入库";
          case "120":
            return "中转滞留超2天入库";
          case "130":
            return "派件滞留成功入库";
          case "140":
            return "派件滞留签收入库";
          // Any other value, null included, gives an empty string rather than throwing.
          default:
            return "";
        }
      }
    }

    public int inRea { get; set; }

    public int inSto { get; set; }

    public int inCha { get; set; }

    public int inTransAll { get; set; }

    public int inCentLostRea { get; set; }

    public int inCentLostSto { get; set; }

    public int inCentLostCha { get; set; }

    public int inLostTransAll { get; set; }

    public int inCentArbitRea { get; set; }

    public int inCentArbitSto { get; set; }

    public int inCentArbitCha { get; set; }

    public int inArbitTransAll { get; set; }

    public string orgRegion { get; set; }

    public string regionName { get; set; }

    public int pulledBackNum { get; set; }

    public int notPulledBackNum { get; set; }
  }
}

namespace Midero.Entity
{
  /// <summary>
  /// TimeSlot is a plain int, so a missing value in the JSON comes through as 0.
  /// </summary>
  public  class StationConfig
    {
        /// <summary>
        /// 站点编码
        /// </summary>
        public string StationCode { get; set; }

        /// <summary>
        /// 执行时间段
        /// </summary>
        public int TimeSlot { get; set; }
    }
}

/*
 * Holds waybill, organisation, user, client address and key fields as settable properties with no
 * logic or validation.
 */
namespace Midero.Entity
{
    /// <summary>
    ///     运单详情实体类
    /// </summary>
    public class WaybillInfo
    {
        public string orgCode { get; set; }
        public string userCode { get; set; }
        public string WaybillNo { get; set; }
        /// <summary>
        /// This is an int, so it reads 0 when never assigned.
        /// </summary>
        public int selectLevel { get; set; }
        public string OutIpAddress { get; set; }
        public string IntIpAddress { get; set; }
        public string UserMac { get; set; }
        public string Remark { get; set; }
        public string Key { get; set; }
    }
}

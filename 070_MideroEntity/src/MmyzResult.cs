/*
 * Carries an accept value, error code and waybill number as strings.
 */
namespace Midero.Entity
{
    public class MmyzResult
    {
        public string accept { get; set; }
        public string errorCode { get; set; }
        public string waybillNo { get; set; }
    }
}

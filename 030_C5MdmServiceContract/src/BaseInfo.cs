/*
 * Holds a single settable long VersionNo, which is zero until a caller assigns it.
 */
namespace C5.Mdm.Service.Contract
{
    public class BaseInfo
    {
        public long VersionNo { get; set; }
    }
}

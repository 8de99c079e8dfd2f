using C5.Common;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// Adds no members; it only links the contract types to BaseContractExtendInfo.
    /// </summary>
    public class CrmExtendInfo:BaseContractExtendInfo
    {
    }
}

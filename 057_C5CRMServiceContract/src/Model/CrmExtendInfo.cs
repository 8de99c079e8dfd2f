using C5.Common;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// Adds no members; it only links the contract types to BaseContractExtendInfo. Serializable as the [Serializable]
    /// contract types that derive from it: WCF sends none of them otherwise.
    /// </summary>
    [System.Serializable]
    public class CrmExtendInfo:BaseContractExtendInfo
    {
    }
}

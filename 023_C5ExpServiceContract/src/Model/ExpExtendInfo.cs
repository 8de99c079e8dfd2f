/*
 * Two empty subclasses adding nothing to BaseContractExtendInfo.
 */
using C5.Common;

namespace C5.Exp.Service.Contract.Model
{
    public class ExpExtendInfo : BaseContractExtendInfo
    {

    }

    public class ExpExtendCriterion : BaseContractExtendInfo
    {

    }
}

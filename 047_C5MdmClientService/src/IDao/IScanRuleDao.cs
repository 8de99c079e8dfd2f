/*
 * Declares storing ScanRuleInfo lists and reading them back as a typed list.
 */
using System.Collections.Generic;
using C5.Mdm.Service.Contract;

namespace C5.Mdm.Client.Service.IDao
{
    public interface IScanRuleDao
    {
        void Store(List<ScanRuleInfo> obj);

        List<ScanRuleInfo> FindScanRole();
    }
}

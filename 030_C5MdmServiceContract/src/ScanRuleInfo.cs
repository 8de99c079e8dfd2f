namespace C5.Mdm.Service.Contract
{
    public class ScanRuleInfo
    {
    }
}

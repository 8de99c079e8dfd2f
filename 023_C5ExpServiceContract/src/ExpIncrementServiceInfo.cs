namespace C5.Exp.Service.Contract
{
    public class ExpIncrementServiceInfo
    {
    }
}

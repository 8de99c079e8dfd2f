namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    ///  2017-08-01 10:13:00
    /// 字典表访问wcf入参
    /// </summary>
    public class CrmBDictionaryPageRequest
    {
    }
}

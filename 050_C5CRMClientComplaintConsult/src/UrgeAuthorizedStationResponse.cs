/*
 * Plain code/name pair; both strings, with no validation or defaults here.
 */
namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 授权催办联系网点编码和名称
    /// </summary>
    public class UrgeAuthorizedStationResponse
    {
        public string Code { get; set; }
        public string Name { get; set; }

    }
}

/*
 * Request object that holds a single string, Code, and nothing else.
 */
namespace C5.CRM.Client.ComplaintConsult
{
    public class SystemTimeRequest
    {
        public string Code { get; set; }
    }
}

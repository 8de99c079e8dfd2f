/*
 * Holds one district as a pair of strings: a code and a name.
 */
namespace CRM.Service.ArbitrationOffice.Contract.Response
{
    public class DistrictResponseInfo
    {
        public string code { get; set; }
        public string name { get; set; }
    }
}

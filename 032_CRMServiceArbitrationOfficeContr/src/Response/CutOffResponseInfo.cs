/*
 * Declares an empty response type whose only member is a parameterless constructor.
 */
namespace CRM.Service.ArbitrationOffice.Contract.Response
{
    public class CutOffResponseInfo
    {
        public CutOffResponseInfo ()
        {
            
        }
    }
}

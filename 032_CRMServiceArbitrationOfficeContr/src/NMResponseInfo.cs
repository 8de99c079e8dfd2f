/*
 * Declares a response type that has no members.
 */
namespace CRM.Service.ArbitrationOffice.Contract
{
    public class NMResponseInfo
    {
        
    }
}

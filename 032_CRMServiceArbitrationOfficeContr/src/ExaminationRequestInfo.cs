/*
 * Declares an empty request type with no members of its own.
 */
namespace CRM.Service.ArbitrationOffice.Contract
{
    public class ExaminationRequestInfo
    {
    }
}

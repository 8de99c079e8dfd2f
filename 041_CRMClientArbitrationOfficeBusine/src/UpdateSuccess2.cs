/*
 * Callback type taking two objects and returning nothing.
 */
namespace CRM.Client.ArbitrationOffice.Business
{
    public delegate void UpdateSuccess2(object obj, object rtn);
}

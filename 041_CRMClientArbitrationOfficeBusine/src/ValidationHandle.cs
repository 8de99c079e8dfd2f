/*
 * Callback type that receives a single bool state and returns nothing.
 */
namespace CRM.Client.ArbitrationOffice.Business
{
    public delegate void ValidationHandle(bool state);
}

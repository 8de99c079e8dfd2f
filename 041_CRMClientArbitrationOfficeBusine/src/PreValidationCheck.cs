/*
 * Callback types: one maps a code and barcode type to an object, the other returns a bool.
 */
using C5.Mdm.Service.Contract;

namespace CRM.Client.ArbitrationOffice.Business
{
    public delegate object PreValidationCheck(string code, BarCodeType type);

    public delegate bool PreValidationHandle();
}

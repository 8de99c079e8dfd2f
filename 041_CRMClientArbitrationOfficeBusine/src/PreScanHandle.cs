/*
 * Callback type taking a barcode type and returning a bool.
 */
using C5.Mdm.Service.Contract;

namespace CRM.Client.ArbitrationOffice.Business
{
    public delegate bool PreScanHandle(BarCodeType type);
}

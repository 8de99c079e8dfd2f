/*
 * Callback types taking a text editor and barcode type; the first returns a bool, the second
 * nothing.
 */
using C5.Mdm.Service.Contract;
using DevExpress.XtraEditors;

namespace CRM.Client.ArbitrationOffice.Business
{
    public delegate bool CheckEventHandle(TextEdit edit, BarCodeType type);

    public delegate void ReturnEventHandle(TextEdit edit, BarCodeType type);
}

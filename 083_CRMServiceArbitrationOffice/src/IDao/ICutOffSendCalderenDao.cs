/*
 * Contract for CutOffSendCalderenInfo records: GetCutOffSendAll takes no filter and returns a
 * list, alongside insert and update.
 */
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.IDao
{
    public interface ICutOffSendCalderenDao
    {
        System.Collections.Generic.IList<CutOffSendCalderenInfo> GetCutOffSendAll();

        void Update(CutOffSendCalderenInfo obj);
        void Insert(CutOffSendCalderenInfo obj);
    }
}

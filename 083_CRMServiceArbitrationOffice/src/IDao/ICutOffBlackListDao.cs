/*
 * Contract for importing blacklisted waybill numbers: one insert and one criterion query returning
 * matching records as a list.
 */
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// 导入中断问题—黑名单单号导入承包区
    /// </summary>
    public interface ICutOffBlackListDao
    {

        void Insert(CutOffBlackListInfo obj);
        System.Collections.Generic.IList<CutOffBlackListInfo> FindBlackList(CutOffBlackListCriterion criterion);
    }
}

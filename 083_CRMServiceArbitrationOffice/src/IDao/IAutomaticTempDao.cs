/*
 * Data-access contract for the apply-form cache table. It offers a single lookup by string id,
 * criterion list queries and a count, plus separate insert, update and delete paths for whole
 * objects or single ids.
 */
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// 表单申请表
    /// </summary>
    public interface IAutomaticTempDao
    {
        AutomaticTempInfo GetById(string id);
        IList<AutomaticTempInfo> Find(AutomaticTempCriterion obj);
        void Update(AutomaticTempInfo obj);
        void Delete(AutomaticTempInfo obj);
        void UpdateApply(AutomaticTempInfo obj);
        /// <summary>
        /// Takes no arguments, so which rows count as complete is decided entirely inside the
        /// implementation.
        /// </summary>
        void DeleteCompleteData();
        int FindCount();

        void InsertTemp(AutomaticTempInfo obj);
        void UpdateTemp(AutomaticTempInfo obj);
        void UpdateTempSingle(AutomaticTempInfo obj);
        void DeleteById(string applyId);
        /// <summary>
        /// 插入分单缓存表，返回插入的条数
        /// </summary>
        int InsertAutomaticTemp();
    }
}

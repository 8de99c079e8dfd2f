using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// Contract for transfer records. Unlike the other DAOs here, GetById takes the id string
    /// directly rather than a record object.
    /// </summary>
    public interface ITransferRecordDao
    {
        /// <summary>
        /// 条件分页查询方法
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns></returns>
        PageData<TransferRecordInfo> FindPage(PageCriterion<TransferRecordCriterion> criterion);

        /// <summary>
        /// 根据Id查询方法
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        TransferRecordInfo GetById(string id);

        /// <summary>
        /// 根据条件查询方法
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        IList<TransferRecordInfo> Find(TransferRecordCriterion obj);

        /// <summary>
        /// 增加方法
        /// </summary>
        /// <param name="obj"></param>
        void Insert(TransferRecordInfo obj);

        /// <summary>
        /// 修改方法
        /// </summary>
        /// <param name="obj"></param>
        void Update(TransferRecordInfo obj);

        /// <summary>
        /// 删除方法
        /// </summary>
        /// <param name="obj"></param>
        void Delete(TransferRecordInfo obj);
        /// <summary>
        /// 件量统计（本月汇总）
        /// </summary>
        PageData<TransferRecordInfo> FindCollectPage(PageCriterion<TransferRecordCriterion> criterion);
        IList<TransferRecordInfo> FindCollect(TransferRecordCriterion obj);
    }
}

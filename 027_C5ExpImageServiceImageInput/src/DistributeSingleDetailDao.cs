/*
 * Reads and writes sorting single-detail rows through named iBatis statements in the
 * DistributeSingleDetailConfig namespace. Every method qualifies a short statement id with
 * WrapStatementName and runs it as an insert, update, delete, list, single-object, int or paged
 * query with one parameter object. Filtered operations take a DistributeSingleDetailCriterion, and
 * the paged ones wrap it in a PageCriterion. What each statement selects or changes lives entirely
 * in the mapping. The class keeps no state beyond the manager and namespace set in the
 * constructor.
 */
using System;
using System.Collections.Generic;

using IBatisNet.DataAccess;

using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;

using C5.ExpImage.Service.Contract.Model;


namespace C5.ExpImage.Service.ImageInput
{
    /// <summary>
    /// 分拣单据明细DAO
    /// </summary>
    public class DistributeSingleDetailDao : BaseSqlMapDao, IDistributeSingleDetailDao
    {
        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public DistributeSingleDetailDao(IDaoManager daoManager)
        {
            // Both fields must be set before any statement runs, because every method below
            // resolves its statement id against this namespace.
            this.DaoManager = daoManager;
            this.sqlMapNamespace = "C5.ExpImage.Service.ImageInput.DistributeSingleDetailConfig";
        }
        #endregion
      
        public void Insert(DistributeSingleDetailInfo obj)
        {
            // The write methods reject null up front with ArgumentNullException, so a missing row
            // object fails before reaching iBatis. Insert, Update and Delete each pass the whole
            // info object as the statement parameter.
            if (obj == null) throw new ArgumentNullException("obj");
            string statementName = WrapStatementName("Insert");
            this.ExecuteInsert(statementName, obj);
        }

        public void Update(DistributeSingleDetailInfo obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");
            string statementName = WrapStatementName("Update");
            this.ExecuteUpdate(statementName, obj);
        }

        public void Delete(DistributeSingleDetailInfo obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");
            string statementName = WrapStatementName("Delete");
            this.ExecuteDelete(statementName, obj);
        }
        /// <summary>
        /// 下载单据明细数据
        /// </summary>
        /// <param name="obj"></param>
        public IList<DistributeSingleDetailInfo> DownLoadSingleDetailData(DistributeSingleDetailCriterion obj)
        {
            // Unlike the status updates, this and the count query below do not check for null, so
            // a null criterion reaches the statement unchanged.
            string statementName = WrapStatementName("DownLoadSingleDetailData");
            return this.ExecuteQueryForList<DistributeSingleDetailInfo>(statementName, obj);         
        }

        public int GetRemainCountBill(DistributeSingleDetailCriterion obj)
        {
            string statementName = WrapStatementName("GetRemainCountBill");
            return this.ExecuteQueryForObject<int>(statementName, obj);         
        }
        /// <summary>
        /// 更新分拣状态
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateDistributeStatus(DistributeSingleDetailCriterion obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");
            string statementName = WrapStatementName("UpdateDistributeStatus");
            this.ExecuteUpdate(statementName, obj);
        }
        /// <summary>
        /// 获取id列表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns> 
        public IList<DistributeSingleDetailInfo> GetImageInputIdList(DistributeSingleDetailCriterion obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");
            string statementName = WrapStatementName("GetImageInputIdList");
            return this.ExecuteQueryForList<DistributeSingleDetailInfo>(statementName, obj);
        
        }

        public void UpdateCompleteStatus(DistributeSingleDetailCriterion obj)
        {
            // Like the other status updates, this runs a single update with the criterion, so the
            // criterion's fields and the mapped SQL decide which rows change, not this method.
            if (obj == null) throw new ArgumentNullException("obj");
            string statementName = WrapStatementName("UpdateCompleteStatus");
            this.ExecuteUpdate(statementName, obj);
        }
        /// <summary>
        /// 还单影像上传成功后，更新下载状态
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateDownloadStatus(DistributeSingleDetailCriterion obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");
            string statementName = WrapStatementName("UpdateDownloadStatus");
            this.ExecuteUpdate(statementName, obj);
        }

        /// <summary>
        /// 删除历史数据
        /// </summary>
        public void DeleteHistory()
        {
            string statementName = WrapStatementName("DeleteHistory");
            // The statement gets a null parameter, so the set of rows removed is fixed by the
            // mapped SQL alone and nothing a caller passes can narrow it.
            this.ExecuteDelete(statementName, null);
        }
        /// <summary>
        /// 归还下载错误领取的单据
        /// </summary>
        /// <param name="obj"></param>
        public void ReturnDownLoadSingleData(DistributeSingleDetailCriterion obj)
        {
            // There is no null check here or in UpdateInvalidSingleData, unlike the other status
            // updates.
            string statementName = WrapStatementName("ReturnDownLoadSingleData");
            this.ExecuteUpdate(statementName, obj);
        }

        public void UpdateInvalidSingleData(DistributeSingleDetailCriterion obj)
        {
            // The statement id is written UpdateInValidSingleData, with a capital V unlike the
            // method name, so a text search for the method name will not find it in the mapping.
            string statementName = WrapStatementName("UpdateInValidSingleData");
            this.ExecuteUpdate(statementName, obj);
        }

        public PageData<DistributeSingleDetailInfo> FindDistributeSingleDetailPage(PageCriterion<DistributeSingleDetailCriterion> criterion)
        {
            // The paged queries all hand a PageCriterion to ExecuteQueryForPageList and get back a
            // PageData of rows. The wrapped criterion supplies the filters and the PageCriterion
            // the paging, so only the statement id differs between them.
            string statementName = WrapStatementName("FindPage");
            return this.ExecuteQueryForPageList<DistributeSingleDetailInfo, DistributeSingleDetailCriterion>(statementName, criterion);
         
        }

        public PageData<DistributeSingleDetailInfo> FindEachTotalPage(PageCriterion<DistributeSingleDetailCriterion> criterion)
        {
            // The per-item and per-employee total pages also return DistributeSingleDetailInfo
            // rows, so the totals are carried in fields of that same type rather than in a
            // separate summary type.
            string statementName = WrapStatementName("FindEachTotalPage");
            return this.ExecuteQueryForPageList<DistributeSingleDetailInfo, DistributeSingleDetailCriterion>(statementName, criterion);
       
        }
        /// <summary>
        /// 根据领取员工统计分页查询
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<DistributeSingleDetailInfo> FindTakingEmpTotalPage(PageCriterion<DistributeSingleDetailCriterion> criterion)
        {
            string statementName = WrapStatementName("FindTakingEmpTotalPage");
            return this.ExecuteQueryForPageList<DistributeSingleDetailInfo, DistributeSingleDetailCriterion>(statementName, criterion);
        }
        /// <summary>
        /// 录单员统计统分页查询
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<DistributeSingleDetailInfo> FindSingleInputerTotalPage(PageCriterion<DistributeSingleDetailCriterion> criterion)
        {
            string statementName = WrapStatementName("FindSingleInputerTotalPage");
            return this.ExecuteQueryForPageList<DistributeSingleDetailInfo, DistributeSingleDetailCriterion>(statementName, criterion);
        }
        /// <summary>
        /// 根据id查询
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DistributeSingleDetailInfo GetById(string id)
        {
            string statementName = WrapStatementName("GetById");
            // Returns a single mapped row and passes the id through without a null check.
            return this.ExecuteQueryForObject<DistributeSingleDetailInfo>(statementName, id);
        }

        public int GetWayBillStatusCount(DistributeSingleDetailCriterion obj)
        {
            string statementName = WrapStatementName("GetWayBillStatusCount");
            return this.ExecuteQueryForObject<int>(statementName, obj);      
        }

        public int GetDistributeCount(DistributeSingleDetailCriterion obj)
        {
            string statementName = WrapStatementName("GetDistributeCount");
            return this.ExecuteQueryForObject<int>(statementName, obj);                  
        }

        #region 监控模块
        /// <summary>
        /// 输入监控
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<DistributeSingleDetailInfo> FindInputMonitorPage(PageCriterion<DistributeSingleDetailCriterion> criterion)
        {
            // The three monitor queries share the paging pattern and differ only in statement id:
            // one each for input, upload and sorting.
            string statementName = WrapStatementName("FindInputMonitorPage");
            return this.ExecuteQueryForPageList<DistributeSingleDetailInfo, DistributeSingleDetailCriterion>(statementName, criterion);
        }

        /// <summary>
        /// 上传监控
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<DistributeSingleDetailInfo> FindUploadMonitorPage(PageCriterion<DistributeSingleDetailCriterion> criterion)
        {
            string statementName = WrapStatementName("FindUploadMonitorPage");
            return this.ExecuteQueryForPageList<DistributeSingleDetailInfo, DistributeSingleDetailCriterion>(statementName, criterion);
        }
        /// <summary>
        /// 分拣监控
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<DistributeSingleDetailInfo> FindDistributeMonitorPage(PageCriterion<DistributeSingleDetailCriterion> criterion)
        {
            string statementName = WrapStatementName("FindDistributeMonitorPage");
            return this.ExecuteQueryForPageList<DistributeSingleDetailInfo, DistributeSingleDetailCriterion>(statementName, criterion);
        }

        #endregion
        /// <summary>
        /// 影像录入质检, 分页查询
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<DistributeSingleDetailInfo> FindImageInputQualityPage(PageCriterion<DistributeSingleDetailCriterion> criterion)
        {
            string statementName = WrapStatementName("FindImageInputQualityPage");
            return this.ExecuteQueryForPageList<DistributeSingleDetailInfo, DistributeSingleDetailCriterion>(statementName, criterion);
         }


        /// <summary>
        /// An unpaged counterpart of the quality page query that takes the bare criterion instead
        /// of a PageCriterion; the statement id keeps the spelling FindImageInputQualitList.
        /// </summary>
        public IList<DistributeSingleDetailInfo> FindImageInputQualitList(DistributeSingleDetailCriterion criterion)
        {
            string statementName = WrapStatementName("FindImageInputQualitList");
            return this.ExecuteQueryForList<DistributeSingleDetailInfo>(statementName, criterion);        
        }


        public DistributeSingleDetailInfo GetInfoByWaybillNo(string waybillNo)
        {
            // Fetches the whole row for the waybill number, while GetCountByWaybillNo below
            // answers the existence question with a count.
            string statementName = WrapStatementName("GetInfoByWaybillNo");
            return this.ExecuteQueryForObject<DistributeSingleDetailInfo>(statementName, waybillNo);                    
        }
        /// <summary>
        /// 根据运单号查询是否存在
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        public int GetCountByWaybillNo(string waybillNo)
        {
            string statementName = WrapStatementName("GetCountByWaybillNo");
            return this.ExecuteQueryForObject<int>(statementName, waybillNo);         
        }
        /// <summary>
        /// 查询单据处理状态
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<DistributeSingleDetailInfo> FindExportFailInputData(DistributeSingleDetailCriterion obj)
        {
            // The statement name is wrapped inline instead of through a local, with the same
            // effect as in the other methods.
            return this.ExecuteQueryForList<DistributeSingleDetailInfo>(WrapStatementName("FindExportFailInputData"), obj);
        }
        public IList<DistributeSingleDetailInfo> GetImageProcessInfos(DistributeSingleDetailCriterion obj)
        {
            string statementName = WrapStatementName("GetImageProcessInfos");
            return this.ExecuteQueryForList<DistributeSingleDetailInfo>(statementName, obj);      
        }
        /// <summary>
        /// 批量更新
        /// </summary>
        /// <param name="processIamgeInfos"></param>
        public void BatchUpdate(DistributeSingleDetailCriterion processIamgeInfos)
        {
            // The statement id is spelled BatchUpdata. The whole batch goes as one criterion
            // object in a single update call, so any per-item handling happens in the mapped SQL.
            string statementName = WrapStatementName("BatchUpdata");
            this.ExecuteUpdate(statementName, processIamgeInfos);
           
        }
    }
}

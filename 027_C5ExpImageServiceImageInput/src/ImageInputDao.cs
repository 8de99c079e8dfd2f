/*
 * Maps image-record operations onto IBatisNet SQL map statements. These cover inserts, updates and
 * deletes of ImageInputInfo rows, lookups and counts by waybill number, and paged or full report
 * lists. Every method turns a statement name into an id with WrapStatementName and passes that id
 * and its parameter to a BaseSqlMapDao execute helper, so each name must match a statement in the
 * map this DAO uses. Write methods reject a null entity up front; query methods pass their
 * argument through unchecked.
 */
using System;
using System.Collections.Generic;
using C5.ExpImage.Service.Contract.Model;
using IBatisNet.DataAccess;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;

namespace C5.ExpImage.Service.ImageInput
{
    public class ImageInputDao : BaseSqlMapDao, IImageInputDao
    {
        public ImageInputDao(IDaoManager daoManager)
        {
            // DaoManager and sqlMapNamespace are set here, before any method can call
            // WrapStatementName, so every statement id below is built with them in place.
            DaoManager = daoManager;
            sqlMapNamespace = "C5.ExpImage.Service.ImageInput.ImageInputConfig";
        }

        #region 添加信息
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="obj"></param>
        public void Insert(ImageInputInfo obj)
        {
            // A null entity throws ArgumentNullException before any database work, so no statement
            // runs.
            if (obj == null) throw new ArgumentNullException("obj");

            string sqlId = WrapStatementName("Insert");
            ExecuteInsert(sqlId, obj);
        }
        #endregion

        #region 添加影像
        /// <summary>
        /// 添加影像
        /// </summary>
        /// <param name="obj"></param>
        public void Insert(List<ImageInputInfo> obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");
            // An empty list passes the null check and inserts nothing. Each item goes through the
            // same Insert statement, one call per row. This method opens no transaction of its
            // own, so if a later row throws, earlier rows stay inserted unless an enclosing
            // transaction undoes them.
            string sqlId = WrapStatementName("Insert");
            //批量插入影像 规避mss2008 r2 导致分布式事务问题
            foreach (var info in obj)
            {
                ExecuteInsert(sqlId, info);
            }
        }

        #endregion

        #region 修改
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="obj"></param>
        public void Update(ImageInputInfo obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");

            string sqlId = WrapStatementName("Update");
            ExecuteUpdate(sqlId, obj);
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="obj"></param>
        public void Delete(ImageInputInfo obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");

            string sqlId = WrapStatementName("Delete");
            ExecuteDelete(sqlId, obj);
        }
        #endregion

        #region 查询影像
        /// <summary>
        /// 查询影像
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<ImageInputInfo> SelectImageInputWayBillNo(ImageInputCriterion obj)
        {
            // The statement filters on the criterion's fields. ImageShowService fills WaybillNo
            // and Isrs for this call.
            string sqlId = WrapStatementName("SelectImageInputByWaybillNo");
            return ExecuteQueryForList<ImageInputInfo>(sqlId, obj);
        }
        #endregion

        #region 查询影像
        /// <summary>
        /// 查询影像
        /// </summary>
        /// <param name="waybillno"></param>
        /// <returns></returns>
        public IList<ImageInputInfo> SelectImageByWaybillNo(string waybillno)
        {
            string sqlId = WrapStatementName("SelectImageByWaybillNo");
            // Passes the bare waybill string as the statement parameter, not a criterion object.
            return ExecuteQueryForList<ImageInputInfo>(sqlId, waybillno);
        }
        #endregion

        #region 查询影像数量
        /// <summary>
        /// 查询影像数量
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int SelectImageByWaybillNoAndIsrs(ImageInputCriterion obj)
        {
            string sqlId = WrapStatementName("SelectImageByWaybillNoAndIsrs");
            // Reads the statement's single scalar result as an int. The criterion carries both the
            // waybill number and the Isrs filter.
            return ExecuteQueryForObject<int>(sqlId, obj);
        }
        #endregion

        #region 查询影像是否重复
        /// <summary>
        /// 查询影像是否重复
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int FindRepeatByWaybillNo(ImageInputCriterion obj)
        {
            string sqlId = WrapStatementName("FindRepeatBywaybillNo");
            // The statement id is spelled FindRepeatBywaybillNo, with a lower-case w, and must
            // match the map entry exactly as written.
            return ExecuteQueryForObject<int>(sqlId, obj);
        }
        #endregion

        #region 按网点日常抓取影像完成率
        ///<summary>
        ///按网点日常抓取影像完成率
        ///</summary>
        /// <param name="criterion">页面封装实体</param>	
        ///<returns></returns>
        public PageData<ImageInputInfo> GetStationTotalByDayPage(PageCriterion<ImageInputCriterion> criterion)
        {
            string sqlId = WrapStatementName("GetStationTotalByDayPage");
            // Paged query: the filter comes wrapped in a PageCriterion and the rows come back as
            // PageData. Paging is left to ExecuteQueryForPageList and the mapped statement.
            return ExecuteQueryForPageList<ImageInputInfo, ImageInputCriterion>(sqlId, criterion);
        }
        #endregion

        #region 按网点扫描员日常抓取影像完成率
        ///<summary>
        ///按网点扫描员日常抓取影像完成率
        ///</summary>
        /// <param name="criterion">页面封装实体</param>	
        ///<returns></returns>
        public PageData<ImageInputInfo> GetStationTotalOlderScannerByDayPage(PageCriterion<ImageInputCriterion> criterion)
        {
            string sqlId = WrapStatementName("GetStationTotalOlderScannerByDayPage");
            // Same paged pattern as above, with its own statement for the per-scanner totals.
            return ExecuteQueryForPageList<ImageInputInfo, ImageInputCriterion>(sqlId, criterion);
        }
        #endregion
        #region 查询运单列表
        /// <summary>
        /// 查询运单列表
        /// </summary>
        /// <param name="criterion">查询实体条件</param>
        /// <returns>返回页面list</returns>
        public PageData<ImageInputInfo> FindImageInputPage(PageCriterion<ImageInputCriterion> criterion)
        {
            string sqlId = WrapStatementName("FindImageInputPage");
            // Same paged pattern, returning individual image records for the filter.
            return ExecuteQueryForPageList<ImageInputInfo, ImageInputCriterion>(sqlId, criterion);
        }
        #endregion

        #region 查询运单列表 免单
        /// <summary>
        /// 查询运单列表
        /// </summary>
        /// <param name="criterion">查询实体条件</param>
        /// <returns>返回页面list</returns>
        public PageData<ImageInputInfo> FindImageInputOldScanerPage(PageCriterion<ImageInputCriterion> criterion)
        {
            string sqlId = WrapStatementName("FindImageInputOldScanerPage");
            // Same paged pattern, with its own statement for the scanner variant of the record
            // list.
            return ExecuteQueryForPageList<ImageInputInfo, ImageInputCriterion>(sqlId, criterion);
        }
        #endregion

        #region 按网点日常抓取影像导出影像统计
        ///<summary>
        ///按网点日常抓取影像导出影像统计
        ///</summary>
        /// <param name="criterion">查询实体条件</param>
        /// <returns></returns>
        public IList<ImageInputInfo> ExportImageInputList(ImageInputCriterion criterion)
        {
            string sqlId = WrapStatementName("ExportImageInputList");
            // Unpaged export query: it returns every matching row at once, so the result grows
            // with the range the criterion covers.
            return ExecuteQueryForList<ImageInputInfo>(sqlId, criterion);
        }
        #endregion

        #region 按网点日常抓取影像导出离线影像
        ///<summary>
        ///按网点日常抓取影像导出离线影像
        ///</summary>
        /// <param name="criterion">查询实体条件</param>
        /// <returns></returns>
        public IList<ImageInputInfo> FindImageInputRsList(ImageInputCriterion criterion)
        {
            string sqlId = WrapStatementName("FindImageInputRsList");
            // Unpaged list for export through its own statement, with the criterion passed as
            // given.
            return ExecuteQueryForList<ImageInputInfo>(sqlId, criterion);
        }
        #endregion

        #region 按网点扫描员日常抓取影像导出离线影像
        ///<summary>
        ///按网点扫描员日常抓取影像导出离线影像
        ///</summary>
        /// <param name="criterion">查询实体条件</param>
        /// <returns></returns>
        public IList<ImageInputInfo> FindImageInputOldScannerList(ImageInputCriterion criterion)
        {
            string sqlId = WrapStatementName("FindImageInputOldScannerList");
            // Unpaged list for the per-scanner export, with the criterion passed as given.
            return ExecuteQueryForList<ImageInputInfo>(sqlId, criterion);
        }
        #endregion
    }
}

/*
 * Maps send-tracking records for images (ImageInputSendInfo) onto IBatisNet SQL map statements. It
 * covers inserts, a general update, separate send-status and sign-status updates, existence counts
 * by waybill number or id, paged and full report queries, and a station-to-code lookup. Each
 * method wraps a statement name with WrapStatementName and passes it to a BaseSqlMapDao execute
 * helper, so the names must match the map this DAO uses. Entity and key arguments are
 * null-checked; criterion and station-code arguments are passed as given.
 */
using System;
using System.Collections.Generic;
using C5.ExpImage.Service.Contract.Model;
using IBatisNet.DataAccess;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;

namespace C5.ExpImage.Service.ImageInput
{
    public class ImageInputSendDao : BaseSqlMapDao, IImageInputSendDao
    {
        public ImageInputSendDao(IDaoManager daoManager)
        {
            // DaoManager and sqlMapNamespace are stored before any statement id is built.
            DaoManager = daoManager;
            sqlMapNamespace = "C5.ExpImage.Service.ImageInput.ImageInputSendConfig";
        }

        #region 添加信息
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="obj"></param>
        public void Insert(ImageInputSendInfo obj)
        {
            // A null entity throws before any statement runs; Update, Delete and both status
            // updates below check the same way.
            if (obj == null) throw new ArgumentNullException("obj");

            string sqlId = WrapStatementName("Insert");
            ExecuteInsert(sqlId, obj);
        }
        #endregion

        #region 修改
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="obj"></param>
        public void Update(ImageInputSendInfo obj)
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
        public void Delete(ImageInputSendInfo obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");

            string sqlId = WrapStatementName("Delete");
            ExecuteDelete(sqlId, obj);
        }
        #endregion

        #region 查询列表
        /// <summary>
        /// 查询列表
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns></returns>
        public PageData<ImageInputSendInfo> FindPage(PageCriterion<ImageInputSendCriterion> criterion)
        {
            string sqlId = WrapStatementName("FindPage");
            // Paged list: the filter is wrapped in a PageCriterion and the rows come back as
            // PageData.
            return ExecuteQueryForPageList<ImageInputSendInfo, ImageInputSendCriterion>(sqlId, criterion);
        }
        #endregion


        /// <summary>
        /// 获取当前需要发送影像平台的影像列表
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<ImageInputSendInfo> GetNeedSendImageList(ImageInputSendCriterion criterion)
        {
            string sqlId = WrapStatementName("GetNeedSendImageList");
            // Returns the whole matching list, unpaged. The statement and criterion together
            // decide which rows are included.
            return ExecuteQueryForList<ImageInputSendInfo>(sqlId, criterion);
        }


        #region 根据运单号时否存在运单
        /// <summary>
        /// 根据运单号时否存在运单
        /// </summary>
        /// <param name="wayBillNo"></param>
        /// <returns></returns>
        public int FindCountByWaybillNo(string wayBillNo)
        {
            // A null waybill number throws before the query; an empty string passes this check and
            // reaches the statement.
            if (wayBillNo == null) throw new ArgumentNullException("obj");

            string sqlId = WrapStatementName("FindCountByWaybillNo");
            // Returns the statement's single scalar result as an int.
            return ExecuteQueryForObject<int>(sqlId, wayBillNo);
        }
        #endregion

        #region 根据影像ID时否存在运单
        /// <summary>
        /// 根据影像ID时否存在运单
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int FindCountById(string id)
        {
            // Same shape as the waybill count, keyed on the record id string instead.
            if (id == null) throw new ArgumentNullException("obj");

            string sqlId = WrapStatementName("FindCountById");
            return ExecuteQueryForObject<int>(sqlId, id);
        }
        #endregion


        #region 修改发送状态
        /// <summary>
        /// 修改发送状态
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateStatus(ImageInputSendInfo obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");

            string sqlId = WrapStatementName("UpdateStatus");
            // Uses its own statement, not the general Update, so only what that statement writes
            // is changed.
            ExecuteUpdate(sqlId, obj);
        }
        #endregion


        #region 修改是否核实
        /// <summary>
        /// 修改是否核实
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateSignStatus(ImageInputSendInfo obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");

            string sqlId = WrapStatementName("UpdateSignStatus");
            // A third separate update statement, for the sign-status change, with the same null
            // check.
            ExecuteUpdate(sqlId, obj);
        }
        #endregion


        #region 查询列表
        /// <summary>
        /// 影像单发送情况统计-列表
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns></returns>
        public PageData<ImageInputSendInfo> FindStationTotalPage(PageCriterion<ImageInputSendCriterion> criterion)
        {
            string sqlId = WrapStatementName("FindStationTotalPage");
            // Paged station totals through their own statement.
            return ExecuteQueryForPageList<ImageInputSendInfo, ImageInputSendCriterion>(sqlId, criterion);
        }
        #endregion


        #region 查询影像单发送状态-列表
        /// <summary>
        /// 影像单发送状态-列表
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns></returns>
        public PageData<ImageInputSendInfo> FindSendDetailPage(PageCriterion<ImageInputSendCriterion> criterion)
        {
            string sqlId = WrapStatementName("FindSendDetailPage");
            // Paged per-record send details through their own statement.
            return ExecuteQueryForPageList<ImageInputSendInfo, ImageInputSendCriterion>(sqlId, criterion);
        }
        #endregion

        #region 查询影像平台录入报表列表
        /// <summary>
        /// 查询影像平台录入报表列表
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns></returns>
        public PageData<ImageInputSendInfo> FindInputReportPage(PageCriterion<ImageInputSendCriterion> criterion)
        {
            string sqlId = WrapStatementName("FindInputReportPage");
            // Paged input report; FindInputReportList below runs the unpaged full query.
            return ExecuteQueryForPageList<ImageInputSendInfo, ImageInputSendCriterion>(sqlId, criterion);
        }
        #endregion


        #region 影像平台录入报表-全部查询
        /// <summary>
        /// 影像平台录入报表-全部查询
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns></returns>
        public IList<ImageInputSendInfo> FindInputReportList(ImageInputSendCriterion criterion)
        {
            string sqlId = WrapStatementName("FindInputReportList");
            // Returns all matching rows at once, with no paging.
            return ExecuteQueryForList<ImageInputSendInfo>(sqlId, criterion);
        }
        #endregion

        /// <summary>
        /// No null check: the station code goes to the statement as is, and the single string
        /// result is returned. MvMdmDistrictDao has a method of the same name that uses its own
        /// map.
        /// </summary>
        public string FindProCodeByStation(string stationCode) {
            string sqlId = WrapStatementName("FindProCodeByStation");
            return ExecuteQueryForObject<string>(sqlId, stationCode);
        }
    }
}

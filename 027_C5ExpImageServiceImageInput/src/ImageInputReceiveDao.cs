/*
 * Stores and looks up image-input receive records by waybill number or id through named iBatis
 * statements in the ImageInputReceiveConfig namespace. Each method qualifies a short statement id
 * with WrapStatementName and runs it with one parameter. Every method except the paged FindPage
 * rejects a null argument with ArgumentNullException before touching the database. The class keeps
 * no state beyond the manager and namespace fixed in the constructor.
 */
using System;
using System.Collections.Generic;


using C5.ExpImage.Service.Contract.Model;

using IBatisNet.DataAccess;

using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Data.DataAccess;

namespace C5.ExpImage.Service.ImageInput
{
    /// <summary>
    ///影像录入接收DAO
    /// </summary>
    public class ImageInputReceiveDao : BaseSqlMapDao, IImageInputReceiveDao
    {
        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public ImageInputReceiveDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            this.sqlMapNamespace = "C5.ExpImage.Service.ImageInput.ImageInputReceiveConfig";
        }
        #endregion
        /// <summary>
        /// 插入影像录入接收
        /// </summary>
        /// <param name="obj"></param>
        public void Insert(ImageInputReceiveInfo obj)
        {
            // Insert does not consult FindCountByWayBillNo, so a caller that wants one record per
            // waybill has to check the count before inserting.
            if (obj == null) throw new ArgumentNullException("obj");
            string statementName = this.WrapStatementName("Insert");
            this.ExecuteInsert(statementName, obj);
        }
        /// <summary>
        /// 根据运单号查询是否已经存在
        /// </summary>
        public int FindCountByWayBillNo(string wayBillNo)
        {
            if (wayBillNo == null) throw new ArgumentNullException("wayBillNo");
            string statementName = this.WrapStatementName("FindCountByWayBillNo");
            return this.ExecuteQueryForObject<int>(statementName, wayBillNo);
        }
        /// <summary>
        /// 根据id查询是否存在
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int FindCountById(string id)
        {
            if (id == null) throw new ArgumentNullException("id");
            // The method is named for an id but runs the FindCountBySendListId statement, so the
            // value passed is matched by that statement.
            string statementName = this.WrapStatementName("FindCountBySendListId");
            return this.ExecuteQueryForObject<int>(statementName, id);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="obj"></param>
        public void Update(ImageInputReceiveInfo obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");
            string statementName = this.WrapStatementName("Update");
            this.ExecuteUpdate(statementName, obj);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="obj"></param>
        public void Delete(ImageInputReceiveInfo obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");
            string statementName = this.WrapStatementName("Delete");
            this.ExecuteDelete(statementName, obj);
        }
        /// <summary>
        /// 分页查询影像录入信
        /// </summary>
        /// <param name="criterion">参数</param>
        /// <returns>影像录入信息列表</returns>
        public PageData<ImageInputReceiveInfo>
            FindPage(PageCriterion<ImageInputReceiveCriterion> criterion)
        {
            // There is no null check here, unlike the other queries. The PageCriterion carries
            // both the ImageInputReceiveCriterion filters and the paging settings.
            string statementName = this.WrapStatementName("FindPage");
            return this.ExecuteQueryForPageList<ImageInputReceiveInfo, ImageInputReceiveCriterion>(statementName, criterion);
        }
        /// <summary>
        /// 查询影像录入信
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<ImageInputReceiveInfo> FindImageInputReceiveInfos(ImageInputReceiveCriterion criterion)
        {
            if (criterion == null) throw new ArgumentNullException("criterion");
            // The statement id is just Find; it takes the same criterion type as FindPage but
            // returns every match without paging.
            string statementName = this.WrapStatementName("Find");
            return this.ExecuteQueryForList<ImageInputReceiveInfo>(statementName, criterion);

        }

        public ImageInputReceiveInfo FindByWayBillNo(ImageInputReceiveCriterion criterion)
        {
            if (criterion == null) throw new ArgumentNullException("criterion");
            string statementName = this.WrapStatementName("FindByWayBillNo");
            // Looks up by waybill number but takes a whole criterion object, so the number must be
            // set on the criterion; the result is one mapped object, not a list.
            return this.ExecuteQueryForObject<ImageInputReceiveInfo>(statementName, criterion);
        }
        /// <summary>
        /// 根据运单号查询影像录单录入信息
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        public IList<ImageInputReceiveInfo> GetImageInputReceiveInfo(string waybillNo)
        {
            if (waybillNo == null) throw new ArgumentNullException("waybillNo");
            string statementName = this.WrapStatementName("GetImageInputReceiveInfo");
            // Unlike FindByWayBillNo, this takes the bare number and returns a list, so several
            // receive records for one waybill all come back.
            return this.ExecuteQueryForList<ImageInputReceiveInfo>(statementName, waybillNo);
        }
        /// <summary>
        ///  根据运单号更新
        /// </summary>
        /// <param name="criterion"></param>
        public void UpdateByWayBillNo(ImageInputReceiveInfo criterion)
        {
            if (criterion == null) throw new ArgumentNullException("criterion");
            string statementName = this.WrapStatementName("UpdateByWaybillNo");
            // Although the parameter is named criterion, it is a full ImageInputReceiveInfo, and
            // the statement id UpdateByWaybillNo uses a lower-case b unlike the method name.
            this.ExecuteUpdate(statementName, criterion);
        }
    }
}

/*
 * Maps image-input waybill operations onto named statements of an IBatisNet SQL map. Every method
 * builds a statement name with WrapStatementName and passes it, with its argument as the parameter
 * object, to one of the inherited Execute helpers. Inserts and updates return nothing, list
 * queries return IList, and paged queries take a PageCriterion and return PageData. The SQL, the
 * column mapping and the filtering live in the statements under the namespace set in the
 * constructor, so each string literal here must match a statement id there. No method catches
 * errors, so database failures reach the caller.
 */
using System.Collections.Generic;
using C5.ExpImage.Service.Contract.Model;
using NORRAREL.Framework.Data.DataAccess;
using System.Collections;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;

namespace C5.ExpImage.Service.ImageInput
{
    public class ImageInputWaybillDao : BaseSqlMapDao, IImageInputWaybillDao
    {

        /// <summary>
        /// The DaoManager is stored on the base class, and the namespace is set here so that it is
        /// in place before any method builds a statement name.
        /// </summary>
        public ImageInputWaybillDao(IBatisNet.DataAccess.IDaoManager daoManager)
        {
            base.DaoManager = daoManager;
            this.sqlMapNamespace = "C5.ExpImage.Service.ImageInput.ImageInputWaybillConfig";
        }

        #region 插入数据

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="obj"></param>
        public void Insert(ImageInputWaybillInfo obj)
        {
            string statementName = WrapStatementName("Insert");
            // Insert has no return value, so the caller learns of failure only through an
            // exception.
            ExecuteInsert(statementName, obj);
        }
        #endregion

        #region 修改数据

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="obj"></param>
        public void Update(ImageInputWaybillInfo obj)
        {
            string statementName = WrapStatementName("Update");
            ExecuteUpdate(statementName, obj);
        }

        #endregion

        #region 修改失败次数

        /// <summary>
        /// 修改失败次数
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateFailTimes(ImageInputWaybillInfo obj)
        {
            // A statement separate from Update runs here, with the same entity type as its
            // parameter.
            string statementName = WrapStatementName("UpdateFailTimes");
            ExecuteUpdate(statementName, obj);
        }
        #endregion

        #region 查询失败记录数据

        /// <summary>
        /// 查询失败记录数据
        /// </summary>
        /// <param name="obj">参数实体</param>
        public IList<ImageInputWaybillInfo> FindWaybillInputList(ImageInputWaybillInfo obj)
        {
            string statementName = WrapStatementName("FindWaybillInputList");
            // The filter is a whole ImageInputWaybillInfo rather than a criterion object, and the
            // statement reads its fields.
            return base.ExecuteQueryForList<ImageInputWaybillInfo>(statementName, obj);
        }

        #endregion


        /// <summary>
        /// 查询最近30天录单情况
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<ImageInputWaybillInfo> FindTotalPage(PageCriterion<ImageInputWaybillCriterion> criterion)
        {
            string statementName = WrapStatementName("FindTotalPage");
            // Paging values travel inside the PageCriterion, and the base helper returns one page
            // wrapped in PageData.
            return base.ExecuteQueryForPageList<ImageInputWaybillInfo, ImageInputWaybillCriterion>(statementName, criterion);
        }


        /// <summary>
        /// 签收录入明细报表
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public NORRAREL.Framework.Data.Model.PageData<C5.ExpImage.Service.Contract.Model.ImageInputWaybillInfo> FindSignInputDetailReportPage(NORRAREL.Framework.Data.Model.PageCriterion<C5.ExpImage.Service.Contract.Model.ImageInputWaybillCriterion> criterion)
        {
            string statementName = WrapStatementName("FindSignInputDetailReportPage");
            // This takes the same paging path as FindTotalPage with a different statement.
            return base.ExecuteQueryForPageList<ImageInputWaybillInfo, ImageInputWaybillCriterion>(statementName, criterion);
        }


        /// <summary>
        /// 签收录入明细报表导出功能
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<C5.ExpImage.Service.Contract.Model.ImageInputWaybillInfo> ExportSignInputDetailList(C5.ExpImage.Service.Contract.Model.ImageInputWaybillCriterion criterion)
        {
            string statementName = WrapStatementName("ExportSignInputDetailList");
            // The export takes a bare criterion rather than a PageCriterion and returns the full
            // list without paging.
            return base.ExecuteQueryForList<ImageInputWaybillInfo>(statementName, criterion);
        }
        /// <summary>
        /// 需要签收的列表查询
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<C5.ExpImage.Service.Contract.Model.ImageInputWaybillInfo> FindNeedSignList(ImageInputWaybillCriterion criterion)
        {
            string statementName = this.WrapStatementName("FindNeedSignList");
            // The this. and base. prefixes used across this class reach the same inherited
            // helpers.
            return this.ExecuteQueryForList<ImageInputWaybillInfo>(statementName, criterion);
        }

        /// <summary>
        /// 使用物流公司ID和运单号修改运单数据
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateSignInfoByWaybill(ImageInputWaybillInfo obj)
        {
            string statementName = this.WrapStatementName("UpdateSignInfoByWaybill");
            this.ExecuteUpdate(statementName, obj);
        }


        /// <summary>
        /// 到件录入明细报表
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public NORRAREL.Framework.Data.Model.PageData<C5.ExpImage.Service.Contract.Model.ImageInputWaybillInfo> FindReceiveWaybillInfoDetailPage(NORRAREL.Framework.Data.Model.PageCriterion<C5.ExpImage.Service.Contract.Model.ImageInputWaybillCriterion> criterion)
        {
            string statementName = WrapStatementName("FindReceiveWaybillInfoDetailPage");
            return base.ExecuteQueryForPageList<ImageInputWaybillInfo, ImageInputWaybillCriterion>(statementName, criterion);
        }
    }
}

/*
 * Reads and writes image-input scoring data through named statements of an SQL map, under the
 * namespace set in the constructor. Each method wraps a statement name and passes its argument
 * straight to an inherited Execute helper without error handling, so database errors reach the
 * caller.
 */
using System.Collections.Generic;
using C5.ExpImage.Service.Contract.Model;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;

namespace C5.ExpImage.Service.ImageInput
{
    public class ImgInputScoreDao : BaseSqlMapDao, IImgInputScoreDao
    {
        /// <summary>
        /// Stores the DaoManager on the base class and sets the namespace before any statement name
        /// is built.
        /// </summary>
        public ImgInputScoreDao(IBatisNet.DataAccess.IDaoManager daoManager)
        {
            base.DaoManager = daoManager;
            this.sqlMapNamespace = "C5.ExpImage.Service.ImageInput.ImgInputScoreConfig";
        }

        /// <summary>
        ///  获取影像录入评分
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<ImgInputScoreInfo> FindImgInputScorePage(PageCriterion<ImgInputScoreCriterion> criterion)
        {
            string statementName = this.WrapStatementName("FindImgInputScorePage");
            return base.ExecuteQueryForPageList<ImgInputScoreInfo, ImgInputScoreCriterion>(statementName, criterion);
        }

        /// <summary>
        /// 插入评分数据
        /// </summary>
        /// <param name="imgInputScoreInfo"></param>
        public void Insert(ImgInputScoreInfo imgInputScoreInfo)
        {
            string statementName = this.WrapStatementName("Insert");
            base.ExecuteInsert(statementName, imgInputScoreInfo);
        }

        /// <summary>
        /// 查询当天客服考评数量
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public int FindImgInputScoreAssessStatusCount(ImgInputScoreCriterion criterion)
        {

            string statementName = this.WrapStatementName("FindImgInputScoreAssessStatusCount");
            // The statement must yield a single value that converts to int.
            return base.ExecuteQueryForObject<int>(statementName, criterion);
        }

        /// <summary>
        /// 根据运单号查询得分
        /// </summary>
        /// <param name="waybillno"></param>
        /// <returns></returns>
        public int SelectScoreByWaybillNo(string waybillno)
        {
            string statementName = this.WrapStatementName("SelectScoreByWaybillNo");
            // The waybill string itself is the parameter object.
            return base.ExecuteQueryForObject<int>(statementName, waybillno);
        }
        /// <summary>
        /// 验证已考评数据是否已录入
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public IList<string> FindImgInputScoreWaybillNoList(IList<DistributeSingleDetailInfo> list)
        {
            string statementName = this.WrapStatementName("FindImgInputScoreWaybillNoList");
            // The whole list is passed as a single parameter object, and the result is the list of
            // strings the statement returns.
            return base.ExecuteQueryForList<string>(statementName, list);
        }
    }
}

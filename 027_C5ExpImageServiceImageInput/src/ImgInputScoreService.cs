/*
 * Serves quality-scoring data for image data entry by forwarding to a score DAO on the "MySql"
 * source. Each public method catches any exception, passes it to ExceptionHelper under "WCF", and
 * then returns null, 0 or nothing. ImgBillEntryQualityAssessPageList builds a three-row summary.
 * It counts records with Status 1, 2 and 3 under one shared filter, then turns each count into a
 * text total and a percentage of the three together. The counting calls reuse one criterion object
 * and change only Status between them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using C5.ExpImage.Service.Contract.IService;
using C5.ExpImage.Service.Contract.Model;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;

namespace C5.ExpImage.Service.ImageInput
{
    public class ImgInputScoreService : IImgInputScoreService
    {
        protected IImgInputScoreDao ImgInputScoreDao { get; set; }

       /// <summary>
       /// 构造函数
       /// </summary>
        public ImgInputScoreService()
        {
            // The score DAO comes from the factory for the "MySql" source.
            ImgInputScoreDao = DaoObjectFactory.Instance.CreateDao<IImgInputScoreDao, ImgInputScoreDao>("MySql");
        }

        #region 查询录入质量质检统计列表
        /// <summary>
        /// 查询录入质量质检统计列表
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<ImgInputScoreInfo> FindImgInputScorePage(PageCriterion<ImgInputScoreCriterion> criterion)
        {
            try
            {
                return ImgInputScoreDao.FindImgInputScorePage(criterion);
            }
            catch (Exception exception)
            {
                //抛出异常到上层
                ExceptionHelper.HandleException(exception, "WCF");
                // Returns null on failure, so callers must handle null as well as an empty page.
                return null;
            }
        }
        #endregion

        #region 录入打分插入数据
        /// <summary>
        /// 录入打分插入数据
        /// </summary>
        /// <param name="imgInputScoreInfo"></param>
        public void Insert(ImgInputScoreInfo imgInputScoreInfo)
        {
            try
            {
                // The exception is handed to ExceptionHelper and not rethrown here, so the caller
                // returns normally unless ExceptionHelper itself throws.
                ImgInputScoreDao.Insert(imgInputScoreInfo);
            }
            catch (Exception exception)
            {
                //抛出异常到上层
                ExceptionHelper.HandleException(exception, "WCF");
            }
            
        }
        #endregion

        #region 查询录入质检满意率统计
        /// <summary>
        /// 查询录入质检满意率
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public int FindImgInputScoreAssessStatusCount(ImgInputScoreCriterion criterion)
        {
            try
            {
                return ImgInputScoreDao.FindImgInputScoreAssessStatusCount(criterion);
            }
            catch (Exception exception)
            {
                //抛出异常到上层
                ExceptionHelper.HandleException(exception, "WCF");
                // Returns 0 on failure, which looks the same as a real zero count.
                return 0;
            }
        }
        #endregion

        #region 根据运单号查询是否存在录入质量质检
        /// <summary>
        /// 根据运单号查询是否存在录入质量质检
        /// </summary>
        /// <param name="waybillno"></param>
        /// <returns></returns>
        public int SelectScoreByWaybillNo(string waybillno) {
            try {
                return ImgInputScoreDao.SelectScoreByWaybillNo(waybillno);
            }
            catch (Exception exception) {
                //抛出异常到上层
                ExceptionHelper.HandleException(exception, "WCF");
                // Returns 0 on failure, the same value as "no score record".
                return 0;
            }
        }
        #endregion

        #region 批量查询录入质量质检包含的运单号
        /// <summary>
        /// 批量查询录入质量质检包含的运单号
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public IList<string> FindImgInputScoreWaybillNoList(IList<DistributeSingleDetailInfo> list) {
            try {
                return ImgInputScoreDao.FindImgInputScoreWaybillNoList(list);
            } catch (Exception exception) {
                //抛出异常到上层
                ExceptionHelper.HandleException(exception, "WCF");
                // Returns null on failure, which callers can tell apart from an empty list.
                return null;
            }
            
        }
        #endregion

        /// <summary>
        /// 影像录入质量评估结果页面
        /// </summary>
        /// <param name="criterion">页面封装实体</param>
        public IList<ImgInputScoreInfo> ImgBillEntryQualityAssessPageList(ImgInputScoreCriterion criterion)
        {
            try
            {
                #region 定义实体
                // Three result rows, one per status; both branches below fill all three.
                ImgInputScoreInfo imgInputBadJudgementInfo = new ImgInputScoreInfo();
                ImgInputScoreInfo imgInputCommonlyJudgementInfo = new ImgInputScoreInfo();
                ImgInputScoreInfo imgInputGoodJudgementInfo = new ImgInputScoreInfo();
                //定义存放数据集合
                Dictionary<string, ImgInputScoreInfo> dicResult = new Dictionary<string, ImgInputScoreInfo>();
                #endregion
                #region 基本查询实体         

                // Copies only the date range, entry person and station from the caller's
                // criterion, and starts with Status 1. A null criterion throws here and ends in
                // the catch, which returns null.
                ImgInputScoreCriterion baseImgInputScorCriterionInfo = new ImgInputScoreCriterion()
                {
                    //查询条件
                    CreateStartTime = criterion.CreateStartTime,
                    CreateEndTime = criterion.CreateEndTime,
                    InputSingleName = criterion.InputSingleName,
                    InputSingleStation = criterion.InputSingleStation,
                    Status = 1
                };
                #endregion
                #region 构造评估结果                

                //1=不及格最新的不及格影像单数量
                double intBadCount = ImgInputScoreDao.FindImgInputScoreAssessStatusCount(baseImgInputScorCriterionInfo);
                // Status is changed in place between the calls, so each count must be read before
                // the next assignment. Reordering these lines would count the wrong status.
                baseImgInputScorCriterionInfo.Status = 2;
                //2=一般录入质量的影像单数量
                double intCommonlyCount = ImgInputScoreDao.FindImgInputScoreAssessStatusCount(baseImgInputScorCriterionInfo);
                baseImgInputScorCriterionInfo.Status = 3;
                //3=优秀录入质量的影像单数量
                double intGoodCount = ImgInputScoreDao.FindImgInputScoreAssessStatusCount(baseImgInputScorCriterionInfo);

                // The counts are held as double so the divisions below give fractions; as ints,
                // 2/10 would give 0. For example, 2 fail, 3 fair and 5 excellent give a total of
                // 10 and ratios of 0.2, 0.3 and 0.5.
                var allCount = intBadCount + intCommonlyCount + intGoodCount;
                //如果存在不及格影像单数量
                if (allCount > 0)
                {
                    imgInputBadJudgementInfo.StatusTotal = "不及格票数为:" + intBadCount + "票";
                    // The "0.00%" format multiplies by 100 and keeps two decimals, so 0.2 shows as
                    // 20.00% and 1/3 as 33.33%.
                    imgInputBadJudgementInfo.StatusScale = "不及格票数所占比例为：" + (intBadCount / allCount).ToString("0.00%");
                    imgInputBadJudgementInfo.Status = 1.ToString();
                    //添加进不及格实体进入集合
                    dicResult.Add("不及格", imgInputBadJudgementInfo);
                    imgInputCommonlyJudgementInfo.StatusTotal = "一般的票数为:" + intCommonlyCount + "票";
                    imgInputCommonlyJudgementInfo.StatusScale = "一般的票数所占比例为：" + (intCommonlyCount / allCount).ToString("0.00%");
                    imgInputCommonlyJudgementInfo.Status = 2.ToString();
                    //添加进一般实体进入集合
                    dicResult.Add("一般", imgInputCommonlyJudgementInfo);
                    imgInputGoodJudgementInfo.StatusTotal = "优秀的票数为:" + intGoodCount + "票";
                    imgInputGoodJudgementInfo.StatusScale = "优秀的票数所占比例为：" + (intGoodCount / allCount).ToString("0.00%");
                    imgInputGoodJudgementInfo.Status = 3.ToString();
                    //添加进优秀实体进入集合
                    dicResult.Add("优秀", imgInputGoodJudgementInfo);
                }
                else
                {
                    // With all three counts zero the ratios would be 0/0, which is NaN for
                    // doubles, so fixed 0.00% text is used instead.
                    imgInputBadJudgementInfo.StatusTotal = "不及格票数为:" + intBadCount + "票";
                    imgInputBadJudgementInfo.StatusScale = "不及格票数所占比例为：0.00%";
                    imgInputBadJudgementInfo.Status = 1.ToString();
                    //添加进不及格实体进入集合
                    dicResult.Add("不及格", imgInputBadJudgementInfo);
                    imgInputCommonlyJudgementInfo.StatusTotal = "一般的票数为:" + intCommonlyCount + "票";
                    imgInputCommonlyJudgementInfo.StatusScale = "一般的票数所占比例为：0.00%";
                    imgInputCommonlyJudgementInfo.Status = 2.ToString();
                    //添加进一般实体进入集合
                    dicResult.Add("一般", imgInputCommonlyJudgementInfo);
                    imgInputGoodJudgementInfo.StatusTotal = "优秀的票数为:" + intGoodCount + "票";
                    imgInputGoodJudgementInfo.StatusScale = "优秀的票数所占比例为：0.00%";
                    imgInputGoodJudgementInfo.Status = 3.ToString();
                    //添加进优秀实体进入集合
                    dicResult.Add("优秀", imgInputGoodJudgementInfo);
                }
                // Each key is added once per call, so Add never meets a duplicate key. The rows
                // are returned as a list of the dictionary's values.
                IList<ImgInputScoreInfo> resultList = dicResult.Values.ToList();
                return resultList;
                #endregion
            }
            catch (Exception exception)
            {
                //抛出异常到上层
                ExceptionHelper.HandleException(exception, "WCF");
                return null;
            } 
        }
    }
}

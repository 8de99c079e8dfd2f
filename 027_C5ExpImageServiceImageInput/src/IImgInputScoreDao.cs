using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;
using C5.ExpImage.Service.Contract.Model;
namespace C5.ExpImage.Service.ImageInput
{
    /// <summary>
    /// Data access for the quality scores given to each entered waybill.
    /// </summary>
    public interface IImgInputScoreDao
    {
        /// <summary>
        /// 分页查询单票打分信息
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        PageData<ImgInputScoreInfo> FindImgInputScorePage(PageCriterion<ImgInputScoreCriterion> criterion);
        
        /// <summary>
        /// 新增评分记录
        /// </summary>
        /// <param name="imgInputScoreInfo"></param>
        void Insert(ImgInputScoreInfo imgInputScoreInfo);

        /// <summary>
        /// 根据工号,录入状态查询评分信息
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        int FindImgInputScoreAssessStatusCount(ImgInputScoreCriterion criterion);
        /// <summary>
        /// Returns an integer for the waybill rather than a score record.
        /// </summary>
        int SelectScoreByWaybillNo(string waybillno);

        /// <summary>
        /// 根据分配的单号得到单号列表
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        IList<string> FindImgInputScoreWaybillNoList(IList<DistributeSingleDetailInfo> list);
    }
}

using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;
using C5.ExpImage.Service.Contract.Model;
namespace C5.ExpImage.Service.ImageInput
{
    /// <summary>
    /// Data access for typed waybill entry records and the daily and per-station entry reports.
    /// </summary>
    public interface IImageInputDao
    {
        void Insert(ImageInputInfo obj);

        void Update(ImageInputInfo obj);

        void Delete(ImageInputInfo obj);
        IList<ImageInputInfo> SelectImageInputWayBillNo(ImageInputCriterion obj);
        IList<ImageInputInfo> SelectImageByWaybillNo(string waybillno);
        /// <summary>
        /// Returns a count, so a result of zero means no matching record for the waybill under the
        /// given flags.
        /// </summary>
        int SelectImageByWaybillNoAndIsrs(ImageInputCriterion obj);
        /// <summary>
        /// Count of existing entries for the waybill, used to detect a repeat before inserting.
        /// </summary>
        int FindRepeatByWaybillNo(ImageInputCriterion obj);

        /// <summary>
        /// 前台录入（微笑计划）：录入日报表 按天汇总
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        PageData<ImageInputInfo> GetStationTotalByDayPage(PageCriterion<ImageInputCriterion> criterion);

        /// <summary>
        /// 前台录入（微笑计划）：录入日报表 按天汇总(老 扫描枪 扫描)
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        PageData<ImageInputInfo> GetStationTotalOlderScannerByDayPage(PageCriterion<ImageInputCriterion> criterion);

        /// <summary>
        /// 影像列表和明细查询的SQL
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        PageData<ImageInputInfo> FindImageInputPage(PageCriterion<ImageInputCriterion> criterion);

        /// <summary>
        /// 影像列表和明细查询的SQL(老 扫描枪 扫描)
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        PageData<ImageInputInfo> FindImageInputOldScanerPage(PageCriterion<ImageInputCriterion> criterion);

        /// <summary>
        /// Unpaged list for export, taking the plain criterion instead of a page request.
        /// </summary>
        IList<ImageInputInfo> ExportImageInputList(ImageInputCriterion pageCriterion);

        IList<ImageInputInfo> FindImageInputRsList(ImageInputCriterion criterion);

        /// <summary>
        /// 影像列表和明细查询的SQL(老 扫描枪 扫描)
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        IList<ImageInputInfo> FindImageInputOldScannerList(ImageInputCriterion criterion);
    }
}

/*
 * Serves statistics and monitoring queries for image input and waybill distribution. It forwards
 * each request to one of two iBatis DAOs created for the "MySql" source and shapes a few results
 * on the way back. Most methods are a single DAO call wrapped in try/catch: an exception is passed
 * to ExceptionHelper.HandleException with the "WCF" tag, and the method returns null, or 0 for the
 * count query, instead of throwing. The two summary methods run several counts in a fixed order
 * over one criterion object they change between calls. The old-scanner branches rewrite the
 * caller's ImageSource, so those criterion objects do not keep their original values.
 * FindEachTotalPage and GetById also add data the queries lack.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using C5.ExpImage.Common;
using C5.ExpImage.Service.Contract.IService;
using C5.ExpImage.Service.Contract.Model;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;

namespace C5.ExpImage.Service.ImageInput
{
    public class ImageInputStatisticsService : IImageInputStatisticsService
    {
        //获取ibatis DAO对象
        protected IDistributeSingleDetailDao DistributeSingleDetailDao { get; set; }
        /// <summary>
        /// Both DAO properties are protected with setters, so a subclass can replace either one
        /// after the constructor has filled them.
        /// </summary>
        protected IImageInputDao ImageInputDao { get; set; }

        public ImageInputStatisticsService()
        {
            // Each DAO comes from DaoObjectFactory.Instance under the "MySql" key, pairing its
            // interface with its concrete class. The service holds no other state.
            DistributeSingleDetailDao =  DaoObjectFactory.Instance.CreateDao<IDistributeSingleDetailDao, DistributeSingleDetailDao>("MySql");
            ImageInputDao = DaoObjectFactory.Instance.CreateDao<IImageInputDao, ImageInputDao>("MySql");
        }

        /// <summary>
        /// 查询众包统计页面总量
        /// </summary>
        public IList<DistributeSingleDetailInfo> ImgBillEntryTotalCountPageList(DistributeSingleDetailCriterion criterion)
        {
            // Every count below reuses and changes the same criterion, so the order of the steps
            // decides what each count is filtered by.
            try
            {
                DistributeSingleDetailInfo info1 = new DistributeSingleDetailInfo();
                DistributeSingleDetailInfo info2 = new DistributeSingleDetailInfo();
                DistributeSingleDetailInfo info3 = new DistributeSingleDetailInfo();
                DistributeSingleDetailInfo info4 = new DistributeSingleDetailInfo();
                DistributeSingleDetailInfo info5 = new DistributeSingleDetailInfo();
                Dictionary<string, DistributeSingleDetailInfo> infoDic = new Dictionary<string, DistributeSingleDetailInfo>();

                // Taken first, while the criterion still holds exactly what the caller sent, so
                // the grand total is not narrowed by the IsNeedDown and Status values set below.
                string wayBillStatus = DistributeSingleDetailDao.GetWayBillStatusCount(criterion).ToString();    //总数量

                // From here the caller's criterion object is modified in place. It is left with
                // IsNeedDown set to the IsThird value and Status null when the method returns.
                criterion.IsNeedDown = ((int)WayBillIsNeedDown.NeedDown).ToString(); 
                criterion.Status = (int)InputStatus.NoDistribute;
                string noDistributeCount = DistributeSingleDetailDao.GetWayBillStatusCount(criterion).ToString(); //未分单数量
                info1.Remark = "查看未分单总票数详情";
                info1.Remark1 = "未分单总数";
                info1.Remark2 = noDistributeCount;
                infoDic.Add("未分单总数", info1);

                // Uses the criterion as the previous step left it (NeedDown and the NoDistribute
                // status), but through a different DAO query, GetDistributeCount.
                string distributeCount = DistributeSingleDetailDao.GetDistributeCount(criterion).ToString();      //已经分单数量
                info2.Remark = "查看已分单总票数详情";
                info2.Remark1 = "已分单总数";
                info2.Remark2 = distributeCount;
                infoDic.Add("已分单总数", info2);

                // Status is still NoDistribute here; only the IsNeedDown value changes for this
                // count.
                criterion.IsNeedDown = ((int)WayBillIsNeedDown.NoNeedDown).ToString(); 
                string taobaoCount = DistributeSingleDetailDao.GetWayBillStatusCount(criterion).ToString();      //淘宝订单数
                info3.Remark = "查看淘宝订单总数详情";
                info3.Remark1 = "淘宝订单总数";
                info3.Remark2 = taobaoCount;
                infoDic.Add("淘宝订单总数", info3);

                criterion.IsNeedDown = ((int)WayBillIsNeedDown.IsThird).ToString(); 
                // Status is cleared so the outsourced count is filtered by the IsThird value of
                // IsNeedDown alone.
                criterion.Status = null;
                string outerCount = DistributeSingleDetailDao.GetWayBillStatusCount(criterion).ToString();      //外包数
                info4.Remark = "查看外包总数详情";
                info4.Remark1 = "外包总数";
                info4.Remark2 = outerCount;
                infoDic.Add("外包总数", info4);

                info5.Remark = "查看总票数详情";
                info5.Remark1 = "总票数";
                info5.Remark2 = wayBillStatus;
                // Each of the five keys is added once, so Add never meets a duplicate. Every entry
                // carries view-details text in Remark, its label in Remark1 and its count, as a
                // string, in Remark2.
                infoDic.Add("总票数", info5);  

                return infoDic.Values.ToList();
            }
            catch (Exception ex)
            {
                // Any failure, including a null criterion reaching the first count, ends here, and
                // the caller gets null instead of a partial list.
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, "WCF");
                return null;
            }
        }


        /// <summary>
        /// 查询打印分拣页面
        /// </summary>
        public PageData<DistributeSingleDetailInfo> FindEachTotalPage(PageCriterion<DistributeSingleDetailCriterion> pageCriterion)
        {
            try
            {
                // The returned status values are collected as strings so each expected status can
                // be tested by its string form.
                PageData<DistributeSingleDetailInfo> queryResult = DistributeSingleDetailDao.FindEachTotalPage(pageCriterion);
                ArrayList statusList = new ArrayList();
                foreach (DistributeSingleDetailInfo info in queryResult.DataBody)
                {
                    statusList.Add(info.Status.ToString());
                }
                // Each of Distributed, UploadCompleted, Inputed and Checked that is missing from
                // the results gets a row appended at the end, with TotalCount 0 and the caller's
                // UploadStationCode. For example, a result holding only Distributed and Checked
                // rows gets two more rows, for UploadCompleted and Inputed, so on success all four
                // statuses appear.
                if (!statusList.Contains(((int)InputStatus.Distributed).ToString()))
                {
                    DistributeSingleDetailInfo info = new DistributeSingleDetailInfo()
                    {
                        Status = (int)InputStatus.Distributed,
                        UploadStationCode = pageCriterion.Criterion.UploadStationCode,
                        TotalCount = 0
                    };
                    queryResult.DataBody.Add(info);
                }
                if (!statusList.Contains(((int)InputStatus.UploadCompleted).ToString()))
                {
                    DistributeSingleDetailInfo info = new DistributeSingleDetailInfo()
                    {
                        Status = (int)InputStatus.UploadCompleted,
                        UploadStationCode = pageCriterion.Criterion.UploadStationCode,
                        TotalCount = 0
                    };
                    queryResult.DataBody.Add(info);
                }
                if (!statusList.Contains(((int)InputStatus.Inputed).ToString()))
                {
                    DistributeSingleDetailInfo info = new DistributeSingleDetailInfo()
                    {
                        Status = (int)InputStatus.Inputed,
                        UploadStationCode = pageCriterion.Criterion.UploadStationCode,
                        TotalCount = 0
                    };
                    queryResult.DataBody.Add(info);
                }
                if (!statusList.Contains(((int)InputStatus.Checked).ToString()))
                {
                    DistributeSingleDetailInfo info = new DistributeSingleDetailInfo()
                    {
                        Status = (int)InputStatus.Checked,
                        UploadStationCode = pageCriterion.Criterion.UploadStationCode,
                        TotalCount = 0
                    };
                    queryResult.DataBody.Add(info);
                }


                // The extra rows are added only to DataBody; no other field of the returned
                // PageData is changed here.
                return queryResult;
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, "WCF");
                return null;
            }
        }

        /// <summary>
        /// 查询打印的分页
        /// </summary>
        public PageData<DistributeSingleDetailInfo> FindDistributeSingleDetailPage(PageCriterion<DistributeSingleDetailCriterion> pageCriterion)
        {
            try
            {
                return DistributeSingleDetailDao.FindDistributeSingleDetailPage(pageCriterion);
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, "WCF");
                return null;
            }
        }

        /// <summary>
        /// 通过id获取领单信息
        /// </summary>
        public DistributeSingleDetailInfo GetById(string id)
        {
            try
            {
                // If the DAO returns no record, reading info.WaybillNo throws, the catch below
                // handles it, and the caller gets null.
                DistributeSingleDetailInfo info = DistributeSingleDetailDao.GetById(id);
                IList<ImageInputInfo> imageList = ImageInputDao.SelectImageByWaybillNo(info.WaybillNo);
                // Each image's Isrs is compared with the string form of WayBillStatus.Qualitied.
                // When several images match, the last one in the list sets ImagePath, and when
                // none match, ImagePath keeps the value the DAO returned.
                foreach (var image in imageList)
                {
                    if (image.Isrs == WayBillStatus.Qualitied.ToString())
                    {
                        info.ImagePath = image.ImagePath;
                    }
                }
                return info;
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, "WCF");
                return null;
            }
        }

        /// <summary>
        /// 查询众包统计表头总量
        /// </summary>
        public IList<DistributeSingleDetailInfo> ImgBillEntryHeadTotalCountPageList(DistributeSingleDetailCriterion criterion)
        {
            // Runs the same five counts with the same criterion changes as
            // ImgBillEntryTotalCountPageList, so both methods build the same list for the same
            // input and leave the criterion modified the same way.
            try
            {
                DistributeSingleDetailInfo info1 = new DistributeSingleDetailInfo();
                DistributeSingleDetailInfo info2 = new DistributeSingleDetailInfo();
                DistributeSingleDetailInfo info3 = new DistributeSingleDetailInfo();
                DistributeSingleDetailInfo info4 = new DistributeSingleDetailInfo();
                DistributeSingleDetailInfo info5 = new DistributeSingleDetailInfo();
                Dictionary<string, DistributeSingleDetailInfo> infoDic = new Dictionary<string, DistributeSingleDetailInfo>();

                string wayBillStatus = DistributeSingleDetailDao.GetWayBillStatusCount(criterion).ToString();    //总数量

                criterion.IsNeedDown = ((int)WayBillIsNeedDown.NeedDown).ToString();
                criterion.Status = (int)InputStatus.NoDistribute;
                string noDistributeCount = DistributeSingleDetailDao.GetWayBillStatusCount(criterion).ToString(); //未分单数量
                info1.Remark = "查看未分单总票数详情";
                info1.Remark1 = "未分单总数";
                info1.Remark2 = noDistributeCount;
                infoDic.Add("未分单总数", info1);

                string distributeCount = DistributeSingleDetailDao.GetDistributeCount(criterion).ToString();      //已经分单数量
                info2.Remark = "查看已分单总票数详情";
                info2.Remark1 = "已分单总数";
                info2.Remark2 = distributeCount;
                infoDic.Add("已分单总数", info2);

                criterion.IsNeedDown = ((int)WayBillIsNeedDown.NoNeedDown).ToString();
                string taobaoCount = DistributeSingleDetailDao.GetWayBillStatusCount(criterion).ToString();      //淘宝订单数
                info3.Remark = "查看淘宝订单总数详情";
                info3.Remark1 = "淘宝订单总数";
                info3.Remark2 = taobaoCount;
                infoDic.Add("淘宝订单总数", info3);

                criterion.IsNeedDown = ((int)WayBillIsNeedDown.IsThird).ToString();
                criterion.Status = null;
                string outerCount = DistributeSingleDetailDao.GetWayBillStatusCount(criterion).ToString();      //外包数
                info4.Remark = "查看外包总数详情";
                info4.Remark1 = "外包总数";
                info4.Remark2 = outerCount;
                infoDic.Add("外包总数", info4);

                info5.Remark = "查看总票数详情";
                info5.Remark1 = "总票数";
                info5.Remark2 = wayBillStatus;
                infoDic.Add("总票数", info5);  

                return infoDic.Values.ToList();
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, "WCF");
                return null;
            }
        }

        /// <summary>
        /// 领单员统计查询
        /// </summary>
        public PageData<DistributeSingleDetailInfo> FindTakingEmpTotalPage(PageCriterion<DistributeSingleDetailCriterion> pageCriterion)
        {
            try
            {
                // Like the other pass-through queries below, the DAO result is returned unchanged,
                // and any exception becomes a null result after HandleException.
                return DistributeSingleDetailDao.FindTakingEmpTotalPage(pageCriterion);
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, "WCF");
                return null;
            }
        }

        /// <summary>
        /// 录单员统计查询
        /// </summary>
        public PageData<DistributeSingleDetailInfo> FindSingleInputerTotalPage(PageCriterion<DistributeSingleDetailCriterion> pageCriterion)
        {
            try
            {
                return DistributeSingleDetailDao.FindSingleInputerTotalPage(pageCriterion);
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, "WCF");
                return null;
            }
        }

        /// <summary>
        /// 查询录单监控
        /// </summary>
        public PageData<DistributeSingleDetailInfo> FindInputMonitorPage(PageCriterion<DistributeSingleDetailCriterion> pageCriterion)
        {
            try
            {
                return DistributeSingleDetailDao.FindInputMonitorPage(pageCriterion);
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, "WCF");
                return null;
            }
        }

        /// <summary>
        /// 查询上传监控
        /// </summary>
        public PageData<DistributeSingleDetailInfo> FindUploadMonitorPage(PageCriterion<DistributeSingleDetailCriterion> pageCriterion)
        {
            try
            {
                return DistributeSingleDetailDao.FindUploadMonitorPage(pageCriterion);
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, "WCF");
                return null;
            }
        }

        /// <summary>
        /// 查询分单明细监控
        /// </summary>
        public PageData<DistributeSingleDetailInfo> FindDistributeMonitorPage(PageCriterion<DistributeSingleDetailCriterion> pageCriterion)
        {
            try
            {
                return DistributeSingleDetailDao.FindDistributeMonitorPage(pageCriterion);
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, "WCF");
                return null;
            }
        }

        /// <summary>
        /// 查询单量总数
        /// </summary>
        public int GetWayBillStatusCount(DistributeSingleDetailCriterion criterion)
        {
            try
            {
                // On failure this returns 0, the same value a count with no matching rows could
                // return, so the result alone does not show whether the query ran.
                return DistributeSingleDetailDao.GetWayBillStatusCount(criterion);
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, "WCF");
                return 0;
            }
        }

        /// <summary>
        /// 通过运单号查询影像路径
        /// </summary>
        public IList<ImageInputInfo> GetByImagePath(string waybillNo)
        {
            try
            {
               // Same images query that GetById uses, returned whole rather than reduced to one
               // path.
               return ImageInputDao.SelectImageByWaybillNo(waybillNo);
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, "WCF");
                return null;
            }
        }


        /// <summary>
        /// 通过运单号查询领单信息
        /// </summary>
        public DistributeSingleDetailInfo GetInfoByWaybillNo(String waybillNo)
        {
            try
            {
                return DistributeSingleDetailDao.GetInfoByWaybillNo(waybillNo);
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, "WCF");
                return null;
            }
        }


        /// <summary>
        /// 导出EXCEL方法查询领单数据
        /// </summary>
        public IList<DistributeSingleDetailInfo> FindImageInputQualitList(DistributeSingleDetailCriterion criterion)
        {
            try
            {
                return DistributeSingleDetailDao.FindImageInputQualitList(criterion);
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, "WCF");
                return null;
            }
        }

        /// <summary>
        /// 旧统计报表--影像监控--后台统计信息报表
        /// </summary>
        public PageData<ImageInputInfo> GetStationTotalByDayPage(PageCriterion<ImageInputCriterion> pageCriterion)
        {
            // The switch reads pageCriterion.Criterion outside any try block, so a null
            // pageCriterion or Criterion throws to the caller instead of being handled and
            // returning null.
            switch (pageCriterion.Criterion.ImageSource)
            {
                case (int)ValueConverter.ImageSource.OlderScanner:
                    try
                    {
                        // 2 兼容旧扫描仪上传及录单来源为‘0’
                        pageCriterion.Criterion.ImageSource = (int)ValueConverter.ImageSource.KServer;
                        // The caller's criterion now carries KServer as its ImageSource, and the
                        // old-scanner statement runs with that value. The change stays on the
                        // caller's object after the call.
                        return ImageInputDao.GetStationTotalOlderScannerByDayPage(pageCriterion);
                    }
                    catch (Exception ex)
                    {
                        NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, "WCF");
                        return null;
                    }
                default:
                    try {
                        // Every other ImageSource value, including KServer itself, goes to the
                        // regular per-day query with the criterion unchanged.
                        return ImageInputDao.GetStationTotalByDayPage(pageCriterion);
                    }
                    catch (Exception ex)
                    {
                        NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, "WCF");
                        return null;
                    }
            }
        }

        /// <summary>
        /// 获取录入员录入影像分页信息
        /// </summary>
        public PageData<ImageInputInfo> FindImageInputPage(PageCriterion<ImageInputCriterion> pageCriterion)
        {
            // Same source dispatch as GetStationTotalByDayPage: OlderScanner is rewritten to
            // KServer and sent to the old-scanner page query, and any other value goes to the
            // regular page query.
            switch (pageCriterion.Criterion.ImageSource)
            {
                case (int)ValueConverter.ImageSource.OlderScanner:
                    try
                    {
                        // 2 兼容旧扫描仪上传及录单来源为‘0’
                        pageCriterion.Criterion.ImageSource = (int)ValueConverter.ImageSource.KServer;
                        return ImageInputDao.FindImageInputOldScanerPage(pageCriterion);
                    }
                    catch (Exception ex)
                    {
                        NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, "WCF");
                        return null;
                    }
                default:
                    try
                    {
                        return ImageInputDao.FindImageInputPage(pageCriterion);
                    }
                    catch (Exception ex)
                    {
                        NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, "WCF");
                        return null;
                    }
            }

        }

        /// <summary>
        /// 录入员补录影像信息（分销赔时效质控需求）
        /// </summary>
        /// <param name="criterion">查询条件</param>
        public IList<ImageInputInfo> FindImageInputRsList(ImageInputCriterion criterion)
        {
            // The criterion is switched on outside any try block, so a null criterion throws to
            // the caller. The OlderScanner case again changes the caller's ImageSource to KServer
            // before the old-scanner list query.
            switch (criterion.ImageSource)
            {
                case (int)ValueConverter.ImageSource.OlderScanner:
                    try
                    {
                        // 2 兼容旧扫描仪上传及录单来源为‘0’
                        criterion.ImageSource = (int)ValueConverter.ImageSource.KServer;
                        return ImageInputDao.FindImageInputOldScannerList(criterion);
                    }
                    catch (Exception ex)
                    {
                        NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, "WCF");
                        return null;
                    }
                default:
                    try
                    {
                        return ImageInputDao.FindImageInputRsList(criterion);
                    }
                    catch (Exception ex)
                    {
                        NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, "WCF");
                        return null;
                    }
            }
        }

        /// <summary>
        /// 获取影像查看导出信息
        /// </summary>
        public IList<ImageInputInfo> ExportImageInputList(ImageInputCriterion pageCriterion)
        {
            try
            {
                // Unlike the three methods above, export has no source dispatch, so an
                // OlderScanner value reaches the query unchanged.
                return ImageInputDao.ExportImageInputList(pageCriterion);
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, "WCF");
                return null;
            }
        }
    }
}

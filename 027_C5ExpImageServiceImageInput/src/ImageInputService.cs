/*
 * Serves image-input requests, mostly by turning a JSON criterion into a typed object, passing it
 * to one of seven DAOs built in the constructor, and serializing the DAO result back to JSON. The
 * send-image method also downloads each picture over HTTP from a configured base URL. The
 * sign-detail methods filter trace records returned by JgServiceTrace. Another group works on
 * distribution-bill records and download requests, several stamped with the caller's station and
 * login name from AuthManager.AuthUserInfo and with the statuses WAIT_DOWNLOAD, DOWNLOADING or
 * INPUT_SUCCESS. Methods with a try block hand exceptions to ExceptionHelper and return null or
 * nothing; the rest let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Configuration;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using C5.ExpImage.Service.Contract.IService;
using C5.ExpImage.Service.Contract.Model;
using Newtonsoft.Json;
using System.IO;
using System.Net;
using System.Data;
using NORRAREL.SecurityCenter.Core;

namespace C5.ExpImage.Service.ImageInput
{
    public class ImageInputService : IImageInputService
    {
        /// <summary>
        /// Becomes SingleTotal on each request row that InsertRequestSingle adds; Convert.ToInt32
        /// reads a missing setting as 0.
        /// </summary>
        static int RequestSingleCount; //默认每条请求单据数
        /// <summary>
        /// Modulus that spreads request rows over groups by station code; a missing setting reads
        /// as 0, and InsertRequestSingle then throws DivideByZeroException on every call.
        /// </summary>
        static int GroupNum; //组的数量

        /// <summary>
        /// Prefix joined to each stored ImagePath by plain concatenation with no separator added,
        /// so any slash between them must come from one of the two values.
        /// </summary>
        static string TfsUrl;
        /// <summary>
        /// Reads the three settings once per AppDomain, before the class is first used; a
        /// non-numeric count or group value makes Convert.ToInt32 throw here, and the type then
        /// fails to initialize for every later use.
        /// </summary>
        static ImageInputService()
        {
            RequestSingleCount = Convert.ToInt32(ConfigurationManager.AppSettings["RequestSingleCount"]);
            GroupNum = Convert.ToInt32(ConfigurationManager.AppSettings["GroupNum"]);
            TfsUrl = ConfigurationManager.AppSettings["ImageUrl"];
        }
	
		/// <summary>
		/// Filled only by the constructor and shared by every method of one instance; they stay
		/// null if construction skips them.
		/// </summary>
		protected IDistributeSingleDetailDao DistributeSingleDetailDao { get; set; }
        protected IRequestSingleDao RequestSingleDao { get; set; }
        protected IImageInputSendDao ImageInputSendDao { get; set; }
        protected IImageInputReceiveDao ImageInputReceiveDao { get; set; }
        protected IImageInputSendListDao ImageInputSendListDao { get; set; }
        protected IImageInputWaybillDao ImageInputWaybillDao { get; set; }
        protected IImageInputStationDeployDao ImageInputStationDeployDao { get; set; }

        /// <summary>
        /// Each DAO is created through DaoObjectFactory with the same "MySql" key, so all queries
        /// in this class use the data source that key selects; a new DAO property needs its own
        /// line here.
        /// </summary>
        public ImageInputService()
        {
            DistributeSingleDetailDao = DaoObjectFactory.Instance.CreateDao<IDistributeSingleDetailDao, DistributeSingleDetailDao>("MySql");
            RequestSingleDao = DaoObjectFactory.Instance.CreateDao<IRequestSingleDao, RequestSingleDao>("MySql");
            ImageInputSendDao = DaoObjectFactory.Instance.CreateDao<IImageInputSendDao, ImageInputSendDao>("MySql");
            ImageInputReceiveDao = DaoObjectFactory.Instance.CreateDao<IImageInputReceiveDao, ImageInputReceiveDao>("MySql");
            ImageInputSendListDao = DaoObjectFactory.Instance.CreateDao<IImageInputSendListDao, ImageInputSendListDao>("MySql");
            ImageInputWaybillDao = DaoObjectFactory.Instance.CreateDao<IImageInputWaybillDao, ImageInputWaybillDao>("MySql");
            ImageInputStationDeployDao = DaoObjectFactory.Instance.CreateDao<IImageInputStationDeployDao, ImageInputStationDeployDao>("MySql");
        }


        /// <summary>
        /// 客户端系统参数部署
        /// </summary>
        /// <param name="sjson"></param>
        /// <returns></returns>
        public string FindStaionConfigPageData(string sjson)
        {
            // The JSON must match the paged criterion shape; errors from deserializing or from the
            // DAO are not caught in this method and reach the caller.
            PageCriterion<ImageInputStationDeployCriterion> criterion = JsonConvert.DeserializeObject<PageCriterion<ImageInputStationDeployCriterion>>(sjson);
            PageData<ImageInputStationDeployInfo> data = ImageInputStationDeployDao.FingPageData(criterion);
            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// 导出站点设置数据列表
        /// </summary>
        public string ExportStaionConfigListData(string sjson)
        {
            // Takes a bare criterion rather than a paged one and returns the whole matching list
            // rather than a single page.
            ImageInputStationDeployCriterion criterion = JsonConvert.DeserializeObject<ImageInputStationDeployCriterion>(sjson);
            IList<ImageInputStationDeployInfo> data = ImageInputStationDeployDao.FindStationConfigList(criterion);
            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// 导出下级所有网点信息
        /// </summary>
        public string FindAllDistrictInfoById(string sjson)
        {
            ImageInputStationDeployCriterion criterion = JsonConvert.DeserializeObject<ImageInputStationDeployCriterion>(sjson);
            IList<ImageInputStationDeployInfo> data = ImageInputStationDeployDao.FindAllDistrictInfoById(criterion);
            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// 导出问题件列表
        /// </summary>
        public string FindExportFailInputData(string sjson)
        {
            // Same pattern as the station queries, but both the criterion and the returned rows
            // belong to DistributeSingleDetailDao.
            DistributeSingleDetailCriterion criterion = JsonConvert.DeserializeObject<DistributeSingleDetailCriterion>(sjson);
            IList<DistributeSingleDetailInfo> data = DistributeSingleDetailDao.FindExportFailInputData(criterion);
            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// Deserializes a whole ImageInputStationDeployInfo and hands it to the DAO; which columns
        /// change is set by the DAO's statement, not here.
        /// </summary>
        public void UpdateStationConfigInfo(string sjson)
        {
            ImageInputStationDeployInfo data = JsonConvert.DeserializeObject<ImageInputStationDeployInfo>(sjson);
            ImageInputStationDeployDao.UpdateStationConfigInfo(data);
        }

        /// <summary>
        /// Takes the same JSON shape as UpdateStationConfigInfo but runs a different DAO update.
        /// </summary>
        public void UpdateHeadConfigInfo(string sjson)
        {
            ImageInputStationDeployInfo data = JsonConvert.DeserializeObject<ImageInputStationDeployInfo>(sjson);
            ImageInputStationDeployDao.UpdateHeadConfigInfo(data);
        }



        /// <summary>
        /// 查询发件明细
        /// </summary>
        /// <param name="sjson"></param>
        /// <returns></returns>
        public string FindSendInfoPageData(string sjson)
        {
            PageCriterion<ImageInputSendCriterion> criterion = JsonConvert.DeserializeObject<PageCriterion<ImageInputSendCriterion>>(sjson);
            // PageData carries the page of rows that the DAO builds from the criterion; this
            // method adds nothing to it.
            PageData<ImageInputSendInfo> data = ImageInputSendDao.FindPage(criterion);
            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// 查询发件图片列表
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        public string GetImageInputSendListInfo(string waybillNo)
        {
            try
            {
                // Lists the send images for one waybill; each item's image is then fetched and
                // stored in ImageByte before the list is serialized.
                IList<ImageInputSendListInfo> data = ImageInputSendListDao.GetImageInputListSendInfo(waybillNo);
                // A null list skips the loop and is serialized as the JSON text null; an empty
                // list becomes [].
                if (data != null && data.Count > 0)
                {
                    foreach (var item in data)
                    {
                        // Declared outside the inner try so that the catch can close whatever was
                        // opened before a failure.
                        Stream stream = null;
                        MemoryStream memoryStream = null;

                        try
                        {
                            // The request address is TfsUrl followed directly by the item's stored
                            // path, so a base B and a path P give the string B+P.
                            HttpWebRequest request = WebRequest.Create(TfsUrl +item.ImagePath) as HttpWebRequest;

                            using (stream = request.GetResponse().GetResponseStream())
                            {
                                using (memoryStream = new MemoryStream())
                                {
                                    // count holds the bytes read in the last pass; the loop stops
                                    // once Read returns 0 at the end of the stream.
                                    int count = 0;

                                    do
                                    {
                                        byte[] buffer = new byte[102400];
                                        // Each pass asks for at most 1024 bytes and writes only
                                        // the number actually read, so a 2500-byte image arrives
                                        // in passes of up to 1024, 1024 and 452 bytes before the
                                        // final 0.
                                        count = stream.Read(buffer, 0, 1024);
                                        memoryStream.Write(buffer, 0, count);
                                    } while (stream.CanRead && count > 0);

                                    // Json.NET writes this byte array as a base64 string in the
                                    // returned JSON.
                                    item.ImageByte = memoryStream.ToArray();
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // A failure for one image is logged and leaves that item's ImageByte
                            // null while the loop moves to the next item, so one bad path does not
                            // fail the whole call.
                            if (stream != null)
                            {
                                stream.Close();
                            }
                            if (memoryStream != null)
                            {
                                memoryStream.Close();
                            }
                            Logger.Write(e.Message, "Exception");
                            item.ImageByte = null;
                        }
                    }
                }
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception e)
            {
                // Errors outside the per-image block, such as from the DAO query, are handed to
                // ExceptionHelper and the caller gets null instead of JSON.
                ExceptionHelper.HandleException(e, "WCF");
                return null;
            }
        }

        /// <summary>
        /// 查询收件图片列表
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        public string GetImageInputReceiveInfo(string waybillNo)
        {
            try
            {
                // Unlike the send list, receive records are serialized exactly as the DAO returns
                // them, with no image download.
                IList<ImageInputReceiveInfo> data = ImageInputReceiveDao.GetImageInputReceiveInfo(waybillNo);
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception e)
            {
                ExceptionHelper.HandleException(e, "WCF");
                return null;
            }
        }
        /// <summary>
        /// 查询发件各站点图片总件数
        /// </summary>
        /// <param name="sjson"></param>
        /// <returns></returns>
        public string FindStationTotalPage(string sjson)
        {
            PageCriterion<ImageInputSendCriterion> criterion = JsonConvert.DeserializeObject<PageCriterion<ImageInputSendCriterion>>(sjson);
            // Same paged send criterion as FindSendInfoPageData; only the DAO statement differs.
            PageData<ImageInputSendInfo> data = ImageInputSendDao.FindStationTotalPage(criterion);
            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// 发件统计明细
        /// </summary>
        /// <param name="sjson"></param>
        /// <returns></returns>
        public string FindSendDetailPage(string sjson)
        {
            PageCriterion<ImageInputSendCriterion> criterion = JsonConvert.DeserializeObject<PageCriterion<ImageInputSendCriterion>>(sjson);
            PageData<ImageInputSendInfo> data = ImageInputSendDao.FindSendDetailPage(criterion);
            return JsonConvert.SerializeObject(data);
        }



        /// <summary>
        /// 查询收件统计详细信息
        /// </summary>
        /// <param name="sjson"></param>
        /// <returns></returns>
        public string FindInputReportPage(string sjson)
        {
            // Reads the same paged send criterion type again; the report rows come from a separate
            // DAO statement.
            PageCriterion<ImageInputSendCriterion> criterion = JsonConvert.DeserializeObject<PageCriterion<ImageInputSendCriterion>>(sjson);
            PageData<ImageInputSendInfo> data = ImageInputSendDao.FindInputReportPage(criterion);
            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// 导出收件统计详细信息
        /// </summary>
        /// <param name="sjson"></param>
        /// <returns></returns>
        public string FindInputReportList(string sjson)
        {
            // Unpaged form of FindInputReportPage: a bare criterion goes in and the full matching
            // list comes out.
            ImageInputSendCriterion criterion = JsonConvert.DeserializeObject<ImageInputSendCriterion>(sjson);
            IList<ImageInputSendInfo> data = ImageInputSendDao.FindInputReportList(criterion);
            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// 查询签收人录入签收详细统计
        /// </summary>
        /// <param name="sjson"></param>
        /// <returns></returns>
        public string FindSignInputDetailReportPage(string sjson)
        {
            // Waybill reports follow the same JSON-in, JSON-out pattern through
            // ImageInputWaybillDao.
            PageCriterion<ImageInputWaybillCriterion> criterion = JsonConvert.DeserializeObject<PageCriterion<ImageInputWaybillCriterion>>(sjson);
            PageData<ImageInputWaybillInfo> data = ImageInputWaybillDao.FindSignInputDetailReportPage(criterion);
            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// 导出签收人录入签收详细
        /// </summary>
        /// <param name="sjson"></param>
        /// <returns></returns>
        public string ExportSignInputDetailList(string sjson)
        {
            ImageInputWaybillCriterion criterion = JsonConvert.DeserializeObject<ImageInputWaybillCriterion>(sjson);
            IList<ImageInputWaybillInfo> data = ImageInputWaybillDao.ExportSignInputDetailList(criterion);
            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// 查询运单所有信息
        /// </summary>
        /// <param name="sjson"></param>
        /// <returns></returns>
        public string FindTotalPage(string sjson)
        {
            PageCriterion<ImageInputWaybillCriterion> criterion = JsonConvert.DeserializeObject<PageCriterion<ImageInputWaybillCriterion>>(sjson);
            PageData<ImageInputWaybillInfo> data = ImageInputWaybillDao.FindTotalPage(criterion);
            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// 查询轨迹系统的签收图片
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        public string GetSignDetailByWaybill(string waybillNo)
        {
            // The trace service address is read from JgServiceAddress on every call; the
            // two-argument overload takes it from the caller instead.
            string jgServiceAddress = ConfigurationManager.AppSettings["JgServiceAddress"];
            JgServiceTrace jg = new JgServiceTrace();
            // FindJgTrace is called with the fixed argument "2"; a null result makes this method
            // return null.
            var dir = jg.FindJgTrace(waybillNo, "2",jgServiceAddress);
            if (dir != null)
            {
                // Flattens every value collection into one sequence, keeps records whose OpCode is
                // 740 or 745, and serializes only the first; the enumeration order of dir.Values
                // decides which match wins, and no match yields null.
                return dir.Values.SelectMany(b => b,
             (b, jgServiceTraceResponceInfo) => new { b, jgServiceTraceResponceInfo })
             .Where(b => b.jgServiceTraceResponceInfo.OpCode == "740" || b.jgServiceTraceResponceInfo.OpCode == "745")
             .Select(b => { return JsonConvert.SerializeObject(b.jgServiceTraceResponceInfo); }).FirstOrDefault();
            }
            else
                return null;
        }

        public string FindReceiveWaybillInfoDetailPage(string sjson)
        {
            PageCriterion<ImageInputWaybillCriterion> criterion = JsonConvert.DeserializeObject<PageCriterion<ImageInputWaybillCriterion>>(sjson);
            PageData<ImageInputWaybillInfo> data = ImageInputWaybillDao.FindReceiveWaybillInfoDetailPage(criterion);
            return JsonConvert.SerializeObject(data);
        }


        /// <summary>
        /// Same filtering and result as the one-argument overload, but with no configuration read.
        /// </summary>
        public string GetSignDetailByWaybill(string waybillNo,string jgServiceAddress)
        {
            JgServiceTrace jg = new JgServiceTrace();
            var dir = jg.FindJgTrace(waybillNo, "2", jgServiceAddress);
            if (dir != null)
            {
                return dir.Values.SelectMany(b => b,
             (b, jgServiceTraceResponceInfo) => new { b, jgServiceTraceResponceInfo })
             .Where(b => b.jgServiceTraceResponceInfo.OpCode == "740" || b.jgServiceTraceResponceInfo.OpCode == "745")
             .Select(b => { return JsonConvert.SerializeObject(b.jgServiceTraceResponceInfo); }).FirstOrDefault();
            }
            else
                return null;
        }



        #region 终端下载分单原始压单
        /// <summary>
        /// Builds a download criterion for the calling user and returns the DAO's rows directly,
        /// not as JSON; any exception gives null.
        /// </summary>
        public IList<DistributeSingleDetailInfo> DownLoadSingleDetailData()
        {
            try
            {
                // The logged time spans building the criterion only, because the DAO call runs
                // after the stopwatch stops.
                System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
                stopWatch.Start();
                DistributeSingleDetailCriterion obj = new DistributeSingleDetailCriterion();
                // OneDownloadCount, if set, becomes RowNum; a missing or empty value gives 10, and
                // a non-numeric one throws FormatException, so the catch returns null.
                string rownum = ConfigurationManager.AppSettings["OneDownloadCount"];
                if(!string.IsNullOrEmpty(rownum))
                {
                   obj.RowNum = Convert.ToInt32(rownum);
                }
                else
                {
                   obj.RowNum = 10;
                }

                // The criterion asks for rows flagged IsNeedDown "1" in WAIT_DOWNLOAD status whose
                // distribute station and user match the caller.
                obj.IsNeedDown = 1.ToString();
                obj.Status = (int)DistributeSingleDetailStatus.WAIT_DOWNLOAD;
                obj.DistributeStationCode = AuthManager.AuthUserInfo.StationId;
                obj.DistributeUserCode = AuthManager.AuthUserInfo.LoginName;
                stopWatch.Stop();
                Logger.Write("分单下载方法C5.ExpImage.Service.ImageInput.DownLoadSingleDetailData()耗时" + stopWatch.ElapsedMilliseconds, "Monitor");
                return DistributeSingleDetailDao.DownLoadSingleDetailData(obj);
            }

            catch (Exception e)
            {                
                ExceptionHelper.HandleException(e, "WCF");
                return null;
            }
        }
        #endregion

        #region 更新入库结果状态
        /// <summary>
        /// Overwrites Status and InputSingleTime on the caller's own object before the update, so
        /// the caller sees those values changed; errors are absorbed and the caller gets no signal.
        /// </summary>
        public void UpdateSuessInputBill(DistributeSingleDetailCriterion obj)
        {
            try
            {
                obj.Status = (int)DistributeSingleDetailStatus.INPUT_SUCCESS;
                obj.InputSingleTime = DateTime.Now;
                DistributeSingleDetailDao.UpdateCompleteStatus(obj);
            }

            catch (Exception e)
            {
                ExceptionHelper.HandleException(e, "WCF");
            }
        }
        #endregion

        #region 更新下载状态
        /// <summary>
        /// Stamps the current time, the caller's station and login name, and DOWNLOADING onto the
        /// passed criterion; any other fields go to the DAO as the caller set them.
        /// </summary>
        public void UpdateDownloadStatus(DistributeSingleDetailCriterion obj)
        {
            try
            {
                obj.DownloadTime = DateTime.Now;
                obj.DownloadStationCode = AuthManager.AuthUserInfo.StationId;
                obj.DownloadUserCode = AuthManager.AuthUserInfo.LoginName;
                obj.Status = (int)DistributeSingleDetailStatus.DOWNLOADING;
                DistributeSingleDetailDao.UpdateDownloadStatus(obj);
            }

            catch (Exception e)
            {
                ExceptionHelper.HandleException(e, "WCF");
            }
        }
        #endregion

        #region 添加下载请求
        public void InsertRequestSingle()
        {
            try
            {
                // Counts the caller's unprocessed requests first, so this method inserts a row
                // only when that count is zero; repeated calls while one is pending insert
                // nothing.
                RequestSingleCriterion findobj = new RequestSingleCriterion();
                findobj.StationCode = AuthManager.AuthUserInfo.StationId;
                findobj.UserCode = AuthManager.AuthUserInfo.LoginName;
                findobj.IsProcess = (int)RequestSingleStatus.notProcessed;
                int count = RequestSingleDao.FindNoProcessSingleCount(findobj);
                if (count == 0)
                {
                    RequestSingleInfo obj = new RequestSingleInfo
                    {
                        StationCode = AuthManager.AuthUserInfo.StationId,
                        UserCode = AuthManager.AuthUserInfo.LoginName,
                        SingleTotal = RequestSingleCount,
                        IsProcess = (int)RequestSingleStatus.notProcessed,
                        CreateTime = DateTime.Now
                    };
                    // The group is the numeric station code modulo GroupNum, e.g. station 1037
                    // with GroupNum 10 gives group "7"; a non-numeric code or a GroupNum of 0
                    // throws, the catch handles it, and no row is inserted.
                    int stationCode = Convert.ToInt32(obj.StationCode);
                    int groupNum = GroupNum ;
                    int result = stationCode % groupNum ;
                    obj.GroupCode = result.ToString();
                    RequestSingleDao.Insert(obj);
                }
            }

            catch (Exception e)
            {
                ExceptionHelper.HandleException(e, "WCF");
            }
        }
        #endregion

        #region 下载失败，退回数据
        /// <summary>
        /// Passes the caller's criterion to the DAO unchanged, so that object alone decides what
        /// the DAO returns; errors are absorbed.
        /// </summary>
        public void ReturnDownLoadSingleData(DistributeSingleDetailCriterion obj)
        {
            try
            {
                DistributeSingleDetailDao.ReturnDownLoadSingleData(obj);
            }

            catch (Exception e)
            {
                ExceptionHelper.HandleException(e, "WCF");
            }
        }
        #endregion

        #region 删除用户请求
        public void DeleteSingleRequestByUser()
        {
            try
            {
                // Only station and login name are set here, with no IsProcess value, unlike the
                // criterion that InsertRequestSingle counts with.
                RequestSingleCriterion obj = new RequestSingleCriterion();
                obj.StationCode = AuthManager.AuthUserInfo.StationId;
                obj.UserCode = AuthManager.AuthUserInfo.LoginName;
                RequestSingleDao.DeleteByUser(obj);
            }

            catch (Exception e)
            {
                ExceptionHelper.HandleException(e, "WCF");
            }
        }
        #endregion


        /// <summary>
        /// The criterion goes to the DAO unchanged, and any error goes to ExceptionHelper with
        /// nothing returned.
        /// </summary>
        public void UpdateInvalidSingleData(DistributeSingleDetailCriterion obj)
        {
            try
            {
                DistributeSingleDetailDao.UpdateInvalidSingleData(obj);
            }

            catch (Exception e)
            {
                ExceptionHelper.HandleException(e, "WCF");
            }
        }



    }
}

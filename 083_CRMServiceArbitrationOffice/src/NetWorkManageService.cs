/*
 * Serves problem reports, liability (penalty or reward) records, appeals and report exports by
 * passing requests to DAO objects that the constructor builds after impersonating the configured
 * account. Multi-step writes share one pattern: begin a session from DaoManageFactory, run several
 * DAO calls, commit, or roll back and hand the exception to ExceptionHelper. Appeal methods first
 * compare the liability's stored state with the state the caller last saw, and write nothing on a
 * mismatch. Exports are written to disk by a background thread under the FileUrl folder.
 * ReadFileBtyes then serves that file in chunks, and IsInExportFolder confines reads to that
 * folder.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using CRM.Service.ArbitrationOffice.Dao;
using CRM.Service.ArbitrationOffice.IDao;
using C5.CRM.Service.Common;
using IBatisNet.Common;
using Newtonsoft.Json;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Service.ArbitrationOffice
{
    /// <summary>
    /// 网点管理IService实现
    /// </summary>
    public partial class NetWorkManageService : INetWorkManageService
    {

        #region Dao相关

        /// <summary>
        /// ProblemReport
        /// </summary>
        protected IProblemReportDao ProblemReportDao { get; set; }
        /// <summary>
        /// 网络类型
        /// </summary>
        protected IStationStatTypeDao StationStatTypeDao { get; set; }
        /// <summary>
        /// 问题件处理方式
        /// </summary>
        protected IProcessTypeDao ProcessTypeDao { get; set; }
        /// <summary>
        /// 流转记录表Dao
        /// </summary>
        protected ITransferRecordDao TransferRecordDao { get; set; }

        /// <summary>
        /// ProcessReport and UpdateReferList use this DAO only to call UpdateExistQuota.
        /// </summary>
        protected IAutomaticBaseDao IautomaticBaseDao { get; set; }

        /// <summary>
        /// Punish
        /// </summary>
        protected INMLiabilitysDao NMLiabilitysDao { get; set; }
        /// <summary>
        /// Appeal
        /// </summary>
        protected INMLiabilityReplyPicDao NMLiabilityReplyPicDao { get; set; }
        /// <summary>
        /// Appeal
        /// </summary>
        protected INMLiabilityReplyDao NMLiabilityReplyDao { get; set; }

        #endregion

        /// <summary>
        /// 是否已模拟身份
        /// </summary>
        private bool IsImpersonated { get; set; }

        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public NetWorkManageService()
        {
            #region 模拟身份

            // The ValidUser setting must exist and hold at least three comma-separated parts,
            // indexed 0 to 2. Otherwise the constructor throws before any DAO is created.
            string[] validUser = ConfigurationManager.AppSettings["ValidUser"].Split(','); // 获取有效凭据（用户名、密码、域名） 

            // Impersonation runs before the DAOs are built, so their creation runs under the
            // impersonated identity. A failed impersonation leaves the flag false but does not
            // stop construction.
            if (!IsImpersonated && ValidUserHelper.ImpersonateValidUser(validUser[0], validUser[1], validUser[2])) // 模拟有效用户身份
            {
                IsImpersonated = true;
            }

            #endregion
            // Every DAO property is assigned here, pairing each interface with its concrete class.
            // Each method below assumes the constructor completed.
            ProblemReportDao = DaoObjectFactory.Instance.CreateDao<IProblemReportDao, ProblemReportDao>();
            StationStatTypeDao = DaoObjectFactory.Instance.CreateDao<IStationStatTypeDao, StationStatTypeDao>();
            ProcessTypeDao = DaoObjectFactory.Instance.CreateDao<IProcessTypeDao, ProcessTypeDao>();
            IautomaticBaseDao = DaoObjectFactory.Instance.CreateDao<IAutomaticBaseDao, AutomaticBaseDao>();
            TransferRecordDao = DaoObjectFactory.Instance.CreateDao<ITransferRecordDao, TransferRecordDao>();
            NMLiabilitysDao = DaoObjectFactory.Instance.CreateDao<INMLiabilitysDao, NMLiabilitysDao>();
            NMLiabilityReplyPicDao = DaoObjectFactory.Instance.CreateDao<INMLiabilityReplyPicDao, NMLiabilityReplyPicDao>();
            NMLiabilityReplyDao = DaoObjectFactory.Instance.CreateDao<INMLiabilityReplyDao, NMLiabilityReplyDao>();

        }

        #endregion

        #region 问题件导出，分页

        /// <summary>
        /// 导出问题件
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<ProblemReportInfo> ExportProblemReport(ProblemReportCriterion obj)
        {
            // The criterion goes to the DAO unchanged, and the whole matching list comes back
            // without paging.
            return ProblemReportDao.ExportProblemReport(obj);
        }

        /// <summary>
        /// 导出责任奖罚单
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<NMLiabilitysInfo> ExportPunishLiabilitys(NMLiabilitysCriterion obj)
        {
            return NMLiabilitysDao.ExportPunishLiabilitys(obj);
        }

        /// <summary>
        /// 分页问题件类
        /// </summary>
        /// <param name="obj">Json 数据</param>   
        /// <returns></returns>
        public object TestJsonObject(ProblemReportCriterion obj)
        {
            // Times three phases separately: the DAO query, JSON serialization and gzip
            // compression. Each duration is taken from the previous phase's end timestamp.
            DateTime nowtime = DateTime.Now;
            // Only the date part of the start time is logged. The elapsed times below carry the
            // real timing.
            Logger.Write("导出问题件结果开始时间:", nowtime.ToString("yyyy-MM-dd"));

            IList<ProblemReportInfo> info = ProblemReportDao.ExportProblemReport(obj);

            DateTime oldtime = DateTime.Now;
            TimeSpan ts = oldtime - nowtime;
            Logger.Write(string.Format("导出问题件结果用时:{0}", ts));

            string jsoninfo = JsonConvert.SerializeObject(info);

            DateTime jsontime = DateTime.Now;
            TimeSpan ots = jsontime - oldtime;
            Logger.Write(string.Format("JSON序列化用时:{0}", ots));

            string compressString = GzipServiceHelper.CompressString(jsoninfo);
            // The ratio is compressed length over JSON length. For example, 2,000 JSON characters
            // compressed to 500 gives 0.25, so a smaller value means better compression.
            Logger.Write(string.Format("压缩用时:{0},压缩比例:{1}", DateTime.Now-jsontime, (compressString.Length * 1.0 / jsoninfo.Length).ToString()));

            // Returns the compressed string typed as object, not the list itself.
            return compressString;
        }

        /// <summary>
        /// 分页中转站处理
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns>分页数据</returns>
        public PageData<ProblemReportInfo> FindPage(PageCriterion<ProblemReportCriterion> criterion)
        {
            return ProblemReportDao.FindPage(criterion);
        }

        /// <summary>
        /// 分页责任奖罚单
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<NMLiabilitysInfo> FindPunishPage(PageCriterion<NMLiabilitysCriterion> criterion)
        {
            // Logs the failure, then rethrows with a bare throw so the caller gets the original
            // exception and stack trace.
            try
            {
                return NMLiabilitysDao.FindPunishPage(criterion);
            }
            catch (Exception ex)
            {
                Logger.Write(ex);
                throw;
            }
        }

        /// <summary>
        /// B+ 分页接口
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public string FindPageString(string criterion)
        {
            // Takes the paging criterion as JSON. Unlike FindPage, it queries FindProcessPage.
            PageCriterion<ProblemReportCriterion> filter = JsonConvert.DeserializeObject<PageCriterion<ProblemReportCriterion>>(criterion);

            PageData<ProblemReportInfo> pageData = ProblemReportDao.FindProcessPage(filter);

            // With NullValueHandling.Ignore, null properties are left out of the output. The
            // client must treat a missing property as null.
            string outString = JsonConvert.SerializeObject(pageData, Formatting.Indented, new JsonSerializerSettings()
                                                                          {
                                                                              NullValueHandling = NullValueHandling.Ignore
                                                                          });

            // The indented JSON is gzip-compressed by GzipServiceHelper before it is returned, so
            // the caller must decompress it.
            return GzipServiceHelper.CompressString(outString);
        }

        #endregion

        #region 提交申诉、同意申诉处理

        /// <summary>
        /// 提交申诉
        /// </summary>
        /// <param name="request">Json</param>
        /// <returns></returns>
        public ResponseBase StationAppealString(string request)
        {
            // The request JSON must carry NMLiabilitysInfo, OldLiabilitysInfo and
            // NMLiabilityReplyInfo, because each is dereferenced without a null check. PictureInfo
            // and NMLiabilityReplyPicInfo are needed only when pictures are sent.
            ResponseBase response = new ResponseBase();
            NMRequestInfo nMRequestInfo = JsonConvert.DeserializeObject<NMRequestInfo>(request);
            // Compares the stored state with the state the client loaded. If another change has
            // happened since, the method returns code 2 and writes nothing. Two null states count
            // as equal.
            int? tempState = NMLiabilitysDao.GetById(nMRequestInfo.NMLiabilitysInfo.Id).State;
            int? nowState = nMRequestInfo.OldLiabilitysInfo.State;
            if (tempState == nowState)
            {
                // One timestamp is shared by the reply date, the liability's last reply date, each
                // picture's create date and the local folder and file names, so they all agree.
                DateTime temp = DateTime.Now;
                nMRequestInfo.NMLiabilityReplyInfo.LiabilityStationReplyDate = temp;
                nMRequestInfo.NMLiabilitysInfo.LastReplyDate = temp;
                // The picture rows, the reply insert and the liability update share this
                // transaction. Image files already uploaded or written to disk are not part of it
                // and stay in place after a rollback.
                IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
                try
                {
                    // Only the value "1" selects HTTP upload. Any other value, including a missing
                    // setting, writes the images to the ArbitrateImgUrl folder.
                    string isUrl = ConfigurationManager.AppSettings.Get("IsUrl");
                    if (nMRequestInfo.PictureInfo != null && nMRequestInfo.PictureInfo.Count > 0)
                    {
                        if (isUrl == "1")
                        {
                            foreach (PictureInfo info in nMRequestInfo.PictureInfo)
                            {
                                // One GUID serves as the remote object name and as the picture
                                // record's Id and PictureAddress.
                                string lastName = Guid.NewGuid().ToString();
                                string tempLastName = lastName;

                                // CommonClass.CreateUrl builds the upload URL from the picture and
                                // the GUID.
                                string request1 = CommonClass.CreateUrl(info, tempLastName);
                                HttpWebRequest currentWebRequest = null;
                                HttpWebResponse currentResponse = null;
                                StreamReader currentStreamReader = null;

                                currentWebRequest = WebRequest.Create(request1) as HttpWebRequest;
                                if (null != currentWebRequest)
                                {
                                    currentWebRequest.AllowAutoRedirect = true;

                                    currentWebRequest.Method = "PUT";
                                    // The timeout is 5000 milliseconds. A timeout throws, which
                                    // rolls back the transaction through the catch below.
                                    currentWebRequest.Timeout = 5000;
                                    currentWebRequest.Referer = "iops";
                                    currentWebRequest.ContentType = "image/jpeg";
                                    // ContentLength must equal the number of bytes written next,
                                    // which is the whole Data array.
                                    currentWebRequest.ContentLength = info.Data.Length;

                                    using (Stream writer = currentWebRequest.GetRequestStream())
                                    {
                                        writer.Write(info.Data, 0, info.Data.Length);
                                    }

                                    // Only a 200 status counts as success. Any other status that
                                    // GetResponse returns instead of throwing hits the else branch
                                    // and aborts the whole appeal.
                                    currentResponse = (HttpWebResponse)currentWebRequest.GetResponse();
                                    if (HttpStatusCode.OK == currentResponse.StatusCode)
                                    {
                                        using (Stream myResponseStream = currentResponse.GetResponseStream())
                                        {
                                            if (myResponseStream != null)
                                            {
                                                currentStreamReader = new StreamReader(
                                                    myResponseStream, Encoding.GetEncoding("utf-8"));
                                            }

                                            if (currentStreamReader != null)
                                            {
                                                string responseStr = currentStreamReader.ReadToEnd();
                                                // The response body must be exactly "success",
                                                // compared case-sensitively with no trimming.
                                                // Anything else raises an exception and rolls back.
                                                if (!responseStr.Equals("success"))
                                                {
                                                    throw new Exception("插入文件失败！");
                                                }

                                                // The same NMLiabilityReplyPicInfo object is reused
                                                // for every picture. Id, date, size and address are
                                                // overwritten before each insert, and all other
                                                // fields carry over unchanged.
                                                nMRequestInfo.NMLiabilityReplyPicInfo.Id = tempLastName;
                                                nMRequestInfo.NMLiabilityReplyPicInfo.CreateDate = temp;
                                                nMRequestInfo.NMLiabilityReplyPicInfo.PictureSize = info.Data.Length;
                                                nMRequestInfo.NMLiabilityReplyPicInfo.PictureAddress = tempLastName;
                                                NMLiabilityReplyPicDao.Insert(nMRequestInfo.NMLiabilityReplyPicInfo);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        throw new Exception("上传图片异常:" + currentResponse.StatusCode);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The folder is named yyyyMMdd plus a backslash. The same value is
                            // stored as part of PictureAddress, so addresses are relative to
                            // ArbitrateImgUrl.
                            string dateFolder = temp.ToString("yyyyMMdd") + "\\";
                            string timeText = temp.ToString("HHmmss");
                            // ArbitrateImgUrl is joined by plain concatenation, so the setting
                            // needs its own trailing separator.
                            string filePath = ConfigurationManager.AppSettings["ArbitrateImgUrl"] + dateFolder;
                            if (!Directory.Exists(filePath))
                            {
                                Directory.CreateDirectory(filePath);
                            }
                            // Random is created once outside the loop, so successive pictures in
                            // one request get different random parts.
                            Random random = new Random();
                            foreach (PictureInfo info in nMRequestInfo.PictureInfo)
                            {
                                // The name is the report station passed through SafeFileNamePart,
                                // then HHmmss, the current millisecond, a random number from 10000
                                // to 999999999, and the original extension with its dot. The
                                // extension is empty if FileName has none.
                                string pictureName = ArbitrationProblemService.SafeFileNamePart(nMRequestInfo.NMLiabilityReplyPicInfo.ReportStation) + timeText +
                                          DateTime.Now.Millisecond + random.Next(10000, 1000000000) +
                                          Path.GetExtension(info.FileName);
                                string path = filePath + pictureName;
                                Logger.Write(string.Format("path:{0}", path));
                                // FileMode.Create overwrites any existing file with the same name.
                                FileStream stream = new FileStream(path, FileMode.Create);
                                stream.Write(info.Data, 0, info.Data.Length);
                                stream.Close();
                                Logger.Write("写入文件成功之后再往数据库写数据...");
                                nMRequestInfo.NMLiabilityReplyPicInfo.Id = Guid.NewGuid().ToString();
                                // Only the relative path (date folder plus name) is stored.
                                // SelectAppealInfo later turns it into a URL with
                                // CommonClass.GetImageUrl.
                                nMRequestInfo.NMLiabilityReplyPicInfo.PictureAddress = dateFolder + pictureName;
                                nMRequestInfo.NMLiabilityReplyPicInfo.CreateDate = temp;
                                nMRequestInfo.NMLiabilityReplyPicInfo.PictureSize = info.Data.Length;
                                NMLiabilityReplyPicDao.Insert(nMRequestInfo.NMLiabilityReplyPicInfo);
                            }
                        }
                    }

                    //提交申诉
                    NMLiabilityReplyDao.Insert(nMRequestInfo.NMLiabilityReplyInfo);
                    // The liability row is updated after the reply insert, still inside the same
                    // transaction.
                    NMLiabilitysDao.LiabilitysUpdate(nMRequestInfo.NMLiabilitysInfo);

                    session.CommitTransaction();
                }
                catch (Exception ex)
                {
                    session.RollBackTransaction();
                    ExceptionHelper.HandleException(ex);
                }

                // This line is reached after a commit or after a handled exception. A failure
                // therefore reaches the caller only if HandleException throws.
                response.RetVal = 0;
                // DictionaryRetvalState is looked up with the same code placed in RetVal: 0 here,
                // 2 for a state mismatch, 4 for a duplicate waybill.
                response.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[0];
            }
            else
            {
                response.RetVal = 2;
                response.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[2];
            }
            return response;
        }

        /// <summary>
        ///  网点申诉成功或失败
        /// </summary>
        /// <param name="request">提交申诉对象</param>
        public ResponseBase StationaAgreeProcess(string request)
        {
            // The flow matches StationAppealString without pictures, and additionally moves the
            // problem report to state 14.
            ResponseBase response = new ResponseBase();
            //web站点接收前台请求的实体类对象
            NMRequestInfo nMRequestInfo = JsonConvert.DeserializeObject<NMRequestInfo>(request);

            // Same stale-state guard: a mismatch returns code 2 with no writes.
            int? tempState = NMLiabilitysDao.GetById(nMRequestInfo.NMLiabilitysInfo.Id).State;
            int? nowState = nMRequestInfo.OldLiabilitysInfo.State;
            if (tempState == nowState)
            {
                DateTime temp = DateTime.Now;
                nMRequestInfo.NMLiabilityReplyInfo.LiabilityStationReplyDate = temp;
                nMRequestInfo.NMLiabilitysInfo.LastReplyDate = temp;
                //问题件状态改为(14:终中转站处理完毕)
                ProblemReportInfo proInfo = new ProblemReportInfo
                                            {
                                                Id = nMRequestInfo.OldLiabilitysInfo.ProblemId,
                                                State = 14,
                                                ConfirmDate = temp
                                            };
                // The reply insert, the liability update and the problem state change commit or
                // roll back together.
                IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
                try
                {
                    NMLiabilityReplyDao.Insert(nMRequestInfo.NMLiabilityReplyInfo);
                    NMLiabilitysDao.LiabilitysUpdate(nMRequestInfo.NMLiabilitysInfo);
                    // The ProblemReportInfo passed here carries only Id, State and ConfirmDate.
                    // Its Id comes from OldLiabilitysInfo.ProblemId, not from the new liability
                    // data.
                    ProblemReportDao.UpdateState(proInfo);

                    session.CommitTransaction();
                }
                catch (Exception ex)
                {
                    session.RollBackTransaction();
                    ExceptionHelper.HandleException(ex);
                }
                response.RetVal = 0;
                response.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[0];
            }
            else
            {
                response.RetVal = 2;
                response.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[2];
            }
            return response;
        }

        #endregion

        #region 问题件处理

        /// <summary>
        ///  问题件提交功能
        /// </summary>
        /// <param name="obj">问题件提交功能实体对象</param>
        /// <returns>返回ResponseBase</returns>
        public ResponseBase InsertProblemReportInfo(ProblemReportInfo obj)
        {
            // Checks for duplicates, inserts the report, and for four type codes also creates a
            // system penalty record and marks the report processed.
            ResponseBase response = new ResponseBase();
            //条码判重功能
            IList<ProblemReportInfo> infos = ProblemReportDao.FindByWaybill(obj);
            // Any existing report for the same waybill returns code 4 before the transaction
            // starts, so nothing is written. The check itself runs outside the transaction.
            if (infos.Count > 0)//返回以提交问题件
            {
                response.RetVal = 4;
                response.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[4];
                return response;
            }

            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                // ReportDate is set before the insert and is reused below as ProcessDate.
                obj.ReportDate = DateTime.Now;
                ProblemReportDao.Insert(obj);
                // Only these four TypeCode values trigger the automatic penalty. Every other type
                // commits after the plain insert.
                if (obj.TypeCode == "CUSTOMERSERVICE_ARBITRATION" ||
                    obj.TypeCode == "LOSS_KEEPSAKE" ||
                    obj.TypeCode == "CUSTOMER_PROBLEM" ||
                    obj.TypeCode == "DELIVERY_TIMEOUT")
                {
                    // Amercement and AwardAmount are nullable, and a nullable with no value
                    // converts to an empty string. Both checks together mean both amounts have
                    // values. For example, Amercement 50 with AwardAmount null skips the penalty
                    // entirely.
                    if (!string.IsNullOrEmpty(obj.Amercement.ToString()))
                    {
                        if (!string.IsNullOrEmpty(obj.AwardAmount.ToString()))
                        {
                            // The penalty record is charged to the sending station with state 20
                            // and IsReward false. Only Amercement is stored, and AwardAmount is
                            // not copied.
                            NMLiabilitysInfo info = new NMLiabilitysInfo
                                                    {
                                                        Id = Guid.NewGuid().ToString(),
                                                        ProblemId = obj.Id,
                                                        LiabilityStationCode = obj.SendStationCode,
                                                        LiabilityStationName = obj.SendStationName,
                                                        IsReward = false,
                                                        Amercement = obj.Amercement,
                                                        State = 20,
                                                        ProcessUserCode = "System",
                                                        ProcessUserName = "系统",
                                                        ProcessStationCode = "System",
                                                        ProcessStationName = "系统任务",
                                                        ProcessDate = obj.ReportDate,
                                                        IsCenter = false
                                                    };
                            //改变问题件状态为中转站处理完毕----12
                            obj.State = 12;
                            // These system processing fields are written by ProcessReport below.
                            obj.StateName = "中转站处理完毕";
                            obj.ProcessUserName = "系统";
                            obj.ProcessUserCode = "System";
                            obj.ProcessStationCode = "System";
                            obj.ProcessStationName = "系统任务";
                            obj.ProcessDate = obj.ReportDate;

                            // The report's processing fields are updated first, then the penalty
                            // record is inserted, both in the same transaction.
                            ProblemReportDao.ProcessReport(obj);
                            NMLiabilitysDao.Insert(info);
                        }
                    }
                }
                session.CommitTransaction();
            }
            catch (Exception ex)
            {
                session.RollBackTransaction();
                ExceptionHelper.HandleException(ex);
            }
            // Code 0 is set after the try/catch, so it does not by itself show that the commit
            // succeeded.
            response.RetVal = 0;
            response.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[0];
            return response;
        }

        /// <summary>
        ///  更新问题件也没
        /// </summary>
        /// <param name="obj">问题件更新实体对象</param>
        public void UpdateProblemReportInfo(ProblemReportInfo obj)
        {
            // A single DAO update with no transaction.
            ProblemReportDao.Update(obj);
        }

        /// <summary>
        /// 判断是否为单位中心（独立机构）
        /// <param name="stationId">单位中心机构ID</param>
        /// <returns>独立机构</returns>
        /// </summary>
        public bool IndependentCompany(string stationId)
        {
            // The answer comes directly from the DAO lookup for the given station id.
            return StationStatTypeDao.IndependentCompany(stationId);
        }

        /// <summary>
        ///  问题件处理（中转站处理完毕、中转站转发清场办、中转站转错件）
        /// </summary>
        /// <param name="obj">中转站处理问题件实体对象</param>
        /// <param name="info">用于判断要插入那个表C5_NMLiabilitys</param>
        public void ProcessReport(ProblemReportInfo obj, ProblemReportInfo info)
        {
            // obj carries the new processing data and info the report's prior data. The branch
            // taken depends on obj.State, info.State and whether a liability record already
            // exists.
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                // One ProcessDate is used for every record created below.
                obj.ProcessDate = DateTime.Now;
                //在判断之前调用(防止由责任单位状态为中转站处理完毕、部门也为中转站处理完毕错误产生之后点击确认处理产生的其他数据影响，如修改转错件单位的状态等)
                NMLiabilitysInfo tempInfo = NMLiabilitysDao.GetById(obj.Id);

                //中转站处理完毕/责任分摊/========================状态为12
                //确保责任单位还没有被状态为（12：中转站处理完毕）
                if (obj.State == 12 && (tempInfo == null || info.State == 6 || info.State == 14))
                {
                    // Reached when obj.State is 12 and either no liability exists for obj.Id or
                    // info.State is 6 or 14. For example, obj.State 12 with an existing liability
                    // and info.State 11 matches none of the branches, and only the quota step
                    // below can run.
                    NMLiabilitysInfo liabilitysInfo = new NMLiabilitysInfo
                    {
                        Id = Guid.NewGuid().ToString(),
                        ProblemId = obj.Id,
                        LiabilityStationCode = obj.LiabilityStationCode,
                        LiabilityStationName = obj.LiabilityStationName,
                        IsReward = false,
                        Amercement = obj.Amercement,
                        State = 20,
                        ProcessUserCode = obj.ProcessUserCode,
                        ProcessUserName = obj.ProcessUserName,
                        ProcessStationCode = obj.ProcessStationCode,
                        ProcessStationName = obj.ProcessStationName,
                        ProcessDate = obj.ProcessDate,
                        IsCenter = false
                    };
                    // A reward record is added only when a liability center code is given. It
                    // credits the center with AwardAmount and sets IsReward and IsCenter to true.
                    if (!string.IsNullOrEmpty(obj.LiabilityCenterCode))
                    {
                        NMLiabilitysInfo reward = new NMLiabilitysInfo
                        {
                            Id = Guid.NewGuid().ToString(),
                            ProblemId = obj.Id,
                            LiabilityStationCode = obj.LiabilityCenterCode,
                            LiabilityStationName = obj.LiabilityCenterName,
                            IsReward = true,
                            Amercement = obj.AwardAmount,
                            State = 20,
                            ProcessUserCode = obj.ProcessUserCode,
                            ProcessUserName = obj.ProcessUserName,
                            ProcessStationCode = obj.ProcessStationCode,
                            ProcessStationName = obj.ProcessStationName,
                            ProcessDate = obj.ProcessDate,
                            IsCenter = true
                        };
                        NMLiabilitysDao.Insert(reward);
                    }
                    // The penalty for the liable station is inserted after the optional reward,
                    // and both start in state 20.
                    NMLiabilitysDao.Insert(liabilitysInfo);

                    //处理问题件状态
                    ProblemReportDao.ProcessReport(obj);

                    //如果存在状态为（20：新建）单位，删除数据
                    if (tempInfo != null)
                    {
                        // The liability found earlier is deleted after the new rows are inserted,
                        // so only the new records remain.
                        NMLiabilitysDao.Delete(tempInfo.Id);
                    }
                }
                else if (obj.State == 6)
                {
                    //处理问题件状态
                    ProblemReportDao.ProcessReport(obj);
                }
                else if (info.State == 14)
                {
                    // State 6 is handled before this branch, so the state-14 path runs only when
                    // obj.State is neither 12 nor 6, or when obj.State is 12 with an existing
                    // liability. ConfirmDate takes the ProcessDate set above.
                    obj.ConfirmDate = obj.ProcessDate;

                    //处理单号状态为（14:终中转站处理完毕）
                    tempInfo.State = (int?)obj.State;
                    // The existing liability takes obj.State. This path needs tempInfo to be
                    // non-null.
                    NMLiabilitysDao.LiabilitysUpdate(tempInfo);

                    //回复表处理
                    NMLiabilityReplyInfo rplyInfo = new NMLiabilityReplyInfo
                    {
                        Id = Guid.NewGuid().ToString(),
                        LiabilityId = tempInfo.Id,
                        ProblemId = tempInfo.ProblemId,
                        State = tempInfo.State,
                        ArbitrageReply = "同意申诉",
                        ArbitrageReplyDate = tempInfo.ConfirmDate,
                        ArbitrageStationCode = AuthManager.AuthUserInfo.StationId,
                        ArbitrageStationName = AuthManager.AuthUserInfo.StationName,
                        ArbitrageUserCode = AuthManager.AuthUserInfo.LoginName,
                        ArbitrageUserName = AuthManager.AuthUserInfo.UserName
                    };
                    //改变问题件状态
                    ProblemReportDao.ProcessConfirmDate(obj);
                    // The reply uses tempInfo.ConfirmDate as read from storage, not the
                    // obj.ConfirmDate set above. The reply's arbitrage fields come from the
                    // current authenticated user.
                    NMLiabilityReplyDao.Insert(rplyInfo);
                }

                // The quota step runs after whichever branch ran, and only for a prior state of 11
                // with a recorded processing user.
                AutomaticBaseInfo baseInfo = new AutomaticBaseInfo();

                if (info.State == 11 && !string.IsNullOrEmpty(info.ProcessUserCode))
                {
                    baseInfo.UserCode = info.ProcessUserCode;
                    baseInfo.ExistingQuota = 0;
                    baseInfo.ReduceQuota = 1;
                    // UpdateExistQuota receives the prior processing user's code with
                    // ExistingQuota 0 and ReduceQuota 1, inside the same transaction.
                    IautomaticBaseDao.UpdateExistQuota(baseInfo);
                }

                session.CommitTransaction();
            }
            catch (Exception ex)
            {
                session.RollBackTransaction();
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        ///  更改自动回复下确定单修改状态
        /// </summary>
        /// <param name="obj">问题件管理实体对象</param>
        public void ModifyState(ProblemReportInfo obj)
        {
            // Passes obj straight to the DAO, with no transaction and no state check.
            ProblemReportDao.ModifyState(obj);
        }

        /// <summary>
        ///  问题件处理方式分页查询
        /// </summary>
        /// <param name="obj">问题件处理方式实体对象</param>
        /// <returns>返回问题件处理方式实体对象</returns>
        public PageData<ProcessTypeInfo> FindPageProcessType(PageCriterion<ProcessTypeCriterion> obj)
        {
            // The processing-type methods below each make one DAO call, without transactions or
            // validation.
            return ProcessTypeDao.FindPage(obj);
        }

        /// <summary>
        ///  问题件处理方式新增
        /// </summary>
        /// <param name="obj">问题件处理方式实体对象</param>
        public void InsertProcessType(ProcessTypeInfo obj)
        {
            ProcessTypeDao.Insert(obj);
        }

        /// <summary>
        ///  问题件处理方式删除
        /// </summary>
        /// <param name="obj">问题件处理方式实体对象</param>
        public void DeleteProcessType(ProcessTypeInfo obj)
        {
            ProcessTypeDao.Delete(obj);
        }

        /// <summary>
        ///  问题件处理方式获取最后一条数据
        /// </summary>
        public ProcessTypeInfo FindLastData()
        {
            return ProcessTypeDao.FindLastData();
        }

        /// <summary>
        ///  问题件处理方式编号判重
        /// </summary>
        /// <param name="obj">问题件处理方式实体对象</param>
        public IList<ProcessTypeInfo> Checked(ProcessTypeInfo obj)
        {
            // Returns the records the DAO matches for obj, which may be an empty list.
            return ProcessTypeDao.Checked(obj);
        }

        #endregion

        #region 问题件导出

        /// <summary>
        ///  问题件查询(分页)响应
        /// </summary>
        /// <param name="obj">问题件实体对象</param>
        /// <returns></returns>
        public ResponseMessage<ExportReporInfo> FindExportProblemReportDataAddress(ProblemReportCriterion obj)
        {
            // Starts a background export and returns at once with the target .xls path, which the
            // client then polls through ReadFileBtyes.
            try
            {
                Logger.Write("问题件文件的命名：" + DateTime.Now);

                ResponseMessage<ExportReporInfo> response = new ResponseMessage<ExportReporInfo>();
                ExportReporInfo exportreportInfo = new ExportReporInfo();

                // Both FileUrl and FileExport must be non-empty. Otherwise the response comes back
                // with no Source and its default RetVal.
                string csv = ConfigurationManager.AppSettings["FileUrl"];
                string xls = ConfigurationManager.AppSettings["FileExport"];

                if (!String.IsNullOrEmpty(csv) && !String.IsNullOrEmpty(xls))
                {
                    DateTime time = DateTime.Now;

                    // Files go into a per-day subfolder of FileUrl, named yyyyMMdd.
                    string filePath = csv + "\\" + time.ToString("yyyyMMdd");

                    //产生临时文件名称
                    string LastName = time.ToString("HHmmss") + time.Millisecond;

                    if (!Directory.Exists(filePath))
                    {
                        Directory.CreateDirectory(filePath);
                    }
                    //产生csv文件的路径
                    string filecsv = filePath + "\\" + LastName + ".csv";
                    //产生xls文件的路径
                    string filexls = filePath + "\\" + LastName + ".xls";

                    //启动线程开始导出
                    WrongExpressExportToXlsThread thread = new WrongExpressExportToXlsThread(xls, filecsv, filexls, obj);
                    // Start returns immediately, so the file may not exist yet when this response
                    // is sent. ReadFileBtyes reports code -1 until it does.
                    thread.Start();

                    // The name is HHmmss followed by the millisecond with no zero padding. For
                    // example, 14:03:07.045 gives 14030745. Two exports in the same millisecond
                    // get the same paths.
                    exportreportInfo.Name = filexls;
                    response.Source = exportreportInfo;
                    // Success here is code 1, unlike the 0 used by the appeal and insert methods.
                    response.RetVal = 1;
                    response.FailMessage = "成功";

                }
                return response;
            }
            catch (Exception ex)
            {
                Logger.Write(ex);
                throw;
            }
            finally
            {
                // GC.Collect runs on every call, whether it returns or throws.
                GC.Collect();
            }
        }

        /// <summary>
        /// 读取文件内容
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="offset">偏移量</param>
        /// <param name="type">请求类型</param>
        /// <returns></returns>
        public ResponseMessage<ExportReporInfo> ReadFileBtyes(string fileName, long offset, DownType type)
        {
            // The heartbeat defaults to 60 seconds. A HeartBeatSeconds value that parses as an
            // integer replaces it.
            int defaultTime = 60 * 1;
            int time;
            string heartBeatSecond = ConfigurationManager.AppSettings["HeartBeatSeconds"];
            if (!String.IsNullOrEmpty(heartBeatSecond) && int.TryParse(heartBeatSecond, out time))
            {
                defaultTime = time;
            }

            ResponseMessage<ExportReporInfo> response = new ResponseMessage<ExportReporInfo>();
            ExportReporInfo reporInfo = new ExportReporInfo();

            //如果文件名为空、不在导出目录下或文件不存在则返回客户端
            if (!IsInExportFolder(fileName) || !File.Exists(fileName))
            {
                // Code -1 means the path is empty, outside FileUrl or not yet created. The message
                // depends on the request type.
                reporInfo.Heartbeat = defaultTime;
                reporInfo.TypeMode = type;
                response.Source = reporInfo;
                response.RetVal = -1;
                switch (type)
                {
                    case DownType.Download:
                        response.FailMessage = "文件下载失败，文件不存在！";
                        break;
                    case DownType.Default:
                        response.FailMessage = "文件下载心跳异常,文件不存在！";
                        break;
                    default:
                        response.FailMessage = "请求参数不正确！";
                        break;
                }

                return response;
            }

            // If ReadFilePart is empty, the response comes back with nothing filled in.
            string part = ConfigurationManager.AppSettings["ReadFilePart"];
            if (!String.IsNullOrEmpty(part))
            {
                switch (type)
                {
                    case DownType.Default://默认请求类型，只检测
                        // The Default type is only a probe. It returns the current file length
                        // with empty data, so the client can watch the export grow.
                        reporInfo.Heartbeat = defaultTime;
                        reporInfo.TotalLength = new System.IO.FileInfo(fileName).Length;
                        reporInfo.Length = 0;
                        reporInfo.Data = new byte[0];
                        reporInfo.TypeMode = type;
                        response.Source = reporInfo;
                        response.RetVal = 1;
                        response.FailMessage = "成功";
                        return response;
                    case DownType.Download:

                        // ReadFilePart is a size in kilobytes. For example, "512" gives a
                        // 524,288-byte buffer. A non-numeric value throws here, outside the try.
                        int readPart = Convert.ToInt32(part);
                        byte[] fileBuffer = new byte[readPart * 1024];
                        using (FileStream fs = File.OpenRead(fileName))
                        {
                            try
                            {
                                // An offset at or past the end makes Read return 0, which the
                                // client can use to detect completion.
                                fs.Seek(offset, SeekOrigin.Begin);

                                // Read may fill less than the buffer. Data is always the whole
                                // buffer, so the client must use Length to know how many bytes are
                                // valid.
                                int length = fs.Read(fileBuffer, 0, fileBuffer.Length);
                                fs.Flush();
                                fs.Close();
                                reporInfo.Heartbeat = defaultTime;
                                reporInfo.Data = fileBuffer;
                                // TotalLength is read again after the chunk, so it reflects the
                                // file size at that moment.
                                reporInfo.TotalLength = new FileInfo(fileName).Length;
                                reporInfo.Length = length;
                                reporInfo.Name = fileName;
                                reporInfo.TypeMode = type;
                                response.Source = reporInfo;
                                response.RetVal = 1;
                                response.FailMessage = "成功";
                                return response;
                            }
                            catch (Exception ex)
                            {
                                // A seek or read failure returns code -2 with the exception
                                // message instead of throwing.
                                Logger.Write(ex);
                                reporInfo.Heartbeat = defaultTime;
                                reporInfo.TypeMode = type;
                                response.Source = reporInfo;
                                response.RetVal = -2;
                                response.FailMessage = ex.Message;
                                return response;
                            }
                            finally
                            {
                                GC.Collect();
                            }
                        }

                    // Any other DownType returns code -3.
                    default:
                        reporInfo.Heartbeat = defaultTime;
                        reporInfo.TypeMode = type;
                        response.Source = reporInfo;
                        response.RetVal = -3;
                        response.FailMessage = "请求参数不正确！";
                        return response;
                }
            }

            return response;
        }

        /// <summary>
        /// 判断文件是否位于导出目录下
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <returns></returns>
        private static bool IsInExportFolder(string fileName)
        {
            // A null or empty name is rejected before any path work.
            if (String.IsNullOrEmpty(fileName))
            {
                return false;
            }

            try
            {
                string baseFolder = ConfigurationManager.AppSettings["FileUrl"];
                // With FileUrl unset, the root is the process's current directory.
                string root = Path.GetFullPath(String.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
                // A trailing separator is added so that a sibling folder sharing the same prefix,
                // such as Export2 next to Export, does not pass the prefix test.
                if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    root += Path.DirectorySeparatorChar;
                }

                // GetFullPath resolves ".." segments, so a name that climbs out of the root fails
                // the check. The comparison ignores case.
                string fullPath = Path.GetFullPath(fileName);
                return fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                // Any exception from path resolution, such as from invalid characters, counts as
                // outside the folder.
                return false;
            }
        }

        #endregion


        #region 转单接口

        /// <summary>
        /// 转单查询
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns></returns>
        public PageData<ProblemReportInfo> FindTurnSingle(PageCriterion<ProblemReportCriterion> criterion)
        {
            // Returns the DAO's page unchanged.
            return ProblemReportDao.FindTurnSingle(criterion);
        }

        /// <summary>
        /// 更改流转记录表和基础配置
        /// </summary>
        /// <param name="problemList">处理问题件集合</param>
        /// <param name="referlist">插入流转表集合</param>
        /// <param name="baselist">更改config表集合</param>
        public void UpdateReferList(IList<ProblemReportInfo> problemList, IList<TransferRecordInfo> referlist, IList<AutomaticBaseInfo> baselist)
        {
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                // referlist is paired with problemList by index, so it must have at least as many
                // entries as problemList.
                for (int i = 0; i < problemList.Count; i++)
                {

                    TransferRecordDao.Insert(referlist[i]);
                    ProblemReportDao.UpdateSinge(problemList[i]);

                }
                // baselist is applied independently of the other two lists, in the same
                // transaction.
                for (int j = 0; j < baselist.Count; j++)
                {
                    // Logs the date on each quota update.
                    Logger.Write(string.Format("更改基础配置当前时间=========:{0}", DateTime.Now.ToString("yyyy-MM-dd")));
                    IautomaticBaseDao.UpdateExistQuota(baselist[j]);
                }

                session.CommitTransaction();
            }
            catch (Exception ex)
            {
                session.RollBackTransaction();
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 转单导出
        /// </summary>
        /// <param name="obj">问题件实体</param>
        /// <returns></returns>
        public IList<ProblemReportInfo> ExportTurnPage(ProblemReportCriterion obj)
        {
            // Returns the DAO's full export list, without paging.
            return ProblemReportDao.ExportTurnPage(obj);
        }

        /// <summary>
        /// 批量驳回
        /// </summary>
        /// <param name="reportInfos">问题件对象数组</param>
        public void BatchReject(IList<ProblemReportInfo> reportInfos)
        {
            // All rejections share one transaction, so a failure on any item rolls back every
            // item.
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                for (int i = 0; i < reportInfos.Count; i++)
                {
                    // Each report's liability is looked up by the report's Id, and a record must
                    // exist for every report.
                    NMLiabilitysInfo info = NMLiabilitysDao.GetById(reportInfos[i].Id);
                    info.State = 6;
                    info.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
                    info.ProcessStationName = AuthManager.AuthUserInfo.StationName;
                    info.ProcessUserName = AuthManager.AuthUserInfo.UserName;
                    info.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
                    info.LiabilityDescription = "客户投诉件中转站驳回处理";
                    // The time is taken separately for each item, so items in one batch can carry
                    // slightly different times.
                    info.LastReplyDate = DateTime.Now;

                    // The report is set to state 6, its amounts are set to null and its liability
                    // and center codes are emptied, so ProcessReport writes them as cleared.
                    reportInfos[i].State = 6;
                    reportInfos[i].ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
                    reportInfos[i].ProcessUserName = AuthManager.AuthUserInfo.UserName;
                    reportInfos[i].ProcessStationCode = AuthManager.AuthUserInfo.StationId;
                    reportInfos[i].ProcessStationName = AuthManager.AuthUserInfo.StationName;
                    // The report's ConfirmDate equals the liability's LastReplyDate.
                    reportInfos[i].ConfirmDate = info.LastReplyDate;
                    reportInfos[i].Amercement = null;
                    reportInfos[i].AwardAmount = null;
                    reportInfos[i].LiabilityCenterCode = string.Empty;
                    reportInfos[i].LiabilityCenterName = string.Empty;
                    reportInfos[i].LiabilityStationCode = string.Empty;
                    reportInfos[i].LiabilityStationName = string.Empty;

                    // The report is updated before the liability on each iteration.
                    ProblemReportDao.ProcessReport(reportInfos[i]);
                    NMLiabilitysDao.LiabilitysUpdate(info);
                }

                session.CommitTransaction();
            }
            catch (Exception ex)
            {
                session.RollBackTransaction();
                ExceptionHelper.HandleException(ex);
            }
        }

        #endregion

        #region 申诉处理

        /// <summary>
        /// 申诉处理
        /// </summary>
        /// <param name="info">责任单位</param>
        /// <param name="state">变更之前状态</param>
        public void AppealProcess(NMLiabilitysInfo info, int? state)
        {
            // A stale state returns silently with no writes, unlike the string-based methods,
            // which report code 2.
            int? temp = NMLiabilitysDao.GetById(info.Id).State;
            if (temp != state)
            {
                return;
            }
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();

            try
            {
                info.LastReplyDate = DateTime.Now;

                // The reply already stored for this liability is updated in place, so one must
                // exist.
                NMLiabilityReplyInfo replyInfo = NMLiabilityReplyDao.FindByLiabilityId(info.Id);

                replyInfo.ArbitrageStationCode = AuthManager.AuthUserInfo.StationId;
                replyInfo.ArbitrageStationName = AuthManager.AuthUserInfo.StationName;
                replyInfo.ArbitrageUserCode = AuthManager.AuthUserInfo.LoginName;
                replyInfo.ArbitrageUserName = AuthManager.AuthUserInfo.UserName;
                replyInfo.ArbitrageReplyDate = info.LastReplyDate;
                replyInfo.ArbitrageReply = info.ArbitrageReply;
                // The reply and the problem report both take info.State, which is the caller's new
                // state. The state parameter serves only for the check above.
                replyInfo.State = info.State;

                ProblemReportInfo problemInfo = new ProblemReportInfo
                {
                    Id = info.ProblemId,
                    State = info.State,
                    ConfirmDate = info.LastReplyDate
                };

                // The reply, the liability and the report update commit together.
                NMLiabilityReplyDao.Update(replyInfo);
                NMLiabilitysDao.LiabilitysUpdate(info);
                ProblemReportDao.UpdateState(problemInfo);

                session.CommitTransaction();
            }
            catch (Exception ex)
            {
                session.RollBackTransaction();
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 查询申诉情况
        /// </summary>
        /// <param name="liabilityId">责任单位Id</param>
        /// <param name="problemId">问诉件Id</param>
        /// <returns></returns>
        public NMRequestInfo SelectAppealInfo(string liabilityId, string problemId)
        {
            // UrlTest is prepended as it stands, so it must end in a form that joins directly with
            // the stored address.
            string urlTest = ConfigurationManager.AppSettings["UrlTest"];
            NMRequestInfo requestInfo = new NMRequestInfo();

            //申诉主表
            if (liabilityId != null)
            {
                // liabilityId takes precedence. problemId is used only when liabilityId is null,
                // so an empty string still searches by liability.
                requestInfo.NMLiabilityReplyInfo = NMLiabilityReplyDao.FindByLiabilityId(liabilityId);
            }
            else
            {
                requestInfo.NMLiabilityReplyInfo = NMLiabilityReplyDao.FindByProblemId(problemId);

            }

            //申诉图片表
            if (requestInfo.NMLiabilityReplyInfo != null)
            {
                // Pictures are loaded by the reply's Id.
                requestInfo.ListReplyPicInfo = NMLiabilityReplyPicDao.FindByLiabilityReplyId(requestInfo.NMLiabilityReplyInfo.Id);
                if (requestInfo.ListReplyPicInfo != null && requestInfo.ListReplyPicInfo.Count > 0)
                {
                    foreach (NMLiabilityReplyPicInfo piInfo in requestInfo.ListReplyPicInfo)
                    {
                        //任务单证明图片
                        if (piInfo.PictureAddress.Contains("overTask_"))
                        {
                            // Addresses containing "overTask_" get the UrlTest prefix. All others
                            // are resolved by CommonClass.GetImageUrl.
                            piInfo.PictureAddress = urlTest + piInfo.PictureAddress;
                        }
                        else //申诉图片
                        {
                            // Addresses are replaced in place on the loaded objects, so the
                            // returned list holds full URLs rather than stored paths.
                            piInfo.PictureAddress = CommonClass.GetImageUrl(piInfo.PictureAddress);
                        }

                    }
                }

            }
            // When no reply is found, both the reply and the picture list in the result stay null.
            return requestInfo;
        }

        #endregion
    }
}

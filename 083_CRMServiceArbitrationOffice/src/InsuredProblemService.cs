/*
 * Handles insured-claim problem items: creating and editing applications, station handling, first
 * review, sending back, and paged, detail and waybill lookups. Most public methods take a JSON
 * string and deserialize it. They check required parts and compare the stored State with the State
 * the caller last saw. Inside one IDalSession transaction they write uploaded picture bytes into
 * month folders under a configured root, insert or update rows through the DAO properties, and add
 * history report or history process rows. Results go back as indented JSON built by
 * SetResponseBaseString or SetResponseMessageString. The constructor must have created every DAO
 * first, because no method checks them for null.
 */
using System;
using System.Collections.Generic;

using System.IO;
using System.Security.Cryptography;

using IBatisNet.Common;

using Newtonsoft.Json;

using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using CRM.Service.ArbitrationOffice.Dao;
using CRM.Service.ArbitrationOffice.IDao;
using System.Configuration;
using C5.CRM.Service.Common;
using System.Web;
using System.Linq;
using C5.CRM.Service.Contract.Model;
using InsuredApplyInfo = CRM.Service.ArbitrationOffice.Contract.InsuredApplyInfo;
using C5.CRM.Service.InformationSearch;

namespace CRM.Service.ArbitrationOffice
{
    /// <summary>
    /// 问题件录入、审批服务
    /// </summary>
    public partial class InsuredProblemService : IInsuredProblemService
    {
        #region 属性

        /// <summary>
        /// 声明问题件-保价理赔申请Dao
        /// </summary>
        private IProblemInsuredApplyDao problemInsuredApplyDao;

        /// <summary>
        /// The constructor assigns this wrapper, and every method except GetImageUrl,
        /// EncryptMd5Utf8 and GetPictureFilePath reads it; the other DAO properties below follow
        /// the same field-plus-accessor pattern.
        /// </summary>
        protected IProblemInsuredApplyDao ProblemInsuredApplyDao
        {
            get { return problemInsuredApplyDao; }
            set { problemInsuredApplyDao = value; }
        }

        /// <summary> 
        /// 问题件-保价理赔图片Dao
        /// </summary>
        private IProblemInsuredPictureDao problemInsuredPictureDao;

        /// <summary>
        /// Used to insert picture rows in every write path that takes uploads, to mark earlier
        /// pictures in InsuredProblemUpdate and InsuredProblemHandleExamine, and to list pictures
        /// for the detail view.
        /// </summary>
        protected IProblemInsuredPictureDao ProblemInsuredPictureDao
        {
            get { return problemInsuredPictureDao; }
            set { problemInsuredPictureDao = value; }
        }

        /// <summary>
        /// 历史报告Dao
        /// </summary>
        private IHistoryReportDao historyReportDao;

        /// <summary>
        /// Written by InsuredProblemInsert, InsuredProblemUpdate and InsuredExamineUpdate, and read
        /// back as the report list in FindInsuredProblemDetailInfo.
        /// </summary>
        protected IHistoryReportDao HistoryReportDao
        {
            get { return historyReportDao; }
            set { historyReportDao = value; }
        }

        /// <summary>
        /// 历史处理Dao
        /// </summary>
        private IHistoryProcessDao historyProcessDao;

        /// <summary>
        /// Written by the handle, trial and reject methods with ProcessGroup forced to "网点审核"; the
        /// detail view splits what it reads by ProcessGroup.
        /// </summary>
        protected IHistoryProcessDao HistoryProcessDao
        {
            get { return historyProcessDao; }
            set { historyProcessDao = value; }
        }

        /// <summary>
        /// 问题件申请
        /// </summary>
        private IProblemApplyDao problemApplyDao;

        /// <summary>
        /// Used only by InsuredProblemInsert, to refuse a waybill that already has a non-revoked
        /// general problem application.
        /// </summary>
        protected IProblemApplyDao ProblemApplyDao
        {
            get { return problemApplyDao; }
            set { problemApplyDao = value; }
        }

        /// <summary>
        /// 责任判定
        /// </summary>
        private ILiabilitysDao liabilitysDao;

        /// <summary>
        /// Read only by FindInsuredProblemDetailInfo, to attach liability (punishment) records to
        /// the detail response.
        /// </summary>
        protected ILiabilitysDao LiabilitysDao
        {
            get { return liabilitysDao; }
            set { liabilitysDao = value; }
        }

        /// <summary>
        /// 模仿
        /// </summary>
        private bool isImpersonated = false;

        /// <summary>
        /// Each new instance starts at false; it becomes true only when
        /// ValidUserHelper.ImpersonateValidUser reports success in the constructor.
        /// </summary>
        private bool IsImpersonated
        {
            get { return isImpersonated; }
            set { isImpersonated = value; }
        }
        #endregion

        /// <summary>
        /// 实例化问题件-保价理赔申请Dao对象
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public InsuredProblemService()
        {
            // The "Valid" setting must hold at least three comma-separated values, since the first
            // three are passed by index; a missing setting or fewer pieces throws here and the
            // service cannot be created.
            string[] valids = ConfigurationManager.AppSettings["Valid"].Split(',');
            // The flag is always false on a new instance, so every construction tries to
            // impersonate once; a false result does not stop the DAOs from being created.
            if (!IsImpersonated && ValidUserHelper.ImpersonateValidUser(valids[0], valids[1], valids[2]))
            {
                IsImpersonated = true;
            }
            // Each DAO is created by the shared factory, which maps the interface to its concrete
            // type; all six must be set before any public method runs.
            ProblemInsuredApplyDao = DaoObjectFactory.Instance.CreateDao<IProblemInsuredApplyDao, ProblemInsuredApplyDao>();
            ProblemInsuredPictureDao = DaoObjectFactory.Instance.CreateDao<IProblemInsuredPictureDao, ProblemInsuredPictureDao>();
            HistoryReportDao = DaoObjectFactory.Instance.CreateDao<IHistoryReportDao, HistoryReportDao>();
            HistoryProcessDao = DaoObjectFactory.Instance.CreateDao<IHistoryProcessDao, HistoryProcessDao>();
            ProblemApplyDao = DaoObjectFactory.Instance.CreateDao<IProblemApplyDao, ProblemApplyDao>();
            LiabilitysDao = DaoObjectFactory.Instance.CreateDao<ILiabilitysDao, LiabilitysDao>();
        }


        /// <summary>
        /// 保价理赔申请新增，提交、暂存
        /// </summary>
        /// <param name="request">输入参数</param>
        /// <returns>json对象</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string InsuredProblemInsert(string request)
        {
            // A JSON text of null deserializes to a null requestInfo, which the check below turns
            // into InParaError.
            ProblemAReportRequestInfo requestInfo = JsonConvert.DeserializeObject<ProblemAReportRequestInfo>(request);
            // All four parts are needed because the apply row, the picture row template and the
            // picture bytes are used below without further null checks.
            if (requestInfo == null || requestInfo.InsuredApplyInfo == null || requestInfo.InsuredPictureInfo == null ||
                requestInfo.PictureDataInfos == null)
                return SetResponseBaseString(RetvalState.InParaError);
            // The picture row template is reused for every uploaded file; only its Id, address and
            // size change in each pass of the loop.
            InsuredApplyInfo insuredApplyInfo = requestInfo.InsuredApplyInfo;
            InsuredPictureInfo insuredPictureInfo = requestInfo.InsuredPictureInfo;
            var problemAReportResponseInfo = new ProblemAReportResponseInfo();
            //验证运单号是不是已申请处理中
            IList<InsuredApplyInfo> listInfo = ProblemInsuredApplyDao.GetByWaybillNoNotRevoke(insuredApplyInfo.WaybillNo);
            if (listInfo != null && listInfo.Count > 0)
                return SetResponseBaseString(RetvalState.WaybillNoExist, insuredApplyInfo.WaybillNo);
            //验证运单是不是已申请处理中(问题件申请)
            IList<ProblemApplyInfo> list = ProblemApplyDao.GetByWaybillNoNotRevoke(insuredApplyInfo.WaybillNo);
            if (list != null && list.Count > 0)
                return SetResponseBaseString(RetvalState.IsHave, insuredApplyInfo.WaybillNo);
            // One Random serves all file names in this call, which keeps successive values from
            // repeating a seed.
            var rd = new Random();
            //系统当前日期
            DateTime nowDate = DateTime.Now;
            // The same version number derived from the current time is stamped on the application
            // and on every picture row, which ties them to one submission.
            long versionNo = GzipServiceHelper.ConvertDateTimeInt(nowDate);
            // datePath is a month folder name ending in a backslash and becomes the prefix of the
            // stored picture address; dayPath is the two-digit day, so the 7th gives "07".
            string datePath = nowDate.ToString("yyyy-MM") + "\\";
            string dayPath = nowDate.ToString("dd");
            // If this setting is empty, no folder is prepared and the picture loop below is
            // skipped, while the rows are still saved.
            string imgPath = ConfigurationManager.AppSettings["InsuredProblemImgPath"];

            // A new application starts with no failed uploads and upload status 0, and it is not
            // complete or deleted; its pictures are marked as courier (non-insured) pictures.
            insuredApplyInfo.FailCount = 0;
            insuredApplyInfo.UploadStatus = 0;
            insuredPictureInfo.IsInsured = insuredApplyInfo.IsComplete = insuredApplyInfo.DeleteTag = insuredPictureInfo.IsComplete = false;
            // One chained assignment gives the report date, apply date and picture create time the
            // same instant; HistoryReportInfo is not in the null check above.
            requestInfo.HistoryReportInfo.ReportDate = insuredApplyInfo.ApplyDate = insuredPictureInfo.CreateTime = nowDate;
            insuredPictureInfo.VersionNo = insuredApplyInfo.VersionNo = versionNo;
            string dateSourceFilePath = null;
            // The month folder is created on first use, so the first upload of a month creates it.
            if (!string.IsNullOrEmpty(imgPath))
            {
                dateSourceFilePath = imgPath + datePath;
                if (!Directory.Exists(dateSourceFilePath))
                {
                    Directory.CreateDirectory(dateSourceFilePath);
                }
            }
            // The application passes through EntityConvert.ConverEntity before the trace lookup
            // may overwrite its end and take fields.
            EntityConvert.ConverEntity(insuredApplyInfo);

            // Any non-empty value of IsConverApplyTime turns on the trace lookup, whatever the
            // text says.
            if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["IsConverApplyTime"]))
            {
                // FindJgTrace returns trace lists keyed by a string; each list is treated as
                // time-ordered, with its last entry taken as the latest event.
                Dictionary<string, IList<JgServiceTraceResponceInfo>> traceDic = new JgServiceTrace().FindJgTrace(insuredApplyInfo.WaybillNo, "");
                if (traceDic != null)
                {
                    foreach (var td in traceDic)
                    {
                        // End time and end station come from the last entry of each list, so with
                        // several keys the last key in the loop wins.
                        insuredApplyInfo.EndTime=td.Value[td.Value.Count - 1].OpTime;
                        insuredApplyInfo.EndStationCode = td.Value[td.Value.Count - 1].OpOrgCode;
                        insuredApplyInfo.EndStationName = td.Value[td.Value.Count - 1].OpOrgName;
                        if (td.Value != null)
                        {
                            // The scan keeps overwriting, so TakeDate ends up as the OpTime of the
                            // last entry with OpCode "ACP" and a non-empty OrderInfo other than
                            // "承运信息".
                            foreach (JgServiceTraceResponceInfo item in td.Value)
                            {
                                if (!string.IsNullOrEmpty(item.OrderInfo) && item.OrderInfo != "承运信息" && item.OpCode == "ACP")
                                {
                                    insuredApplyInfo.TakeDate = item.OpTime;
                                }
                            }
                        }
                    }
                }
            }
            // ToString of a null value gives an empty string, so a missing take date falls back to
            // the sender's date.
            if (string.IsNullOrEmpty(insuredApplyInfo.TakeDate.ToString()))
            {
                insuredApplyInfo.TakeDate = insuredApplyInfo.SendDate;
            }
            // Convert.ToDateTime turns a null into DateTime.MinValue. As an example, an apply time
            // of day 3 at 10:30 and a take time of day 1 at 08:15 give 2 days 2 hours 15 minutes,
            // stored as "2日2时15分".
            var time = Convert.ToDateTime(insuredApplyInfo.ApplyDate) - Convert.ToDateTime(insuredApplyInfo.TakeDate);
            insuredApplyInfo.TimeDifference = time.Days + "日" + time.Hours + "时" + time.Minutes + "分";
            //开启事物
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                //保存图片数据
                if (requestInfo.PictureDataInfos != null && requestInfo.PictureDataInfos.Count > 0 && !string.IsNullOrEmpty(dateSourceFilePath))
                {
                    // Each file gets its own picture row, cloned by reusing the template with a
                    // fresh Guid Id.
                    foreach (var pictureItem in requestInfo.PictureDataInfos)
                    {
                        // The name joins the station code, the day, the current millisecond, a
                        // random number from 10000 to 999999999 and the original extension;
                        // station "S01", day "07", millisecond 45 and random 123456 with ".jpg"
                        // give "S010745123456.jpg".
                        string fileName = insuredPictureInfo.CreateStationCode + dayPath + DateTime.Now.Millisecond + rd.Next(10000, 1000000000) +
                                          Path.GetExtension(pictureItem.FileName);
                        // GetPictureFilePath throws if the name would lead outside the month
                        // folder, and that throw reaches the rollback below; FileMode.Create
                        // overwrites a file of the same name.
                        var fs = new FileStream(GetPictureFilePath(dateSourceFilePath, fileName), FileMode.Create);
                        fs.Write(pictureItem.Data, 0, pictureItem.Data.Length);
                        fs.Close();
                        insuredPictureInfo.Id = Guid.NewGuid().ToString();
                        // The stored address is relative, month folder plus name, without the
                        // configured root; the detail view rebuilds a URL from it.
                        insuredPictureInfo.PictureAddress = datePath + fileName;
                        // The size is the byte count of the uploaded data.
                        insuredPictureInfo.PictureSize = Convert.ToDecimal(pictureItem.Data.Length);
                        ProblemInsuredPictureDao.Insert(insuredPictureInfo);
                    }
                }
                //保存基本信息
                ProblemInsuredApplyDao.Insert(insuredApplyInfo);

                // The caller's history report is inserted after the application, in the same
                // transaction.
                HistoryReportDao.InsertHistoryReportInfo(requestInfo.HistoryReportInfo);
                // Rollback covers only database work; picture files already written to disk stay
                // where they are.
                session.CommitTransaction();
            }
            catch
            {
                //回滚事物
                session.RollBackTransaction();
                // After rollback the exception is rethrown, so the caller gets an exception
                // instead of a JSON error response.
                throw;
            }
            // Success carries an empty response object; the caller learns no new ids from it.
            return SetResponseMessageString(RetvalState.Success, problemAReportResponseInfo);
        }



        /// <summary>
        /// 保价理赔申请编辑，提交、暂存
        /// </summary>
        /// <param name="request">输入参数</param>
        /// <returns>json对象</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string InsuredProblemUpdate(string request)
        {
            // The edit request must also carry OleProblemApplyInfo, the state the client saw when
            // it opened the record.
            ProblemUpdateAReportRequestInfo requestInfo = JsonConvert.DeserializeObject<ProblemUpdateAReportRequestInfo>(request);
            if (requestInfo == null || requestInfo.InsuredApplyInfo == null || requestInfo.InsuredPictureInfo == null ||
                requestInfo.OleProblemApplyInfo == null)
                return SetResponseBaseString(RetvalState.InParaError);
            InsuredApplyInfo insuredApplyInfo = requestInfo.InsuredApplyInfo;
            InsuredPictureInfo insuredPictureInfo = requestInfo.InsuredPictureInfo;
            var problemUpdateAReportResponseInfo = new ProblemUpdateAReportResponseInfo();
            // The stored row is loaded by the id in the request; an unknown id gives DataNull.
            InsuredApplyInfo getEditInsuredApply = ProblemInsuredApplyDao.GetById(insuredApplyInfo);
            if (getEditInsuredApply == null)
                return SetResponseBaseString(RetvalState.DataNull);
            // If another action has changed the stored State since the client loaded it, the edit
            // is refused; for example, if the client saw 1 and the stored state is now 2, the
            // method returns NoPermissions and writes nothing.
            if (getEditInsuredApply.State != requestInfo.OleProblemApplyInfo.State)
                return SetResponseBaseString(RetvalState.NoPermissions);
            //系统当前日期
            DateTime nowDate = DateTime.Now;
            // A new version number and apply date are set on every edit, so the edited application
            // gets a fresh timestamp.
            long versionNo = GzipServiceHelper.ConvertDateTimeInt(nowDate);
            string datePath = nowDate.ToString("yyyy-MM") + "\\";
            string dayPath = nowDate.ToString("dd");
            string imgPath = ConfigurationManager.AppSettings["InsuredProblemImgPath"];
            requestInfo.HistoryReportInfo.ReportDate = insuredApplyInfo.ApplyDate = insuredPictureInfo.CreateTime = nowDate;
            insuredApplyInfo.VersionNo = insuredPictureInfo.VersionNo = versionNo;
            // Same month-folder rule as insert: an empty root setting skips picture replacement.
            string savefile = null;
            if (!string.IsNullOrEmpty(imgPath))
            {
                savefile = imgPath + datePath;
                if (!Directory.Exists(savefile))
                {
                    Directory.CreateDirectory(savefile);
                }
            }
            //开启事物
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                // The Random is created inside the try, but it is used the same way as in insert.
                var rd = new Random();
                //修改图片数据
                if (requestInfo.PictureDataInfos != null && requestInfo.PictureDataInfos.Count > 0 && !string.IsNullOrEmpty(savefile))
                {
                    // The template passed to UpdateByInsuredApplyId carries DeleteTag "X", this
                    // application id, the new version and IsInsured false. It runs before the new
                    // rows are inserted, so the inserted rows are not part of that update.
                    var insuredPicture = new InsuredPictureInfo
                    {
                        DeleteTag = "X",
                        InsuredApplyId = insuredApplyInfo.Id,
                        VersionNo = versionNo,
                        IsInsured = false
                    };
                    ProblemInsuredPictureDao.UpdateByInsuredApplyId(insuredPicture);
                    // The insert loop is the same as in InsuredProblemInsert, so the same naming,
                    // path check and relative address rules apply.
                    foreach (var pictureItem in requestInfo.PictureDataInfos)
                    {
                        string fileName = insuredPictureInfo.CreateStationCode + dayPath + DateTime.Now.Millisecond + rd.Next(10000, 1000000000) +
                                          Path.GetExtension(pictureItem.FileName);
                        var fs = new FileStream(GetPictureFilePath(savefile, fileName), FileMode.Create);
                        fs.Write(pictureItem.Data, 0, pictureItem.Data.Length);
                        fs.Close();
                        insuredPictureInfo.Id = Guid.NewGuid().ToString();
                        insuredPictureInfo.PictureAddress = datePath + fileName;
                        insuredPictureInfo.PictureSize = Convert.ToDecimal(pictureItem.Data.Length);
                        ProblemInsuredPictureDao.Insert(insuredPictureInfo);
                    }
                }
                //保存历史记录
                HistoryReportDao.InsertHistoryReportInfo(requestInfo.HistoryReportInfo);
                //修改基本信息
                ProblemInsuredApplyDao.Update(insuredApplyInfo);
                // The history report and the application update are committed together with the
                // picture changes.
                session.CommitTransaction();
            }
            catch
            {
                // Only database work is undone; the rethrow sends the exception on to the caller.
                session.RollBackTransaction();
                throw;
            }
            // As with insert, success returns an empty response object.
            return SetResponseMessageString(RetvalState.Success, problemUpdateAReportResponseInfo);

        }

        /// <summary>
        /// 列表信息
        /// </summary>
        /// <param name="request">输入参数</param>
        /// <returns>json对象</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string InsuredProblemStationFindPage(string request)
        {
            // The paged criterion is passed as-is to FindPage, with no null check on the
            // deserialized value.
            PageCriterion<InsuredApplyCriterion> requestInfo = JsonConvert.DeserializeObject<PageCriterion<InsuredApplyCriterion>>(request);
            // The page result is serialized with nulls omitted, then gzip-compressed by
            // GzipServiceHelper before it is returned as a string.
            return GzipServiceHelper.CompressString(JsonConvert.SerializeObject(ProblemInsuredApplyDao.FindPage(requestInfo), Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
        }

        /// <summary>
        /// 责任判定列表信息
        /// </summary>
        /// <param name="request">输入参数</param>
        /// <returns>json对象</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string InsuredProblemLiabilityFindPage(string request)
        {
            // Same query as InsuredProblemStationFindPage; the two lists can differ only through
            // the criterion the caller sends.
            PageCriterion<InsuredApplyCriterion> requestInfo = JsonConvert.DeserializeObject<PageCriterion<InsuredApplyCriterion>>(request);
            // Serialized and compressed in the same way as the station list.
            return GzipServiceHelper.CompressString(JsonConvert.SerializeObject(ProblemInsuredApplyDao.FindPage(requestInfo), Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
        }

        /// <summary>
        /// 获取拼接图片访问路径
        /// </summary>
        /// <param name="id">子项主键Id</param>
        /// <returns>真实图片访问Url</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetImageUrl(string id)
        {
            // The id is appended unencoded. keyCode is the Base64 MD5 of a fixed prefix followed
            // by today's date as yyyyMMdd, so it changes once a day. It is URL-encoded because
            // Base64 can contain '+', '/' and '='.
            return ConfigurationManager.AppSettings.Get("GalaxisImgInterfaceAddress") + "image.ashx?" + "imgKey=" + id +
                   "&keyCode=" +
                   HttpUtility.UrlEncode(EncryptMd5Utf8(string.Format("norrarel12345678{0:yyyyMMdd}", DateTime.Now)));
        }


        /// <summary>
        /// UTF8编码后MD5加密，返回Base64字符串
        /// </summary>
        /// <param name="input">待加密字符串</param>
        /// <returns>Base64格式的MD5值</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string EncryptMd5Utf8(string input)
        {
            // MD5 yields 16 bytes, which Base64 turns into a 24-character string ending in "==".
            var md5 = new MD5CryptoServiceProvider();
            // The input is taken as UTF-8 bytes, so non-ASCII text hashes by its UTF-8 form.
            byte[] data = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(input));
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// 拼接图片保存路径，并确认其位于图片目录之内
        /// </summary>
        /// <param name="folder">图片目录</param>
        /// <param name="fileName">图片文件名</param>
        /// <returns>图片保存路径</returns>
        private static string GetPictureFilePath(string folder, string fileName)
        {
            // The folder is normalized and given a trailing separator so that a sibling folder
            // such as "img2" cannot pass a prefix test meant for "img".
            string folderFullPath = Path.GetFullPath(folder);
            if (!folderFullPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                folderFullPath += Path.DirectorySeparatorChar;
            }
            // GetFullPath resolves ".." segments and rooted names, so the check below sees where
            // the file would really land.
            string fileFullPath = Path.GetFullPath(folder + fileName);
            // For example, folder "D:\img\m\" with name "..\x.jpg" resolves to "D:\img\x.jpg",
            // which lacks the prefix and throws. The length test rejects an empty name that would
            // point at the folder itself. The comparison ignores case.
            if (!fileFullPath.StartsWith(folderFullPath, StringComparison.OrdinalIgnoreCase) || fileFullPath.Length == folderFullPath.Length)
            {
                throw new ArgumentException("Invalid picture file name.");
            }
            // The returned path is the plain joined string, not the normalized one; the check
            // above has already confirmed where it points.
            return folder + fileName;
        }


        /// <summary>
        /// 获取保价理赔申请详细
        /// </summary>
        /// <param name="request">请求参数</param>
        /// <returns>json对象</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string FindInsuredProblemDetailInfo(string request)
        {
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            sw.Start();
            // The request is a bare application object, and only its Id is needed; a missing Id
            // returns InParaError before any query.
            InsuredApplyInfo insuredApplyInfo = JsonConvert.DeserializeObject<InsuredApplyInfo>(request);
            var insuredApplyResponseInfo = new InsuredApplyResponseInfo();
            if (insuredApplyInfo == null || string.IsNullOrEmpty(insuredApplyInfo.Id))
                return SetResponseBaseString(RetvalState.InParaError);
            //查询图片
            IList<InsuredPictureInfo> listImage = ProblemInsuredPictureDao.Find(new InsuredPictureCriterion { InsuredApplyId = insuredApplyInfo.Id });
            if (listImage != null && listImage.Count > 0)
            {
                // PhotoBasisUrl is the URL prefix for addresses that contain "http";
                // InsuredProblemImgPathUrl is inserted after it only for insured pictures.
                var baseUrl = ConfigurationManager.AppSettings["PhotoBasisUrl"];
                var sfDataUrl = ConfigurationManager.AppSettings["InsuredProblemImgPathUrl"];
                foreach (InsuredPictureInfo insuredPictureInfo in listImage)
                {
                    // The three branches differ only in the insured case with "http" in the
                    // address, which also gets the image path segment; every address without
                    // "http" goes through GetImageUrl.
                    if (insuredPictureInfo.IsInsured.HasValue)
                    {
                        if (insuredPictureInfo.IsInsured.Value)
                        {
                            if (insuredPictureInfo.PictureAddress.Contains("http"))
                            {
                                insuredPictureInfo.PictureAddress = baseUrl + sfDataUrl + insuredPictureInfo.PictureAddress;
                            }
                            else
                            {
                                insuredPictureInfo.PictureAddress = GetImageUrl(insuredPictureInfo.PictureAddress);
                            }
                        }
                        else
                        {
                            if (insuredPictureInfo.PictureAddress.Contains("http"))
                            {
                                insuredPictureInfo.PictureAddress = baseUrl + insuredPictureInfo.PictureAddress;
                            }
                            else
                            {
                                insuredPictureInfo.PictureAddress = GetImageUrl(insuredPictureInfo.PictureAddress);
                            }
                        }
                    }
                    else
                    {
                        if (insuredPictureInfo.PictureAddress.Contains("http"))
                        {
                            insuredPictureInfo.PictureAddress = baseUrl + insuredPictureInfo.PictureAddress;
                        }
                        else
                        {
                            insuredPictureInfo.PictureAddress = GetImageUrl(insuredPictureInfo.PictureAddress);
                        }
                    }

                }
                //问题件图片
                insuredApplyResponseInfo.InsuredPictureProcessInfos = listImage.Where(t => t.IsInsured ?? false).ToList();
                //快递员图片
                insuredApplyResponseInfo.InsuredPictureExpressInfos = listImage.Except(insuredApplyResponseInfo.InsuredPictureProcessInfos).ToList();
            }
            // Process history is split by ProcessGroup: "网点审核" rows go to HistoryProcessInfos and
            // "流程节点" rows to AohistoryProcessInfos; rows with any other group are not returned.
            var listhistoryProcess = HistoryProcessDao.HandleHistoryFind(insuredApplyInfo.Id);
            if (listhistoryProcess != null && listhistoryProcess.Count > 0)
            {
                insuredApplyResponseInfo.HistoryProcessInfos = listhistoryProcess.Where(t => t.ProcessGroup == "网点审核").ToList();
                insuredApplyResponseInfo.AohistoryProcessInfos = listhistoryProcess.Where(t => t.ProcessGroup == "流程节点").ToList();
            }
            // Report history, like liabilities below, is attached only when at least one row
            // exists; otherwise the property keeps its default.
            var listHistoryInfo = HistoryReportDao.HistoryReportFind(insuredApplyInfo.Id);
            if (listHistoryInfo != null && listHistoryInfo.Count > 0)
            {
                insuredApplyResponseInfo.HistoryReportInfo = listHistoryInfo;
            }
            var listPunishment = LiabilitysDao.GetPunishmentFind(insuredApplyInfo.Id);
            if (listPunishment != null && listPunishment.Count > 0)
            {
                insuredApplyResponseInfo.LiabilitysInfo = listPunishment;
            }
            // The application itself is loaded last; an unknown id still returns Success with a
            // null application.
            insuredApplyResponseInfo.InsuredApplyInfo = ProblemInsuredApplyDao.GetById(insuredApplyInfo);
            return SetResponseMessageString(RetvalState.Success, insuredApplyResponseInfo);
        }


        /// <summary>
        /// 网点录入问题处理
        /// </summary>
        /// <param name="request">请求参数</param>
        /// <returns>json对象</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string InsuredProblemHandleExamine(string request)
        {
            // IsStationProcess decides whether picture info is required; the old application,
            // history process and new application are always required.
            InsuredProblemProcessHandleRequestInfo requestInfo = JsonConvert.DeserializeObject<InsuredProblemProcessHandleRequestInfo>(request);
            if (requestInfo == null)
                return SetResponseBaseString(RetvalState.InParaError);
            if (requestInfo.IsStationProcess)
            {
                if (requestInfo.OldInsuredApplyInfo == null || requestInfo.InsuredPictureInfo == null || requestInfo.HistoryProcessInfo == null || requestInfo.InsuredApplyInfo == null)
                    return SetResponseBaseString(RetvalState.InParaError);
            }
            else
            {
                if (requestInfo.OldInsuredApplyInfo == null || requestInfo.HistoryProcessInfo == null || requestInfo.InsuredApplyInfo == null)
                    return SetResponseBaseString(RetvalState.InParaError);
            }
            InsuredPictureInfo insuredPictureInfo = requestInfo.InsuredPictureInfo;
            InsuredApplyInfo insuredApplyInfo = requestInfo.InsuredApplyInfo;
            var problemInsuredProcessHandleResponse = new InsuredProblemProcessHandleResponse();
            //检查验证
            IList<InsuredApplyInfo> checkInfo = ProblemInsuredApplyDao.GetByIdList(insuredApplyInfo.Id);
            if (checkInfo == null || checkInfo.Count < 1)
                return SetResponseBaseString(RetvalState.DataNull);
            if (checkInfo[0].State != requestInfo.OldInsuredApplyInfo.State)
                return SetResponseBaseString(RetvalState.NoPermissions);
            InsuredApplyInfo putInsuredApply;
            #region 初始日期及图片路径
            var rd = new Random();
            //系统当前日期
            DateTime nowDate = DateTime.Now;
            // One timestamp drives the version number, the examine time and the process date, so
            // the log row and the application agree.
            long no = GzipServiceHelper.ConvertDateTimeInt(nowDate);
            insuredApplyInfo.InsuredExamineTime = nowDate;
            requestInfo.HistoryProcessInfo.ProcessDate = nowDate;
            string datePath = nowDate.ToString("yyyy-MM") + "\\";
            string dayPath = nowDate.ToString("dd");
            string imgPath = ConfigurationManager.AppSettings["InsuredProblemImgPath"];
            string imgPathUrl = ConfigurationManager.AppSettings["InsuredProblemImgPathUrl"];
            string savefile = null;
            // Files for this step go under the root plus the InsuredProblemImgPathUrl segment plus
            // the month folder; the stored address below keeps only month folder and name.
            if (!string.IsNullOrEmpty(imgPath) && !string.IsNullOrEmpty(imgPathUrl))
            {
                savefile = imgPath + imgPathUrl + datePath;
                if (!Directory.Exists(savefile))
                {
                    Directory.CreateDirectory(savefile);
                }
            }
            #endregion
            //开启事物
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                // Uploads are processed only when pictures were sent and the root setting is
                // present.
                if (requestInfo.PictureDataInfos != null && requestInfo.PictureDataInfos.Count > 0 && !string.IsNullOrEmpty(imgPath))
                {
                    // InsuredProcessTime is set only when pictures are uploaded in this step.
                    insuredApplyInfo.InsuredProcessTime = nowDate;
                    //处理图片
                    var insuredPicture = new InsuredPictureInfo
                    {
                        DeleteTag = "X",
                        InsuredApplyId = requestInfo.InsuredApplyInfo.Id,
                        VersionNo = no,
                        IsInsured = true
                    };
                    //删除对应的图片
                    ProblemInsuredPictureDao.UpdateByInsuredApplyId(insuredPicture);
                    // Maps each original client file name to the full saved path; two uploads with
                    // the same name keep only the later path.
                    var dic = new Dictionary<string, string>();
                    foreach (var pictureItem in requestInfo.PictureDataInfos)
                    {
                        // CreateTime, version and completion flag are reset on each pass because
                        // the same template object is reused.
                        insuredPictureInfo.CreateTime = nowDate;
                        insuredPictureInfo.VersionNo = no;
                        insuredPictureInfo.IsComplete = false;
                        string fileNme = insuredPictureInfo.CreateStationCode + dayPath + DateTime.Now.Millisecond + rd.Next(10000, 1000000000) + Path.GetExtension(pictureItem.FileName);
                        string filePath = GetPictureFilePath(savefile, fileNme);
                        var fs = new FileStream(filePath, FileMode.Create);
                        fs.Write(pictureItem.Data, 0, pictureItem.Data.Length);
                        fs.Close();
                        insuredPictureInfo.Id = Guid.NewGuid().ToString();
                        insuredPictureInfo.PictureAddress = datePath + fileNme;
                        insuredPictureInfo.PictureSize = Convert.ToDecimal(pictureItem.Data.Length);
                        ProblemInsuredPictureDao.Insert(insuredPictureInfo);
                        dic[pictureItem.FileName] = filePath;
                    }
                    problemInsuredProcessHandleResponse.PictureAddressDict = dic;
                }
                //修改理赔信息
                ProblemInsuredApplyDao.Update(insuredApplyInfo);
                // Forcing this group makes the log row appear in HistoryProcessInfos of the detail
                // view.
                requestInfo.HistoryProcessInfo.ProcessGroup = "网点审核";
                // A snapshot of the updated application is converted to InsuredExamineInfo and
                // stored as indented JSON in Extend1, keeping the values as they were at this
                // step.
                InsuredExamineInfo logInfo = EntityConvert.Convert<InsuredExamineInfo, InsuredApplyInfo>(insuredApplyInfo, true);
                requestInfo.HistoryProcessInfo.Extend1 = JsonConvert.SerializeObject(logInfo, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                HistoryProcessDao.InsertHistoryProcessInfo(requestInfo.HistoryProcessInfo);
                session.CommitTransaction();
            }
            catch
            {
                //回滚事物
                session.RollBackTransaction();
                throw;
            }
            //查询最新信息
            putInsuredApply = ProblemInsuredApplyDao.GetById(insuredApplyInfo);
            problemInsuredProcessHandleResponse.InsuredApplyInfo = putInsuredApply;
            return SetResponseMessageString(RetvalState.Success, problemInsuredProcessHandleResponse);
        }

        /// <summary>
        /// 保价理赔初审
        /// </summary>
        /// <param name="request">请求参数</param>
        /// <returns>json对象</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string InsuredTrialHandle(string request)
        {
            // The first review (trial) shares the request type with station handling; here
            // IsUpdate decides whether picture info is required.
            InsuredProblemProcessHandleRequestInfo requestInfo = JsonConvert.DeserializeObject<InsuredProblemProcessHandleRequestInfo>(request);
            if (requestInfo == null)
                return SetResponseBaseString(RetvalState.InParaError);
            // With IsUpdate, picture info joins the always-required old application, history
            // process and new application.
            if (requestInfo.IsUpdate)
            {
                if (requestInfo.InsuredPictureInfo == null || requestInfo.OldInsuredApplyInfo == null || requestInfo.HistoryProcessInfo == null || requestInfo.InsuredApplyInfo == null)
                    return SetResponseBaseString(RetvalState.InParaError);
            }
            else
            {
                if (requestInfo.HistoryProcessInfo == null || requestInfo.InsuredApplyInfo == null || requestInfo.OldInsuredApplyInfo == null)
                    return SetResponseBaseString(RetvalState.InParaError);
            }
            InsuredPictureInfo insuredPictureInfo = requestInfo.InsuredPictureInfo;
            InsuredApplyInfo insuredApplyInfo = requestInfo.InsuredApplyInfo;
            var problemInsuredProcessHandleResponse = new InsuredProblemProcessHandleResponse();
            //检查验证
            IList<InsuredApplyInfo> checkInfo = ProblemInsuredApplyDao.GetByIdList(insuredApplyInfo.Id);
            if (checkInfo == null || checkInfo.Count < 1)
                return SetResponseBaseString(RetvalState.DataNull);
            if (checkInfo[0].State != requestInfo.OldInsuredApplyInfo.State)
                return SetResponseBaseString(RetvalState.NoPermissions);
            InsuredApplyInfo putInsuredApply;
            #region 初始日期及图片路径
            var rd = new Random();
            //系统当前日期
            DateTime nowDate = DateTime.Now;
            long no = GzipServiceHelper.ConvertDateTimeInt(nowDate);
            insuredApplyInfo.InsuredExamineTime = nowDate;
            requestInfo.HistoryProcessInfo.ProcessDate = nowDate;
            string datePath = nowDate.ToString("yyyy-MM") + "\\";
            string dayPath = nowDate.ToString("dd");
            string imgPath = ConfigurationManager.AppSettings["InsuredProblemImgPath"];
            string imgPathUrl = ConfigurationManager.AppSettings["InsuredProblemImgPathUrl"];
            string savefile = null;
            // The folder rule is the same as in InsuredProblemHandleExamine: root plus image path
            // segment plus month.
            if (!string.IsNullOrEmpty(imgPath) && !string.IsNullOrEmpty(imgPathUrl))
            {
                savefile = imgPath + imgPathUrl + datePath;
                if (!Directory.Exists(savefile))
                {
                    Directory.CreateDirectory(savefile);
                }
            }
            #endregion
            //开启事物
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                // Unlike station handling, earlier pictures are not marked first, so new uploads
                // are added next to the existing ones.
                if (requestInfo.PictureDataInfos != null && requestInfo.PictureDataInfos.Count > 0 && !string.IsNullOrEmpty(imgPath))
                {
                    var dic = new Dictionary<string, string>();
                    foreach (var pictureItem in requestInfo.PictureDataInfos)
                    {
                        insuredPictureInfo.CreateTime = nowDate;
                        insuredPictureInfo.VersionNo = no;
                        insuredPictureInfo.IsComplete = false;
                        string fileNme = insuredPictureInfo.CreateStationCode + dayPath + DateTime.Now.Millisecond + rd.Next(10000, 1000000000) + Path.GetExtension(pictureItem.FileName);
                        string filePath = GetPictureFilePath(savefile, fileNme);
                        var fs = new FileStream(filePath, FileMode.Create);
                        fs.Write(pictureItem.Data, 0, pictureItem.Data.Length);
                        fs.Close();
                        insuredPictureInfo.Id = Guid.NewGuid().ToString();
                        insuredPictureInfo.PictureAddress = datePath + fileNme;
                        insuredPictureInfo.PictureSize = Convert.ToDecimal(pictureItem.Data.Length);
                        ProblemInsuredPictureDao.Insert(insuredPictureInfo);
                        dic[pictureItem.FileName] = filePath;
                    }
                    problemInsuredProcessHandleResponse.PictureAddressDict = dic;
                }
                //修改理赔信息
                insuredApplyInfo.ConfirmDate = nowDate;
                // ConfirmDate, set just before this update, records when the trial was done;
                // InsuredProcessTime is not touched in this path.
                ProblemInsuredApplyDao.Update(insuredApplyInfo);
                // The trial log also uses "网点审核", so it is listed with the station-handling
                // entries in the detail view.
                requestInfo.HistoryProcessInfo.ProcessGroup = "网点审核";
                InsuredExamineInfo logInfo = EntityConvert.Convert<InsuredExamineInfo, InsuredApplyInfo>(insuredApplyInfo, true);
                requestInfo.HistoryProcessInfo.Extend1 = JsonConvert.SerializeObject(logInfo, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                //插入流程信息
                HistoryProcessDao.InsertHistoryProcessInfo(requestInfo.HistoryProcessInfo);
                // The application update and process log commit together; a failure rolls both
                // back and the exception is rethrown.
                session.CommitTransaction();
            }
            catch
            {
                //回滚事物
                session.RollBackTransaction();
                throw;
            }
            //查询最新信息
            putInsuredApply = ProblemInsuredApplyDao.GetById(insuredApplyInfo);
            problemInsuredProcessHandleResponse.InsuredApplyInfo = putInsuredApply;
            return SetResponseMessageString(RetvalState.Success, problemInsuredProcessHandleResponse);
        }

        /// <summary>
        /// 录入问题处理退回
        /// </summary>
        /// <param name="request">请求参数</param>
        /// <returns>json对象</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string InsuredProblemHandleReject(string request)
        {
            //InsuredApply 节点退回
            const int stateNode = 8;
            // Sending back needs only the application and a history process entry; pictures play
            // no part.
            InsuredProblemProcessHandleRequestInfo requestInfo = JsonConvert.DeserializeObject<InsuredProblemProcessHandleRequestInfo>(request);
            if (requestInfo == null || requestInfo.InsuredApplyInfo == null || requestInfo.HistoryProcessInfo == null)
                return SetResponseBaseString(RetvalState.InParaError);
            InsuredApplyInfo insuredApplyInfo = requestInfo.InsuredApplyInfo;
            var problemInsuredProcessHandleResponse = new InsuredProblemProcessHandleResponse();
            // The stored record is loaded before the flag check, so an unknown id gives DataNull
            // even when IsReject is false.
            InsuredApplyInfo checkInfo = ProblemInsuredApplyDao.GetById(insuredApplyInfo);
            DateTime nowDate = DateTime.Now;
            if (checkInfo == null)
                return SetResponseBaseString(RetvalState.DataNull);
            // The State check runs only when IsReject is set; with IsReject false the update
            // proceeds without comparing any state.
            if (requestInfo.IsReject)
            {
                //验证是否是节点退回状态
                if (checkInfo.State != stateNode)
                    return SetResponseBaseString(RetvalState.NoPermissions);
            }
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                //修改保价理赔申请
                insuredApplyInfo.InsuredExamineTime = nowDate;
                // The send-back time is stored in InsuredExamineTime before the update.
                ProblemInsuredApplyDao.Update(insuredApplyInfo);
                //添加说明
                HistoryProcessInfo hpInfo = requestInfo.HistoryProcessInfo;
                // hpInfo and requestInfo.HistoryProcessInfo are the same object, so the group set
                // on the next line is part of the row inserted after it.
                hpInfo.ProcessDate = nowDate;
                requestInfo.HistoryProcessInfo.ProcessGroup = "网点审核";
                HistoryProcessDao.InsertHistoryProcessInfo(hpInfo);
                session.CommitTransaction();
            }
            catch
            {
                session.RollBackTransaction();
                throw;
            }
            // The record is read again after commit to return its stored form.
            InsuredApplyInfo updateInsuredApplyInfo = ProblemInsuredApplyDao.GetById(insuredApplyInfo);
            problemInsuredProcessHandleResponse.InsuredApplyInfo = updateInsuredApplyInfo;
            return SetResponseMessageString(RetvalState.Success, problemInsuredProcessHandleResponse);
        }


        /// <summary>
        /// 查询面单信息
        /// </summary>
        /// <param name="request">请求参数</param>
        /// <returns>json对象</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BillInputResponseInfo FindBillInputInfo(BillInputRequestInfo request)
        {
            // The lookup runs only when OpenJdbc is exactly "true", case-sensitive; any other
            // value returns null.
            var openJdbc = ConfigurationManager.AppSettings["OpenJdbc"];
            if (!string.IsNullOrEmpty(openJdbc) && openJdbc == "true")
            {
                var responseInfo = new BillInputResponseInfo();
                //全息刷新
                Dictionary<string, JgExpWaybillDigestDisplayInfo> dicJg = new JgServiceTrace().FindJgDigestDisplay(request.waybillNo);
                JgExpWaybillDigestDisplayInfo jgInfo = new JgExpWaybillDigestDisplayInfo();
                if (dicJg != null)
                {
                    foreach (var d in dicJg)
                    {
                        jgInfo = d.Value;
                    }
                }
                #region
                // Only a bill with a waybill number and an insured amount above zero is mapped;
                // the amount must convert to decimal.
                if (jgInfo != null && jgInfo.WaybillNo != null && jgInfo.AssuranceAmt != null && Convert.ToDecimal(jgInfo.AssuranceAmt) > 0)
                {
                    responseInfo.SourceOrgCode = jgInfo.SourceOrgCode;
                    // CreateTime becomes a string here and is parsed again below, so both
                    // conversions use the current culture.
                    responseInfo.CreateTime = Convert.ToString(jgInfo.CreateTime);
                    responseInfo.DesOrgCode = jgInfo.DesOrgCode;
                    responseInfo.EffectiveTypeCode = jgInfo.EffectiveTypeCode;
                    responseInfo.InputWeight = Convert.ToDouble(jgInfo.CollectWeight);
                    responseInfo.ReceiverApp = jgInfo.ReceiverDetailAddress;
                    responseInfo.ReceiverTown = jgInfo.ReceiverTownCode;
                    responseInfo.ReceiverCity = jgInfo.ReceiverCityCode;
                    responseInfo.ReceiverProv = jgInfo.ReceiverProvinceCode;
                    responseInfo.ReceiverName = jgInfo.ReceiverName;
                    responseInfo.SenderName = jgInfo.SenderName;
                    responseInfo.SenderApp = jgInfo.SenderApp;
                    responseInfo.SenderTown = jgInfo.SenderTown;
                    responseInfo.SenderCity = jgInfo.SenderCity;
                    responseInfo.SenderProv = jgInfo.SenderProv;
                    responseInfo.SenderMobilePhone = jgInfo.SenderMobilePhone;
                    responseInfo.SenderTel = jgInfo.SenderTel;
                    responseInfo.SourceOrgCode = jgInfo.SourceOrgCode;
                    responseInfo.WaybillNo = jgInfo.WaybillNo;
                    // The receiver's phone numbers are always returned as empty strings.
                    responseInfo.ReceiverMobilePhone = "";
                    responseInfo.ReceiverTel = "";
                    // The insured amount is returned as the goods value.
                    responseInfo.GoodsValue = Convert.ToDecimal(jgInfo.AssuranceAmt);

                    // A fixed cutoff: only bills created after it are returned.
                    DateTime jgdate = Convert.ToDateTime("2018-07-01");//快运接入日期
                    if (!string.IsNullOrEmpty(responseInfo.CreateTime) && Convert.ToDateTime(responseInfo.CreateTime) > jgdate)
                    {
                        // The mapped response is logged as JSON before it is returned.
                        Logger.Write("判断进入" + JsonConvert.SerializeObject(responseInfo));
                        return responseInfo;
                    }
                }
                #endregion
            }
            // Null covers every other case: setting off, no digest, no positive insured amount, or
            // a bill created on or before the cutoff.
            return null;
        }
        /// <summary>
        /// 查询符合条件的问题件保价理赔申请记录
        /// </summary>
        /// <param name="id">保价理赔申请主键</param>
        /// <returns>返回保价理赔申请实体</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public InsuredApplyInfo FindInsuredApplyInfo(string id)
        {
            // A lookup by id alone, with no state or deletion filter applied here.
            return ProblemInsuredApplyDao.GetById(new InsuredApplyInfo() { Id = id });
        }

        /// <summary>
        /// 返回基础响应json
        /// </summary>
        /// <param name="type">返回状态</param>
        /// <param name="extendMsg">附加信息</param>
        /// <returns>json对象</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string SetResponseBaseString(RetvalState type, string extendMsg = null)
        {
            // The message template comes from ArbitrationOfficeCommonCache, keyed by the numeric
            // state. string.Format puts extendMsg into {0}, and a null extendMsg formats as an
            // empty string.
            var responseBase = new ResponseBase
            {
                FailMessage = string.Format(ArbitrationOfficeCommonCache.DictionaryRetvalState[(int)type], extendMsg),
                RetVal = (int)type
            };
            // Null properties are left out, so a response built here carries only FailMessage and
            // RetVal when they are set.
            return JsonConvert.SerializeObject(responseBase, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }

        /// <summary>
        /// 返回带数据的响应json
        /// </summary>
        /// <param name="type">返回状态</param>
        /// <param name="item">返回数据</param>
        /// <returns>json对象</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string SetResponseMessageString<T>(RetvalState type, T item) where T : class
        {
            // The template is used without string.Format, so any {0} in it stays literal; Source
            // carries the payload.
            var responseMessage = new ResponseMessage<T>
            {
                FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[(int)type],
                RetVal = (int)type,
                Source = item
            };
            // Same serializer settings as SetResponseBaseString, so null fields inside the payload
            // are left out too.
            return JsonConvert.SerializeObject(responseMessage, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }

        /// <summary>
        /// 网点审核更新保价理赔申请
        /// </summary>
        /// <param name="insuredApplyInfo">保价理赔申请实体</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int InsuredExamineUpdate(InsuredApplyInfo insuredApplyInfo)
        {
            // Returns 1 only when the State differed and the update ran; 0 means nothing was
            // written or an error was handled.
            int result = 0;
            //开启事物
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                DateTime nowDate = DateTime.Now;
                // BranchAuditTime is set before the compare because SetHistoryReportInfo copies it
                // into ReportDate.
                insuredApplyInfo.BranchAuditTime = nowDate;
                // If the incoming State equals the stored one, nothing is written and an empty
                // transaction is committed. A missing record throws here and ends in the catch.
                if (ProblemInsuredApplyDao.GetById(insuredApplyInfo).State != insuredApplyInfo.State)
                {
                    ProblemInsuredApplyDao.InsuredExamineUpdate(insuredApplyInfo);
                    result = 1;
                    // The report is built from the already-updated object, so it reflects the new
                    // audit time.
                    HistoryReportInfo historyReportInfo = SetHistoryReportInfo(insuredApplyInfo);
                    HistoryReportDao.InsertHistoryReportInfo(historyReportInfo);
                }
                session.CommitTransaction();
            }
            catch (Exception ex)
            {
                //回滚事物
                session.RollBackTransaction();
                // The exception is not rethrown; after the rollback it goes to ExceptionHelper
                // under the service policy, and if that returns the method returns 0.
                ExceptionHelper.HandleException(ex, PolicyEmnu.ServicePolicy);
            }
            return result;
        }

        /// <summary>
        /// 根据保价理赔申请生成历史报告
        /// </summary>
        /// <param name="info">保价理赔申请实体</param>
        /// <returns>历史报告实体</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected HistoryReportInfo SetHistoryReportInfo(InsuredApplyInfo info)
        {
            // Builds a report row with a new Guid Id. The reporting user code comes from the
            // current login, AuthManager.AuthUserInfo.LoginName, while the name and station come
            // from the application. ReportDate is BranchAuditTime, which must be set before the
            // call, and Remark is a fixed text.
            return new HistoryReportInfo
            {
                Id = Guid.NewGuid().ToString(),
                ApplyId = info.Id,
                ApplyType = info.ApplyType,
                WaybillNo = info.WaybillNo,
                ReportUserCode = AuthManager.AuthUserInfo.LoginName,
                ReportUserName = info.ApplyerName,
                ReportStationCode = info.ApplyerStationId,
                ReportStationName = info.ApplyerStationName,
                ReportDate = info.BranchAuditTime,
                Remark = "REMARK_TEXT"
            };
        }
    }
}

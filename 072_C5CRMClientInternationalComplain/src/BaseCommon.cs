/*
 * Static helpers for the international complaint and arbitration client screens. They decide which
 * reply fields to show for an arbitration state, cache permission maps for each function, check
 * and compress picture files before upload, and build and refresh DevExpress gallery controls from
 * picture addresses. Permission lookups share one static cache: HasFunctionRight, HaveRight and
 * GetDepartmentIds each fill it through InitAuthManagerFunctionRight before they read it. The
 * department helpers then turn a rights map into row filters, combo lists or an ID string. The
 * gallery helpers share a dictionary owned by the caller and keyed by picture address: a null
 * value marks a download still running, and a key that carries ImageConfiguration.WrongPicture
 * marks a failed one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Common;
using System.Net;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon.Gallery;
using C5.Mdm.Client.Service;
using System.Runtime.CompilerServices;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraBars.Ribbon;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.InternationalComplaintConsult
{
    /// <summary>
    /// Holds only static members. Its state lives in the permission cache and the lazily loaded
    /// start date, and every caller in the process shares both.
    /// </summary>
    public class BaseCommon
    {
        /// <summary>
        /// Maps a function URL to the rights map that AuthManager.HasFunctionRight returns. The
        /// map's keys are department values as strings, and each value tells whether that
        /// department is granted. An entry holds null when the lookup returned null or threw;
        /// InitAuthManagerFunctionRight removes such an entry and asks again on the next call.
        /// </summary>
        private static readonly Dictionary<string, IDictionary<string, bool>> m_AuthManagerFunctionRight = new Dictionary<string, IDictionary<string, bool>>();

        /// <summary>
        /// 将int转化为bool,同时数据库约定0未分派、1已经分派
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IntToBool(int value)
        {
            // Returns true only for 0, which under the stated convention is the not-yet-assigned
            // value; 1 and every other number give false.
            return value == 0;
        }

        /// <summary>
        /// 修改模型默认为null的时间类型
        /// </summary>
        /// <typeparam name="TSource"></typeparam>
        /// <param name="item"></param>
        public static void ConverEntity<TSource>(TSource item)
        {
            // Reads the properties of item's runtime type, so properties declared on a derived
            // class are included as well; a null item throws here.
            var properties = item.GetType().GetProperties();
            foreach (var propertyInfo in properties)
            {
                // Only a nullable DateTime can read back as null, because a plain DateTime
                // property boxes to a non-null value. So unset nullable dates become the current
                // local time, and plain DateTime values are left unchanged.
                if (propertyInfo.PropertyType == typeof(DateTime?) ||
                    propertyInfo.PropertyType == typeof(DateTime))
                {
                    if (propertyInfo.GetValue(item, null) == null) propertyInfo.SetValue(item, DateTime.Now, null);
                }
                // The cast is fine because the property type is string. A property without a
                // setter throws once SetValue is reached for an empty value.
                if (propertyInfo.PropertyType == typeof(string))
                {
                    // Empty string properties are set to null; other values are kept.
                    if (String.IsNullOrEmpty((string)propertyInfo.GetValue(item, null))) propertyInfo.SetValue(item, null, null);
                }
            }
        }

        /// <summary>
        /// 获取默认回复(如果回复为空则返回一个默认值)
        /// </summary>
        /// <returns></returns>
        public static string GetDefaultReply(string arbitrageReply)
        {
            // Null and empty both count as missing, so a stored empty reply is shown as the fixed
            // placeholder text.
            if (!string.IsNullOrEmpty(arbitrageReply))
                return arbitrageReply;
            return "无";
        }

        public static string GetNMReply(string arbitrageReply)
        {
            // Uses the same test as GetDefaultReply, but a missing reply becomes an empty string,
            // so callers can concatenate or bind the result without a null check.
            if (!string.IsNullOrEmpty(arbitrageReply))
                return arbitrageReply;
            return "";
        }
        /// <summary>
        /// 获取默认时间(如果时间为空则写入一个默认时间)
        /// </summary>
        /// <returns></returns>
        public static string GetDafaultTime(DateTime? time)
        {
            // A missing time gives the current time in the culture's default pattern, which can
            // differ from the fixed pattern used for real values.
            if (!time.HasValue)
                return DateTime.Now.ToString(); //为空则返回一个当前的默认时间
            // In a custom format string, '/' is replaced by the current culture's date separator,
            // and HH gives a 24-hour clock with no seconds shown.
            return Convert.ToDateTime(time).ToString("yyyy/MM/dd HH:mm");
        }

        /// <summary>
        /// 强制赔付是否需要仲裁回复
        /// 仲裁完结-赔付完成
        /// 仲裁完结-赔付失败
        /// 终止运单理赔退回快递员
        /// 终止运单理赔退回网点
        /// 结单待审核-快递员(责任方)
        /// 结单待审核-网点(责任方)
        /// 结单待审核-(非责任方)
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public static bool ShowArbitrationReply(int state)
        {
            // Returns true for InsuredSuccess, InsuredFailure, the two termination-return states
            // and JudgeHaveResponsibility. It returns false for Insured and NotInsured and for any
            // value not listed, including numbers outside the enum.
            switch (state)
            {

                case (int)ArbitrationState.Insured:
                    return false;
                case (int)ArbitrationState.NotInsured:
                    return false;
                case (int)ArbitrationState.InsuredSuccess:
                    return true;
                case (int)ArbitrationState.InsuredFailure:
                    return true;
                case (int)ArbitrationState.TerminationUnitDealerBack:
                    return true;
                case (int)ArbitrationState.TerminationUnitNetBack:
                    return true;
                case (int)ArbitrationState.JudgeHaveResponsibility:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Shows the reply for ArbitrationInitiation, Arraignment, the two appraisal states and
        /// SuspendNotification. CommercialBad and RealNameBad break out of the switch and reach the
        /// final return, so they also give false, the same as Cancel and any unlisted state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ShowReply(int state)
        {
            switch (state)
            {
                case (int)ArbitrationState.ArbitrationInitiation:// 状态-仲裁发起
                    return true;
                case (int)ArbitrationState.Arraignment:// 状态-上诉
                    return true;
                case (int)ArbitrationState.AreaEvaluateAppraisal://细化颗粒度需求：取消自调
                    return true;
                case (int)ArbitrationState.CCNTEValueAppraisal://细化颗粒度需求：取消自调
                    return true;
                case (int)ArbitrationState.SuspendNotification://状态-暂停通知
                    return true;
                case (int)ArbitrationState.Cancel://状态- 已经撤销
                    return false;
                case (int)ArbitrationState.CommercialBad://状态-重罚商业结果录入录入结果
                    break;
                case (int)ArbitrationState.RealNameBad://状态-重罚实名制结果录入结果
                    break;
                default:
                    return false;
            }
            return false;
        }

        /// <summary>
        /// 是否修改责任归属回复
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ShowLiabilityReply(int state)
        {
            // Returns true for Insured, NotInsured and InsuredSuccess. InsuredSuccess is the only
            // state for which both this method and ShowArbitrationReply return true, and every
            // other state, listed or not, gives false.
            switch (state)
            {
                case (int)ArbitrationState.Insured:
                    return true;
                case (int)ArbitrationState.NotInsured:
                    return true;
                case (int)ArbitrationState.InsuredSuccess:
                    return true;
                case (int)ArbitrationState.InsuredFailure:
                    return false;
                case (int)ArbitrationState.TerminationUnitDealerBack:
                    return false;
                case (int)ArbitrationState.TerminationUnitNetBack:
                    return false;
                case (int)ArbitrationState.JudgeHaveResponsibility:
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 获取部门ID
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetDepartmentToString(Department type)
        {
            // Casts to the underlying integer before calling ToString, so the result is the
            // numeric value, such as "3", and not the member name that Department.ToString() would
            // give.
            return ((int)type).ToString();
        }
        /// <summary>
        /// 是否有此功能权限
        /// </summary>
        /// <param name="functonUrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IDictionary<string, bool> HasFunctionRight(string functonUrl)
        {
            // Returns the cached map object itself, so a caller that changes it changes what every
            // later permission check sees. The result is null when the lookup failed or returned
            // nothing.
            if (String.IsNullOrEmpty(functonUrl)) return null;
            InitAuthManagerFunctionRight(functonUrl);
            return m_AuthManagerFunctionRight[functonUrl];
        }

        /// <summary>
        /// 所有权限
        /// </summary>
        /// <param name="functonUrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool HaveRight(string functonUrl)
        {
            if (String.IsNullOrEmpty(functonUrl)) return false;
            // InitAuthManagerFunctionRight runs first so the indexer below finds the key. The
            // result is true only when every department in the map is granted:
            // {"1":true,"2":false} gives false.
            InitAuthManagerFunctionRight(functonUrl);
            // An empty rights set gives false.
            return m_AuthManagerFunctionRight[functonUrl].Values.Count > 0 && m_AuthManagerFunctionRight[functonUrl].Values.All(p => p);
        }

        /// <summary>
        /// 获取部门集合
        /// </summary>
        /// <param name="functonUrl"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetDepartmentIds(string functonUrl)
        {
            // Null input, a missing or empty rights map, and a map with no granted department all
            // give null and never an empty list, so callers only need to test for null.
            if (String.IsNullOrEmpty(functonUrl)) return null;
            InitAuthManagerFunctionRight(functonUrl);
            var rights = m_AuthManagerFunctionRight[functonUrl];
            if (rights == null || rights.Count < 1) return null;
            // Walks the cached department keys, not the rights map, so the result follows cache
            // order and ignores rights keys that are not departments. With cache keys whose
            // strings are "1", "2", "3" and rights {"1":true,"2":false,"9":true}, the result is
            // ["1"].
            var result =
                ArbitrationOfficeCommonCache.DictionaryDepartment.Keys.Select(key => key.ToString()).Where(
                    value => rights.ContainsKey(value) && rights[value]).ToList();
            return result.Count > 0 ? result : null;
        }

        /// <summary>
        /// 初始化部门ID
        /// </summary>
        /// <param name="functonUrl"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void InitAuthManagerFunctionRight(string functonUrl)
        {
            // After this returns normally, the key exists in the cache. The three public
            // permission methods index the cache directly and rely on that.
            if (String.IsNullOrEmpty(functonUrl)) return;
            IDictionary<string, bool> rights = null;
            // A null entry left by an earlier failed or empty lookup is removed here so that the
            // lookup below is tried again.
            if (m_AuthManagerFunctionRight.ContainsKey(functonUrl) && m_AuthManagerFunctionRight[functonUrl] == null)
            {
                m_AuthManagerFunctionRight.Remove(functonUrl);
            }
            if (!m_AuthManagerFunctionRight.ContainsKey(functonUrl))
            {
                // The finally block adds the entry even when AuthManager throws, storing null. The
                // exception still reaches the caller, and the next call removes that null entry
                // and retries.
                try
                {
                    rights = AuthManager.HasFunctionRight(functonUrl);
                }
                finally
                {
                    m_AuthManagerFunctionRight.Add(functonUrl, rights);
                }
            }
        }

        /// <summary>
        /// 验证图片是否合法
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <param name="errMsg"></param>
        /// <param name="datas"></param>
        /// <param name="filePaths"></param>
        /// <param name="updateSuccess"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ValidatePicture(string waybillNo, ref string errMsg, ref List<CrmPictureInfo> datas, List<string> filePaths, UpdateSuccess2 updateSuccess)
        {
            // Logs the waybill, the path list as JSON and whether a progress callback was given,
            // before any file is touched.
            Logger.Write(string.Format("运单号{0}-验证图片-filePaths{1}-updateSuccess是否为空（是否异步）：{2}", waybillNo, Newtonsoft.Json.JsonConvert.SerializeObject(filePaths), updateSuccess == null ? "null" : "notNull"));
            StringBuilder message = new StringBuilder();
            // The limit is in KB; -1 turns the size check off, so every existing file is read
            // unchanged.
            int limit = ImageConfiguration.ImageLenght;
            int minPicture = 1;
            // Waybills starting with 6 or 5 may be saved with no picture at all. Any other
            // waybill, or an empty one, needs at least one counted file.
            if (!String.IsNullOrEmpty(waybillNo))
            {
                if (waybillNo.StartsWith("6")||waybillNo.StartsWith("5"))
                {
                    minPicture = 0;
                }
            }
            int count = 0;
            // datas is always replaced by a new list, so pictures from an earlier call never carry
            // over, even when filePaths is null or empty.
            datas = new List<CrmPictureInfo>();
            if (filePaths != null && filePaths.Count > 0)
            {
                byte[] bytes;
                for (int i = 0; i < filePaths.Count; i++)
                {
                    string path = filePaths[i];
                    // A missing file adds an error line and is not counted, so the whole call
                    // returns false even if the other files succeed.
                    if (!System.IO.File.Exists(path))
                    {
                        message.Append(String.Format("文件：{0}不存在", path));
                        message.Append(Environment.NewLine);
                        continue;
                    }
                    // FileInfo.Length is in bytes and is divided by 1024 with integer division, so
                    // a 2047-byte file counts as 1 KB. Only files of at least (limit + 1) × 1024
                    // bytes are compressed.
                    FileInfo fif = new FileInfo(path);
                    // 计算机是按每KB=1024Byte计算的，所以是除以1000还是1024有区别。
                    if (limit != -1 && fif.Length / 1024 > limit)
                    {
                        // The progress callback gets true and the 1-based file number when
                        // compression starts, and false with the same number when it ends. Files
                        // within the limit trigger no callback.
                        if (updateSuccess != null) updateSuccess(true, i + 1);
                        string exteng = System.IO.Path.GetExtension(fif.FullName);
                        // A name with no extension is rejected before decoding and is not counted.
                        if (String.IsNullOrEmpty(exteng))
                        {
                            string error = String.Format("文件{0}格式错误不支持压缩", (fif.FullName));
                            Logger.Write(error);
                            message.Append(error);
                            message.Append(Environment.NewLine);
                            continue;
                        }
                        string ext = exteng.ToUpper();
                        var isGif = (ext.Contains(".GIF") || ext.Contains(".GIF"));
                        #region 压缩图片
                        // block is the step down when a result is too large. bak is the step up,
                        // halved before each use (0.125, then 0.0625, and so on). quality is the
                        // restart point after the first pass, and p is the full-quality ceiling.
                        decimal block = 0.125M;
                        decimal bak = 0.25M;
                        decimal quality = 0.75M;
                        decimal p = 1;
                        // times counts encodes, and the check after each encode stops the loop
                        // after the fifth. With at most four steps down, q never falls below 0.25.
                        int times = 1;
                        CrmPictureInfo data = new CrmPictureInfo();
                        // The source stream stays open for the whole loop because GDI+ needs the
                        // stream an Image was read from for as long as that image lives. Both are
                        // released after the loop.
                        System.IO.FileStream fs1 = new FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                        Image image = Image.FromStream(fs1);
                        // GIF sources start at quality 0.75 and all others at 1. Either way, every
                        // encoded result is saved as JPEG.
                        var q = isGif ? quality : p;
                        while (true)
                        {
                            Logger.Write(string.Format("第{0}张图片-紧缩参数{1}", i + 1, q));
                            bool isResize = false;
                            // The original width and height are passed with quality q. The code
                            // counts an encode as successful only when isResize comes back true
                            // with a non-null bitmap; a null bitmap in a using block is allowed
                            // and is simply not disposed.
                            using (Bitmap bitmap = PictureHelpercs.ResizeImage(image.Width, image.Height, image, q, ref isResize, false))
                            {
                                MemoryStream ms = new MemoryStream();
                                Logger.Write(String.Format("压缩完成bitmap是否为空：{0}", bitmap == null ? "null" : "notNull"));
                                // Each successful pass overwrites data.Data, so the picture kept
                                // is the last encoding tried, not necessarily the smallest.
                                if (isResize && bitmap != null)
                                {
                                    bitmap.Save(ms, ImageFormat.Jpeg);
                                    data.Data = ms.ToArray();
                                    data.FileName = fif.FullName;
                                    Logger.Write(string.Format("第{0}张图片压缩后大小:{1}", i + 1, ms.Length));
                                    ms.Close();
                                }
                                else
                                {
                                    // When no bitmap is produced, the raw file replaces the data
                                    // only if it is under 1024 KB. Otherwise data.Data keeps an
                                    // earlier encoding or stays null, and a null result is later
                                    // left out of datas.
                                    if (fif.Length / 1024 < 1 * 1024)
                                    {
                                        using (FileStream fs = new FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                                        {
                                            bytes = new byte[fs.Length];
                                            fs.Read(bytes, 0, bytes.Length);
                                        }
                                        data.Data = bytes;
                                        data.FileName = fif.FullName;
                                    }
                                    break;
                                }
                            }

                            // Checked before the size is judged, so the fifth encode is kept
                            // whatever its size.
                            if (times > 4)
                            {
                                break;
                            }

                            bool larger;
                            // data.Data is always set here because only a successful encode
                            // reaches this point. A result under 300 KB encoded below full quality
                            // counts as too small and raises q; otherwise the loop ends once the
                            // result is under the limit, or q goes down.
                            if ((data.Data.Length / 1024 < 300 && q < p))
                            {
                                larger = false;
                            }
                            else
                            {
                                if (limit > data.Data.Length / 1024) break;
                                larger = true;
                            }
                            // Example with a 500 KB limit and a non-GIF: pass 1 at q 1 gives 900
                            // KB, too large, so q is reset to 0.75 and lowered to 0.625. Pass 2
                            // gives 250 KB, too small, so bak becomes 0.125 and q goes back to
                            // 0.75. Pass 3 gives 400 KB, which fits and ends the loop.
                            if (times == 1) q = quality;
                            if (larger) q -= block;
                            else
                            {
                                bak = bak / 2; q += bak;
                            }
                            times++;
                        }
                        if (data.Data != null && data.Data.Length > 0)
                            datas.Add(data);
                        // The image is disposed before its source stream is closed, so the stream
                        // outlives the image.
                        image.Dispose();
                        fs1.Close();
                        fs1.Dispose();
                        // The file counts toward the minimum whether or not bytes were added to
                        // datas.
                        count += 1;
                        if (updateSuccess != null) updateSuccess(false, i + 1);
                        #endregion
                    }
                    else
                    {
                        // Files within the limit are read whole and sent unchanged, in their
                        // original format.
                        using (FileStream fs = new FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                        {
                            bytes = new byte[fs.Length];
                            fs.Read(bytes, 0, bytes.Length);
                        }
                        CrmPictureInfo data = new CrmPictureInfo { Data = bytes, FileName = fif.FullName };
                        datas.Add(data);
                        count += 1;
                    }
                }
            }
            // Collected messages are separated by newlines. With minPicture 1 and every file
            // missing, errMsg lists each missing file and ends with the minimum notice.
            if (count < minPicture) message.Append(String.Format("至少添加{0}张图片", minPicture));
            errMsg = message.ToString();
            // Success means no message at all, so any missing or unsupported file makes the result
            // false even when enough pictures were read.
            return string.IsNullOrEmpty(errMsg);
        }

        /// <summary>
        /// 验证图片是否合法
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <param name="errMsg"></param>
        /// <param name="datas"></param>
        /// <param name="filePaths"></param>
        /// <param name="updateSuccess"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool InsuredValidatePicture(string waybillNo, ref string errMsg, ref List<PictureInfo> datas, List<string> filePaths, UpdateSuccess2 updateSuccess)
        {
            // Runs the same checks, compression loop and progress callbacks as ValidatePicture but
            // fills PictureInfo items. It always needs at least one counted picture, with no
            // exemption by waybill prefix.
            Logger.Write(string.Format("运单号{0}-验证图片-filePaths{1}-updateSuccess是否为空（是否异步）：{2}", waybillNo, Newtonsoft.Json.JsonConvert.SerializeObject(filePaths), updateSuccess == null ? "null" : "notNull"));
            StringBuilder message = new StringBuilder();
            int limit = ImageConfiguration.ImageLenght;
            int minPicture = 1;
            int count = 0;
            // datas is replaced on every call, so the caller's previous list is dropped.
            datas = new List<PictureInfo>();
            if (filePaths != null && filePaths.Count > 0)
            {
                byte[] bytes;
                for (int i = 0; i < filePaths.Count; i++)
                {
                    string path = filePaths[i];
                    if (!File.Exists(path))
                    {
                        message.Append(String.Format("文件：{0}不存在", path));
                        message.Append(Environment.NewLine);
                        continue;
                    }
                    // Size is compared in whole KB after integer division, so only files of at
                    // least (limit + 1) × 1024 bytes go through compression.
                    FileInfo fif = new FileInfo(path);
                    // 计算机是按每KB=1024Byte计算的，所以是除以1000还是1024有区别。
                    if (limit != -1 && fif.Length / 1024 > limit)
                    {
                        if (updateSuccess != null) updateSuccess(true, i + 1);
                        string exteng = Path.GetExtension(fif.FullName);
                        if (String.IsNullOrEmpty(exteng))
                        {
                            string error = String.Format("文件{0}格式错误不支持压缩", (fif.FullName));
                            Logger.Write(error);
                            message.Append(error);
                            message.Append(Environment.NewLine);
                            continue;
                        }
                        string ext = exteng.ToUpper();
                        var isGif = (ext.Contains(".GIF") || ext.Contains(".GIF"));
                        #region 压缩图片
                        decimal block = 0.125M;
                        decimal bak = 0.25M;
                        decimal quality = 0.75M;
                        decimal p = 1;
                        int times = 1;
                        PictureInfo data = new PictureInfo();
                        FileStream fs1 = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                        Image image = Image.FromStream(fs1);
                        // q starts at 0.75 for GIF files and at 1 for others; after the first pass
                        // it always restarts from 0.75 before stepping.
                        var q = isGif ? quality : p;
                        while (true)
                        {
                            Logger.Write(string.Format("第{0}张图片-紧缩参数{1}", i + 1, q));
                            bool isResize = false;
                            using (Bitmap bitmap = PictureHelpercs.ResizeImage(image.Width, image.Height, image, q, ref isResize, false))
                            {
                                MemoryStream ms = new MemoryStream();
                                Logger.Write(String.Format("压缩完成bitmap是否为空：{0}", bitmap == null ? "null" : "notNull"));
                                if (isResize && bitmap != null)
                                {
                                    bitmap.Save(ms, ImageFormat.Jpeg);
                                    data.Data = ms.ToArray();
                                    data.FileName = fif.FullName;
                                    Logger.Write(string.Format("第{0}张图片压缩后大小:{1}", i + 1, ms.Length));
                                    ms.Close();
                                }
                                else
                                {
                                    if (fif.Length / 1024 < 1 * 1024)
                                    {
                                        using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                                        {
                                            bytes = new byte[fs.Length];
                                            fs.Read(bytes, 0, bytes.Length);
                                        }
                                        data.Data = bytes;
                                        data.FileName = fif.FullName;
                                    }
                                    break;
                                }
                            }

                            // At most five encodes are made, and the fifth result is kept
                            // regardless of its size.
                            if (times > 4)
                            {
                                break;
                            }

                            bool larger;
                            // A result under 300 KB encoded below full quality raises q by a
                            // halving step. Otherwise the loop stops if the result fits under the
                            // limit, or else lowers q by 0.125.
                            if ((data.Data.Length / 1024 < 300 && q < p))
                            {
                                larger = false;
                            }
                            else
                            {
                                if (limit > data.Data.Length / 1024) break;
                                larger = true;
                            }
                            if (times == 1) q = quality;
                            if (larger) q -= block;
                            else
                            {
                                bak = bak / 2; q += bak;
                            }
                            times++;
                        }
                        // If every encode failed and the raw file is 1024 KB or more, nothing is
                        // added to datas for that file.
                        if (data.Data != null && data.Data.Length > 0)
                            datas.Add(data);
                        image.Dispose();
                        fs1.Close();
                        fs1.Dispose();
                        // The file still counts toward the minimum here, even when nothing was
                        // added to datas.
                        count += 1;
                        if (updateSuccess != null) updateSuccess(false, i + 1);
                        #endregion
                    }
                    else
                    {
                        using (FileStream fs = new FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                        {
                            bytes = new byte[fs.Length];
                            fs.Read(bytes, 0, bytes.Length);
                        }
                        PictureInfo data = new PictureInfo { Data = bytes, FileName = fif.FullName };
                        datas.Add(data);
                        count += 1;
                    }

                }
            }
            // Because minPicture is fixed at 1, a null or empty filePaths always fails with the
            // minimum-picture message.
            if (count < minPicture) message.Append(String.Format("至少添加{0}张图片", minPicture));
            errMsg = message.ToString();
            return string.IsNullOrEmpty(errMsg);
        }

        /// <summary>
        /// 获取上传图文件的扩展名
        /// </summary>
        /// <returns></returns>
        public static string GetImageExtension()
        {
            // "*.*" is used when no types are configured.
            string result = "*.*";
            if (!String.IsNullOrEmpty(ImageConfiguration.ImageType))
            {
                string[] types = ImageConfiguration.ImageType.Split('|');
                if (types.Length > 0)
                {
                    // Each type gets a leading * and the types are joined by semicolons, with no
                    // dot added, so configured types must carry their own dot: ".jpg|.png" becomes
                    // "*.jpg;*.png".
                    result = types.Aggregate(string.Empty, (current, s) => String.Concat(current, "*", s, ";"));
                    result = result.TrimEnd(';');
                }
            }
            return result;
        }

        /// <summary>
        /// 拓展方法支持将对象列表转换成datatbale
        /// </summary>
        /// <returns></returns>
        public static DataTable ToDataTable<T>(IList<T> value)
        {
            // Columns follow the order of typeof(T).GetProperties and use the upper-cased property
            // name. Reflection uses T, not each item's runtime type, so extra properties on
            // derived items are ignored.
            List<PropertyInfo> columns = new List<PropertyInfo>();
            var type = typeof(T);
            var table = new DataTable("QueryData");
            foreach (var p in type.GetProperties())
            {
                columns.Add(p);
                // Generic property types such as Nullable<int> get an untyped column, because a
                // DataColumn cannot be given a Nullable type. Those values are stored through the
                // column's default string type.
                if (p.PropertyType.IsGenericType)
                {
                    table.Columns.Add(p.Name.ToUpper());
                }
                else table.Columns.Add(p.Name.ToUpper(), p.PropertyType);
            }
            // A null or empty list still returns the table with all its columns and no rows.
            if (value != null && value.Count > 0)
            {
                foreach (var item in value)
                {
                    var row = table.NewRow();
                    // Rows are filled using the original property name. The lookup still finds the
                    // upper-cased column because DataTable falls back to a case-insensitive name
                    // match.
                    columns.ForEach(p => row[p.Name] = p.GetValue(item, null));
                    table.Rows.Add(row);
                }
            }
            return table;
        }

        /// <summary>
        /// 替换时间序数为中文
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public static string ReplaceNumToCN(int num)
        {
            // 1 maps to the two-day text and 2 to the one-day text; any other number gives an
            // empty string.
            string result = string.Empty;
            if (num == 1)
            {
                result = "两天";
            }
            else if (num == 2)
            {
                result = "一天";
            }
            return result;
        }

        /// <summary>
        /// 从文件中获取客户端需要加载到网页上的脚本
        /// </summary>
        /// <returns></returns>
        public static string GetCommonScript()
        {
            // Loads the single shared script file; the list overload does the reading and
            // wrapping.
            return GetCommonScript(new List<string>()
                                       {
                                           "LocalComplaintConsultCommon.js"
                                       });
        }

        /// <summary>
        /// 从文件中获取客户端界面需要的脚本
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static string GetCommonScript(IList<string> filePath)
        {
            var builder = new StringBuilder();
            foreach (var path in filePath)
            {
                // Paths are resolved against the process's current directory, so a changed working
                // directory breaks the lookup, and a missing file throws. FileShare.None makes the
                // open fail while another handle holds the file.
                using (var fileStream = new FileStream(Path.Combine(Environment.CurrentDirectory, path),
                                                       FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    using (var reader = new StreamReader(fileStream))
                    {
                        // Each file gets its own script element, and the elements are joined in
                        // list order with nothing between them.
                        builder.Append(@"<script type=""text/javascript"">");
                        builder.Append(reader.ReadToEnd());
                        builder.Append("</script>");
                    }
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// 从地址中截取文件名称，需要考虑是否是完整地址还是文件名称，异常情况返回空
        /// </summary>
        /// <param name="strAddress"></param>
        /// <returns></returns>
        public static string SplitFileAddress(string strAddress)
        {
            string strFileName;
            int nTemp = -1;
            // Scans backwards so the last '/' or '\' wins, and the break stops the scan at the
            // first hit. A null input throws here, outside the try.
            int i = strAddress.Length;
            while (i-- > 0)
            {
                if (strAddress[i] == '/' || strAddress[i] == '\\')
                {
                    nTemp = i;
                }
                if (nTemp >= 0)
                {
                    break;
                }
            }
            try
            {
                // "a/b\c.jpg" gives "c.jpg". With no separator, nTemp stays -1 and the whole
                // string is returned; a trailing separator gives "".
                strFileName = strAddress.Substring(nTemp + 1, strAddress.Length - nTemp - 1);
            }
            catch (Exception)
            {
                strFileName = "";
            }
            return strFileName;
        }

        /// <summary>
        /// 处理服务器端返回结果,返回true可以执行，返回false不能执行
        /// </summary>
        /// <param name="response"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        public static bool HandleBusinessRetval(ResponseBase response, Action action)
        {
            // In both failure cases the action runs before the notice is shown; a RetVal of 0
            // skips both the action and the notice.
            if (response == null)
            {
                if (action != null) action();
                CommonUI.ShowNoticeMessageBox("网络连接不通过，请稍后到访问");
                return false;
            }
            // Any nonzero RetVal counts as failure, and the server's FailMessage is shown as it
            // is.
            if (response.RetVal != 0)
            {
                if (action != null) action();
                CommonUI.ShowNoticeMessageBox(response.FailMessage);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 添加数据行的过滤条件：通过键添加部门ID为筛选
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="functionRight"></param>
        /// <param name="stringBuilder"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddDeptIdRowFilter(string caption, IDictionary<string, bool> functionRight, StringBuilder stringBuilder)
        {
            // Clauses are built only for departments that the rights map marks false; departments
            // that are granted or missing from the map add nothing.
            if (String.IsNullOrEmpty(caption)) return;
            if (functionRight==null || functionRight.Count < 1) return;
            if (stringBuilder == null) stringBuilder = new StringBuilder();
            foreach (var key in ArbitrationOfficeCommonCache.DictionaryDepartment.Keys)
            {
                var value = key.ToString();
                if (functionRight.ContainsKey(value) && !functionRight[value])
                {
                    // Each clause ends with " and ", so the caller must append a final condition
                    // or trim it. Caption "DeptId" with department 2 denied gives "DeptId <> 2 and
                    // ".
                    stringBuilder.Append(String.Format("{0} <> {1} and ", caption, value));
                }
            }
        }

        /// <summary>
        /// 将权限集合列表中的权限添加到列表中(使用ArbitrationOfficeCommonCache.DictionaryDepartment键集合统一添加部门类型)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <param name="functionRight"></param>
        /// <param name="addAll"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddType<T>(List<T> list, IDictionary<string, bool> functionRight, bool addAll) where T : class
        {
            // Adds one converted entry, in cache order, for each cache key whose string the rights
            // map grants. The all-entry goes first only when addAll is set, the map has as many
            // entries as the cache, and all are true; three departments all granted with addAll
            // gives four items, with the all-entry at index 0.
            if (functionRight == null || functionRight.Count < 1) return; if (list == null) list = new List<T>(); list.AddRange(ArbitrationOfficeCommonCache.DictionaryDepartment.Keys.Select(info => new { key = info.ToString(), info }).Where(t => functionRight.ContainsKey(t.key) && functionRight[t.key] && ArbitrationOfficeCommonCache.DictionaryDepartment.ContainsKey(t.info)).Select(t => EntityConvert.Convert<T, NORRAREL.Framework.Utility.EnumDescription>(ArbitrationOfficeCommonCache.DictionaryDepartment[t.info], false))); if (addAll && functionRight.Count == ArbitrationOfficeCommonCache.DictionaryDepartment.Count && functionRight.Values.All(item => item)) { DeptEnumComBoxInfo comboAll = new DeptEnumComBoxInfo { EnumValue = ComboCommonValue.ComboAllKey, Value = ComboCommonValue.ComboAllValue }; list.Insert(0, EntityConvert.Convert<T, DeptEnumComBoxInfo>(comboAll, true)); }
        }

        /// <summary>
        /// 从功能权限集合中获取联动权限
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <param name="functionRight"></param>
        /// <param name="addAll"></param>
        /// <param name="linkage"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddTypeLinkage<T>(List<T> list, IDictionary<string, bool> functionRight, bool addAll, System.Type linkage) where T : class
        {
            // Works like AddType, but for each granted department it adds the members of the
            // linkage enum whose EnumRank equals that department key.
            if (functionRight == null || functionRight.Count < 1) return;
            if (list == null) list = new List<T>();
            // ToDictionary keyed on EnumValue throws if linkage has two members with the same
            // EnumValue.
            var dictLinkage = NORRAREL.Framework.Utility.EnumDescription.GetFieldTexts(linkage).ToDictionary(p => p.EnumValue, item => item);
            foreach (var info in ArbitrationOfficeCommonCache.DictionaryDepartment.Keys)
            {
                var key = info.ToString();
                if (functionRight.ContainsKey(key) && functionRight[key] && ArbitrationOfficeCommonCache.DictionaryDepartment.ContainsKey(info))
                {
                    list.AddRange(dictLinkage.Values.Where(linkageEnumDescription => linkageEnumDescription.EnumRank == info).Select(item => EntityConvert.Convert<T, NORRAREL.Framework.Utility.EnumDescription>(item, false)));
                }
            }
            // The all-entry is built as an EnumDescription from ComboAllValue and ComboAllKey. It
            // is inserted at index 0 under the same full-grant rule as in AddType.
            if (addAll && functionRight.Count == ArbitrationOfficeCommonCache.DictionaryDepartment.Count && functionRight.Values.All(item => item)) list.Insert(0, EntityConvert.Convert<T, NORRAREL.Framework.Utility.EnumDescription>(new NORRAREL.Framework.Utility.EnumDescription(ComboCommonValue.ComboAllValue, ComboCommonValue.ComboAllKey), false));
        }

        /// <summary>
        /// 通过webrequest获取图片的lImage
        /// </summary>
        /// <param name="c"></param>
        /// <param name="imageDict"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetGalleryControlPictureServer(DevExpress.XtraBars.Ribbon.GalleryControl c, Dictionary<string, ImageCollectionInfo> imageDict)
        {
            // Reads only the first gallery group, which must exist. Items without a Tag, or whose
            // address is already a key in imageDict, are skipped, so repeated calls fetch only new
            // addresses.
            if (c.Gallery.Groups[0].Items.Count > 0)
            {
                foreach (GalleryItem item in c.Gallery.Groups[0].Items)
                {
                    if (item.Tag != null)
                    {
                        if (!imageDict.ContainsKey(item.Tag.ToString()))
                        {
                            // Any failure, from the request to decoding, is swallowed and leaves
                            // no entry, so that address is tried again on the next call.
                            try
                            {
                                // Downloads are synchronous and run one at a time on the calling
                                // thread.
                                var request = (HttpWebRequest)HttpWebRequest.Create(item.Tag.ToString());
                                using (var stream = request.GetResponse().GetResponseStream())
                                {
                                    var image = Image.FromStream(stream);
                                    // SetValue on the shared ImageCollectionInfo instance must
                                    // come before GetCollectionInfo is read, because that read is
                                    // what gets stored under the address.
                                    ImageCollectionInfo.CreateInstance.SetValue(item.Tag.ToString(), item.Tag.ToString(), image);
                                    imageDict.Add(item.Tag.ToString(), ImageCollectionInfo.Instance.GetCollectionInfo);
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 添加galleryControl中图片来源于服务器
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="c"></param>
        /// <param name="list"></param>
        /// <param name="imageDict"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetGalleryControlPictureServer<T>(DevExpress.XtraBars.Ribbon.GalleryControl c, IList<T> list, Dictionary<string, ImageCollectionInfo> imageDict) where T : PictureBaseInfo
        {
            // A null or empty list leaves the gallery untouched; otherwise the first group is
            // cleared and rebuilt.
            if (list != null && list.Count > 0)
            {
                c.Gallery.Groups[0].Items.Clear();
                if (imageDict != null)
                {
                    if (imageDict.Count > 0)
                    {
                        // Keys are copied to a list first because removing from a Dictionary while
                        // enumerating its keys throws. Keys carrying the WrongPicture marker are
                        // failed downloads; dropping them lets the plain address, which has no
                        // entry of its own, be loaded again below.
                        List<string> keys = imageDict.Keys.ToList();
                        foreach (string item in keys)
                        {
                            if (item.Contains(ImageConfiguration.WrongPicture))
                            {
                                imageDict.Remove(item);
                            }
                        }                       
                       
                    }
                    foreach (var item in list)
                    {
                        // An address present with a null value is a download still in flight: it
                        // is skipped here, and its item is added when that load completes. An
                        // address present with an image is shown at once as a 208-pixel thumbnail.
                        if (imageDict.ContainsKey(item.PictureAddress))
                        {
                            var collectionInfo = imageDict[item.PictureAddress];
                            if (collectionInfo == null || collectionInfo.Image == null)
                            {
                                continue;
                            }
                            GalleryItem t = new GalleryItem { Tag = item.PictureAddress, Image = PhotoViewer.ThumbnailHelper.Default.CreateThumbnail(imageDict[item.PictureAddress].Image, 208) };
                            c.Gallery.Groups[0].Items.Add(t);
                            continue;
                        }
                        // An address with no entry starts an asynchronous load, which receives the
                        // list size so it can tell when all pictures are present.
                        LoadPictureAsync(c, imageDict, item.PictureAddress, list.Count);
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void LoadPictureAsync(DevExpress.XtraBars.Ribbon.GalleryControl c, Dictionary<string, ImageCollectionInfo> imageDict, string url, int count)
        {
            // A throwaway PictureEdit does the download. The null placeholder, added first, tells
            // SetGalleryControlPictureServer that the address is pending; the address must not
            // already be a key, because Add throws on duplicates.
            var edit = new PictureEdit();
            imageDict.Add(url, null);
            edit.LoadAsync(url);
            edit.LoadCompleted += delegate
            {
                // The placeholder is replaced, not updated, because the final key can differ. A
                // load that ended in the error image is stored under the address plus
                // WrongPicture, which the next SetGalleryControlPictureServer call removes.
                if (imageDict.ContainsKey(url)) imageDict.Remove(url);
                if (edit.Image == edit.Properties.ErrorImage) url += ImageConfiguration.WrongPicture;
                // The image is cloned once for the thumbnail and once for the cache, so neither
                // uses the PictureEdit's own image object.
                GalleryItem item = new GalleryItem { Tag = url, Image = PhotoViewer.ThumbnailHelper.Default.CreateThumbnail((Image)edit.Image.Clone(), 208) };
                ImageCollectionInfo collectionInfo = new ImageCollectionInfo { FileName = item.Tag.ToString(), FilePath = item.Tag.ToString(), Image = (Image)edit.Image.Clone() };
                imageDict.Add(url, collectionInfo);
                c.Gallery.Groups[0].Items.Add(item);
                // The finishing step runs when the dictionary size equals count, and that size
                // includes entries cached earlier. For a list of three where two were already
                // cached, the dictionary holds three keys, so the single load completes the
                // gallery: it checks the first item and turns on the scroll bar when there are
                // more than five items.
                if (count == imageDict.Count && c.Gallery.Groups[0].Items.Count > 0)
                {
                    c.Gallery.Groups[0].Items[0].Checked = true;
                    if (c.Gallery.Groups[0].Items.Count > 5)
                        c.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Auto;
                }
            };
        }

        /// <summary>
        /// 运单号图片查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="imageDict"></param>
        /// <param name="limitNum"></param>
        /// <param name="isReadOnly"></param>
        /// <param name="e"></param>
        /// <param name="handle"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PictureShowEdit(object sender, Dictionary<string, ImageCollectionInfo> imageDict, int limitNum, bool isReadOnly, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e, SaveImageCallBack handle)
        {
            // Does nothing unless sender is a GalleryControl.
            DevExpress.XtraBars.Ribbon.GalleryControl galleryControl = sender as DevExpress.XtraBars.Ribbon.GalleryControl;
            if (galleryControl != null)
            {
                int findIndex = 0;
                // The viewer gets the dictionary values in enumeration order. It opens at the
                // value whose FilePath equals the clicked item's Tag, or at the first one when
                // there is no match or no click.
                var commonlist = imageDict.Values.ToList();
                if (e != null && e.Item.Tag != null)
                {
                    int index = commonlist.FindIndex(a => a.FilePath == e.Item.Tag.ToString());
                    if (index > -1) findIndex = index;
                }
                // Read-only mode drops the save callback. Deleting is allowed only when a callback
                // remains and limitNum is above 1, and ShowDialog makes this call return only
                // after the viewer closes.
                if (isReadOnly) handle = null;
                bool isAllowDelete = handle != null && limitNum > 1;
                FrmImageCollectionViewer frmImgView = new FrmImageCollectionViewer(commonlist, handle, findIndex, limitNum, isAllowDelete, galleryControl);
                frmImgView.ShowDialog();
            }
        }

        /// <summary>
        /// 开始日期
        /// </summary>
        public static DateTime? StartDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Loaded from the server on first read and then kept for the life of the process.
                // If the call throws, the field stays null and the next read asks again.
                if (_startDate == null)
                {
                    _startDate = ServiceInvoker.Invoke<IArbitrationProblemService, DateTime>(p => p.GetTime(), ModuleName.CRM);
                }
                return _startDate;
            }
        }
        private static DateTime? _startDate = null;

        /// <summary>
        /// 保存图文件回调函数
        /// </summary>
        /// <param name="result"></param>
        /// <param name="sender"></param>
        /// <param name="galleryControl"></param>
        /// <param name="imageDict"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveCallBackHandle(bool result,object sender, DevExpress.XtraBars.Ribbon.GalleryControl galleryControl, Dictionary<string, ImageCollectionInfo> imageDict)
        {
            // Only a true result changes anything; sender is expected to be the edited
            // List<ImageCollectionInfo>.
            if (galleryControl != null && result)
            {
                var changelist = sender as List<ImageCollectionInfo>;
                // Gallery and dictionary are both cleared before sender's type is checked, so any
                // other sender leaves both empty.
                galleryControl.Gallery.Groups[0].Items.Clear();
                imageDict.Clear();
                if (changelist != null && changelist.Count > 0)
                {
                    foreach (var item in changelist)
                    {
                        // Entries are keyed by FilePath, so two items with the same path make Add
                        // throw. Each entry passes through the shared ImageCollectionInfo
                        // instance: its values are set, then GetCollectionInfo is read.
                        GalleryItem t = new GalleryItem { Tag = item.FilePath, Image = PhotoViewer.ThumbnailHelper.Default.CreateThumbnail(item.Image, 208) };
                        ImageCollectionInfo.CreateInstance.SetValue(item.FileName, item.FilePath, item.Image);
                        galleryControl.Gallery.Groups[0].Items.Add(t);
                        imageDict.Add(item.FilePath, ImageCollectionInfo.Instance.GetCollectionInfo);
                    }
                    if (galleryControl.Gallery.Groups[0].Items.Count > 0)
                    {
                        galleryControl.Gallery.Groups[0].Items[0].Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// 刷新gallerycontrol的cache
        /// </summary>
        /// <param name="mImage"></param>
        /// <param name="c"></param>
        /// <param name="source"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RefreshGalleryControlAndCache(Dictionary<string, ImageCollectionInfo> mImage, DevExpress.XtraBars.Ribbon.GalleryControl c, Dictionary<string, string> source)
        {
            // source maps current dictionary keys to replacement keys, such as a local path to its
            // new address. A null or empty map leaves both the gallery and the dictionary
            // unchanged.
            if (source == null || source.Count < 1) return;
            c.Gallery.Groups[0].Items.Clear();
            // Keys are snapshotted because entries are added and removed inside the loop.
            var keys = mImage.Keys.ToList();
            foreach (var key in keys)
            {
                if (source.ContainsKey(key))
                {
                    // The new entry is added before the old one is removed, so mImage[key] can
                    // still be read for the thumbnail. Keys not in source stay in mImage but lose
                    // their gallery item, since the gallery was cleared: with mImage {a, b} and
                    // source {a→x}, the dictionary becomes {b, x} and the gallery shows only x.
                    ImageCollectionInfo.CreateInstance.SetValue(source[key], source[key], mImage[key].Image);
                    mImage.Add(source[key], ImageCollectionInfo.Instance.GetCollectionInfo);
                    GalleryItem galleryItem = new GalleryItem { Tag = source[key], Image = PhotoViewer.ThumbnailHelper.Default.CreateThumbnail(mImage[key].Image, 208) };
                    c.Gallery.Groups[0].Items.Add(galleryItem);
                    mImage.Remove(key);
                }
            }
            if (c.Gallery.Groups[0].Items.Count > 0)
            {
                c.Gallery.Groups[0].Items[0].Checked = true;
            }
        }

        /// <summary>
        /// 设置错误信息
        /// </summary>
        /// <param name="control"></param>
        /// <param name="error"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetError(Control control, string error)
        {
            // The notice is shown first and focus then moves to the control; text editors also get
            // their whole text selected so the value can be retyped.
            CommonUI.ShowNoticeMessageBox(error);
            control.Focus();
            if (control is AutoCompleteTextBox || control is TextEdit)
            {
                ((TextEdit)control).SelectAll();
            }
        }

        /// <summary>
        /// 获取部门ID：由部门ID集合计算出的字符串
        /// </summary>
        /// <param name="functionRight"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FindDeptId(IDictionary<string, bool> functionRight)
        {
            // Null or empty rights give null, while rights with no denied department give an empty
            // string.
            if (functionRight == null || functionRight.Count < 1) return null;
            string result = string.Empty;
            string oldString = string.Empty;
            string newString = string.Empty;
            foreach (var key in ArbitrationOfficeCommonCache.DictionaryDepartment.Keys)
            {
                var value = key.ToString();
                // Collects denied departments in cache order but keeps only the first two. With 2,
                // 3 and 5 denied, the result is "2" and "3" joined by the fixed separator
                // character; with only 2 denied, it is "2".
                if (functionRight.ContainsKey(value) && !functionRight[value])
                {
                    if (String.IsNullOrEmpty(oldString))
                    {
                        oldString = value;
                    }
                    else if (String.IsNullOrEmpty(newString))
                    {
                        newString = value;
                    }
                    if (!String.IsNullOrEmpty(oldString) && !String.IsNullOrEmpty(newString))
                    {
                        result = oldString + "又" + newString;
                    }
                }
            }
            if (!String.IsNullOrEmpty(result))
            {
                return result;
            }
            return oldString;
        }
    }
}

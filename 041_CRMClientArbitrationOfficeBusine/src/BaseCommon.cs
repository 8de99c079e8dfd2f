/*
 * Client-side helpers for the arbitration office screens. They cover code lookups, rules that map
 * a state to whether something is shown, image validation and gallery display, department
 * filtering, and small conversions. Image paths go from callers into ValidatePicture or
 * InsuredValidatePicture, which read or download each file, shrink oversized local files, and
 * return PictureInfo byte payloads plus an accumulated error text. The gallery methods share a
 * caller-owned dictionary keyed by picture address: they prune marked entries, show cached images
 * as 208-pixel thumbnails and download the rest through LoadPictureAsync, and SaveCallBackHandle
 * rebuilds both gallery and dictionary after the viewer saves. Department helpers walk
 * ArbitrationOfficeCommonCache.DictionaryDepartment in its key order and use three-digit codes as
 * permission keys, while Clone makes deep copies through binary serialization for image bytes and
 * Image objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using C5.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using CRM.Client.ArbitrationOffice.Business.Service;
using CommonDataService = CRM.Client.ArbitrationOffice.Business.Service.CommonDataService;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;

namespace CRM.Client.ArbitrationOffice.Business
{
    /// <summary>
    /// Instance members keep no fields of their own. The gallery methods read Gallery.Groups[0]
    /// directly, so every GalleryControl passed in must already have at least one group.
    /// </summary>
    public class BaseCommon
    {
        /// <summary>
        /// 授权管理中心 方法功能权限 
        /// </summary>
        private static readonly Dictionary<string, IDictionary<string, bool>> m_AuthManagerFunctionRight =
            new Dictionary<string, IDictionary<string, bool>>();

        /// <summary>
        /// 用于调用API，释放程序内存
        /// </summary>
        /// <param name="process"></param>
        /// <param name="minSize"></param>
        /// <param name="maxSize"></param>
        /// <returns></returns>
        [DllImport("kernel32.dll")]
        public static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /// <summary>
        /// 转换
        /// </summary>
        /// <param name="value"></param>
        public static bool IntToBool(int value)
        {
            // Returns true only for zero; every nonzero value, negative ones included, maps to
            // false.
            return value == 0;
        }

        /// <summary>
        /// 扫描
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="code">编码</param>
        /// <param name="showMsg">是否显示提示！</param>
        /// <returns>名称</returns>
        public string GetValueByCode(BarCodeType type, string code, out bool status, bool showMsg = true)
        {
            // status starts true and is cleared only when a notice is shown, so with showMsg false
            // a missing name still leaves status true and the caller must test the returned
            // string.
            var msg = string.Empty;
            var name = string.Empty;
            status = true;
            // Depot codes resolve through the organisation service and Employee codes through the
            // arbitration user lookup; each case also prepares its own not-found message
            // containing the code.
            switch (type)
            {
                case BarCodeType.Depot:
                    msg = string.Format("网点：【{0}】不存在", code);
                    name = OrgDataService.FindOrgName(code);
                    break;
                case BarCodeType.Employee:
                    msg = string.Format("员工：【{0}】不存在", code);
                    name = CommonDataService.FindArbitrateUserByCode(code);
                    break;
                // Any other bar code type leaves both msg and name empty, so no notice appears and
                // an empty name comes back with status still true.
                default:
                    break;
            }
            // The notice needs all three conditions: messages enabled, no name found (null, empty
            // or whitespace), and a message prepared by one of the cases above.
            if (showMsg && string.IsNullOrWhiteSpace(name) && !string.IsNullOrWhiteSpace(msg))
            {
                CommonUI.ShowNoticeMessageBox(msg);
                status = false;
            }
            return name;
        }

        /// <summary>
        /// 获取答复
        /// </summary>
        /// <returns></returns>
        public string GetDefaultReply(string arbitrageReply)
        {
            // Null or empty replies become a fixed in-progress placeholder so the display never
            // shows a blank reply; whitespace-only text is returned unchanged.
            if (!string.IsNullOrEmpty(arbitrageReply))
            {
                return arbitrageReply;
            }
            return "处理中";
        }

        /// <summary>
        ///  获取问题反馈单的答复
        /// </summary>
        /// <param name="arbitrageReply"></param>
        /// <returns></returns>
        public static string GetNMReply(string arbitrageReply)
        {
            // Unlike GetDefaultReply, a missing reply maps to an empty string rather than a
            // placeholder text.
            if (!string.IsNullOrEmpty(arbitrageReply))
            {
                return arbitrageReply;
            }
            return "";
        }

        /// <summary>
        /// 获取默认时间
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public string GetDafaultTime(DateTime? time)
        {
            // A null value becomes a dash placeholder; otherwise the value is written year first
            // with a 24-hour clock and seconds.
            if (!time.HasValue) return "——";
            return Convert.ToDateTime(time).ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 是否显示回复信息
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public static bool ShowArbitrationReply(int state)
        {
            bool show;
            // Only states 43 to 47 show the arbitration reply; 41, 42 and any unlisted state hide
            // it. ShowLiabilityReply covers 41 to 43, so 43 is the one state where both return
            // true.
            switch (state)
            {
                case 41:
                    show = false;
                    break;

                case 42:
                    show = false;
                    break;

                case 43:
                    show = true;
                    break;

                case 44:
                    show = true;
                    break;

                case 45:
                    show = true;
                    break;

                case 46:
                    show = true;
                    break;

                case 47:
                    show = true;
                    break;

                default:
                    show = false;
                    break;
            }
            return show;
        }

        /// <summary>
        /// 是否显示回复信息
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public static bool ShowReply(int state)
        {
            bool show;
            // States 6, 14, 21, 22 and 25 return true; 20, 23 and 24 are listed explicitly as
            // false, and every other value falls to the same false default.
            switch (state)
            {
                case 14:
                    show = true;
                    break;

                case 6:
                    show = true;
                    break;

                case 22:
                    show = true;
                    break;

                case 21:
                    show = true;
                    break;

                case 25:
                    show = true;
                    break;

                case 20:
                    show = false;
                    break;

                case 23:
                    show = false;
                    break;

                case 24:
                    show = false;
                    break;

                default:
                    show = false;
                    break;
            }
            return show;
        }

        /// <summary>
        /// 显示定责信息
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public static bool ShowLiabilityReply(int state)
        {
            bool show;
            // Liability information shows for states 41, 42 and 43 only; 44 to 47 and all unlisted
            // values return false.
            switch (state)
            {
                case 41:
                    show = true;
                    break;

                case 42:
                    show = true;
                    break;

                case 43:
                    show = true;
                    break;

                case 44:
                    show = false;
                    break;

                case 45:
                    show = false;
                    break;

                case 46:
                    show = false;
                    break;

                case 47:
                    show = false;
                    break;

                default:
                    show = false;
                    break;
            }
            return show;
        }

        /// <summary>
        /// 获取仲裁科室信息
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string GetDepartmentToString(Department type)
        {
            // The enum's integer value is padded to at least three digits, so 5 gives "005" and 12
            // gives "012", while values of 1000 or more keep all their digits. This is the same
            // code format used as permission keys in AddDeptIdRowFilter and FindDeptId.
            return ((int)type).ToString("d3");
        }

        /// <summary>
        /// 图片检查
        /// </summary>
        /// <param name="waybillNo">运单号</param>
        /// <param name="errMsg">返回错误信息</param>
        /// <param name="datas">数据集合</param>
        /// <param name="filePaths">文件路径集合</param>
        /// <returns>是否处理完成</returns>
        public bool ValidatePicture(string waybillNo, ref string errMsg, ref List<PictureInfo> datas, List<string> filePaths, UpdateSuccess2 updateSuccess)
        {
            // Declared outside the loop so the finally block can dispose whatever stream or image
            // the last iteration left behind when an exception escapes.
            FileStream fileStream = null;
            Image image = null;
            try
            {
                StringBuilder sb = new StringBuilder();
                // Threshold in kilobytes above which a local file is decoded and shrunk before
                // upload; -1 turns resizing off.
                int size = ImageConfiguration.ImageLenght;
                // At least one valid picture is required when the waybill number is empty or
                // equals the fixed group-name literal below; any other non-empty waybill number
                // drops the minimum to zero.
                int leastCount = 1;
                if (!string.IsNullOrEmpty(waybillNo))
                {
                    if (waybillNo != "遗失组")
                    {
                        leastCount = 0;
                    }
                }
                int count = 0;
                byte[] imageBytes = null;
                // The caller's list is always replaced with a new one, so results never mix with
                // pictures from an earlier call.
                datas = new List<PictureInfo>();
                // With no paths, the outcome depends only on leastCount: zero gives an empty error
                // text and true, one gives the minimum-count message and false.
                if (filePaths == null || filePaths.Count == 0)
                {
                    if (count < leastCount)
                        sb.Append(string.Format("您至少必须选择{0} 张有效图片！", leastCount));
                    errMsg = sb.ToString();
                    return string.IsNullOrEmpty(errMsg);
                }
                for (int i = 0; i < filePaths.Count; i++)
                {
                    string imagePath = filePaths[i];
                    // Any path containing "http" is treated as remote and downloaded; every other
                    // path must exist on disk.
                    if (imagePath.Contains("http"))
                    {
                        // The using block disposes the downloaded image at the end of each
                        // iteration, whether the picture is accepted or skipped.
                        ImageHttpHelper httpHelper = new ImageHttpHelper();
                        using (image = httpHelper.GetNetImage(imagePath))
                        {
                            PictureInfo picture = new PictureInfo();
                            // Remote pictures are marked with fileType 1; local pictures built
                            // further down keep the default value.
                            picture.fileType = 1;
                            // The downloaded image is re-encoded as JPEG bytes; a null result,
                            // from a failed download or encoding, skips the picture without adding
                            // an error line.
                            picture.Data = ImageToBytes(image);
                            if (picture.Data == null)
                            {
                                continue;
                            }
                            // The cap is 5 * 1024 * 1024 = 5242880 bytes of re-encoded data. An
                            // oversized picture adds an error line carrying the zero-based loop
                            // index i and is not counted.
                            if (picture.Data.Length > 5 * 1024 * 1024)
                            {
                                sb.Append(string.Format("您上传的第{0}张图片过大，请压缩到5M以内再上传", i));
                                sb.Append(Environment.NewLine);
                                continue;
                            }

                            // A URL with a query string gets a generic name from count plus
                            // ".jpg", for example "0.jpg" for the first accepted picture.
                            if (imagePath.Contains("?"))
                            {
                                picture.FileName = count.ToString() + ".jpg";
                            }
                            else
                            {
                                // The last four characters supply the extension. "a.png" ends in
                                // ".png" and yields "0.png", while "a.jpeg" ends in "jpeg" with no
                                // dot, so a dot is inserted to give "0.jpeg".
                                var strEnds = imagePath.Substring(imagePath.Length - 4, 4);
                                if (strEnds.Contains("."))
                                {
                                    picture.FileName = count.ToString() + strEnds;
                                }
                                else
                                    picture.FileName = count.ToString() + "." + strEnds;
                            }
                            // count only advances for accepted pictures, so generated names stay
                            // sequential even when earlier entries were skipped.
                            datas.Add(picture);
                            count++;
                            image.Dispose();
                        }
                    }
                    else
                    {
                        // A missing local file adds an error line and moves on, which makes the
                        // overall result false because errMsg will not be empty.
                        if (!File.Exists(imagePath))
                        {
                            sb.Append(string.Format("路径{0}的图片文件不存在,请重试！", imagePath));
                            sb.Append(Environment.NewLine);
                            continue;
                        }
                        FileInfo fileInfo = new FileInfo(imagePath);
                        // Integer division rounds the size down to whole kilobytes. With a limit
                        // of 500, a 512000-byte file gives 500 and is read raw, while a
                        // 513024-byte file gives 501 and is resized.
                        if (size != -1 && fileInfo.Length / 1024 > size)//文件大小几KB
                        {
                            // FileShare.ReadWrite lets the file be opened even while another
                            // process has it open for reading or writing.
                            using (fileStream = new FileStream(imagePath, FileMode.Open,
                                FileAccess.Read, FileShare.ReadWrite))
                            {
                                // The image is decoded while the stream is still open, scaled by
                                // the 0.5 factor through ResizeImage, and re-encoded as JPEG by
                                // ImageToBytes.
                                image = Image.FromStream(fileStream);

                                var preZoom = false;
                                var preValue = 0.5m;
                                //按预算值进行压缩
                                imageBytes = ImageToBytes(new PictureHelpercs().ResizeImage(image.Width, image.Height, image, preValue, ref preZoom, false));
                            }
                        }
                        else
                        {
                            using (fileStream = new FileStream(imagePath, FileMode.Open,
                                FileAccess.Read, FileShare.ReadWrite))
                            {
                                // Files at or under the limit keep their original bytes and
                                // format, with no decoding or re-encoding.
                                imageBytes = new byte[fileStream.Length];
                                fileStream.Read(imageBytes, 0, imageBytes.Length);
                            }
                        }
                        if (imageBytes != null)
                        {
                            // Local pictures keep their full path as FileName, unlike remote ones,
                            // which receive short sequential names.
                            var picture = new PictureInfo
                            {
                                Data = imageBytes,
                                FileName = fileInfo.FullName
                            };
                            datas.Add(picture);
                            count++;
                        }
                    }
                }
                // The minimum-count check runs after the loop, so per-file errors and this message
                // can appear together in errMsg.
                if (count < leastCount)
                    sb.Append(string.Format("您至少必须选择{0} 张有效图片！", leastCount));
                errMsg = sb.ToString();
                // Success means no message of any kind was gathered; one skipped file makes the
                // call return false even though datas still holds the other pictures.
                return string.IsNullOrEmpty(errMsg);
            }
            catch (Exception ex)
            {
                // Any unexpected exception, such as a decode failure in Image.FromStream, shows a
                // notice, is logged and yields false, with errMsg left as it was.
                CommonUI.ShowNoticeMessageBox("图片处理失败，建议您重新选择图片或者适当缩小图片的尺寸");
                Logger.Write(ex);
                return false;
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                    fileStream.Dispose();
                }
                if (image != null)
                    image.Dispose();
            }
        }

        private byte[] ImageToBytes(Image image)
        {
            // Saves the image as JPEG into memory and returns a copy of the bytes made by Clone. A
            // null image, a failed save or a failed clone all end in null, and a thrown failure
            // also shows a notice and is logged.
            try
            {
                if (image != null)
                {
                    MemoryStream ms = new MemoryStream();
                    image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    var bytes = Clone(ms.ToArray());
                    ms.Close();
                    ms.Dispose();
                    return bytes;
                }
            }
            catch (Exception ex)
            {
                CommonUI.ShowNoticeMessageBox("图片处理失败，建议您重新选择图片或者适当缩小图片的尺寸");
                Logger.Write(ex);
            }
            return null;
        }
        /// <summary>
        /// 保险图片检查
        /// </summary>
        /// <param name="waybillNo">运单号</param>
        /// <param name="errMsg">返回错误信息</param>
        /// <param name="datas">数据集合</param>
        /// <param name="filePaths">文件路径集合</param>
        /// <returns>是否处理完成</returns>
        public bool InsuredValidatePicture(string waybillNo, ref string errMsg, ref List<PictureInfo> datas, List<string> filePaths, UpdateSuccess2 updateSuccess)
        {
            // Follows the same local-file flow as ValidatePicture, but without remote downloads
            // and with the minimum fixed at one picture whatever the waybill number.
            StringBuilder sb = new StringBuilder();
            int size = ImageConfiguration.ImageLenght;
            int leastCount = 1;
            int count = 0;
            byte[] imageBytes = null;
            FileStream fileStream = null;
            Image image = null;
            try
            {
                datas = new List<PictureInfo>();
                // A null or empty path list always returns false with the minimum-count message,
                // since leastCount is 1 and count is 0 here.
                if (filePaths == null || filePaths.Count == 0)
                {
                    if (count < leastCount)
                        sb.Append(string.Format("您至少必须选择{0} 张有效图片！", leastCount));
                    errMsg = sb.ToString();
                    return string.IsNullOrEmpty(errMsg);
                }
                for (int i = 0; i < filePaths.Count; i++)
                {
                    string imagePath = filePaths[i];
                    // Every path is checked on disk, including ones that look like URLs, so a web
                    // address always produces a not-found line.
                    if (!File.Exists(imagePath))
                    {
                        sb.Append(string.Format("路径{0}的图片文件不存在,请重试！", imagePath));
                        sb.Append(Environment.NewLine);
                        continue;
                    }
                    FileInfo fileInfo = new FileInfo(imagePath);
                    // Above the kilobyte limit the file is decoded, scaled through ResizeImage
                    // with factor 0.5 and re-encoded as JPEG; otherwise its raw bytes are kept.
                    if (size != -1 && fileInfo.Length / 1024 > size)//文件大小几KB
                    {
                        using (fileStream = new FileStream(imagePath, FileMode.Open,
                            FileAccess.Read, FileShare.ReadWrite))
                        {
                            image = Image.FromStream(fileStream);

                            var preZoom = false;
                            var preValue = 0.5m;
                            //按预算值进行压缩
                            imageBytes = ImageToBytes(new PictureHelpercs().ResizeImage(image.Width, image.Height, image, preValue, ref preZoom, false));
                        }
                    }
                    else
                    {
                        using (fileStream = new FileStream(imagePath, FileMode.Open,
                            FileAccess.Read, FileShare.ReadWrite))
                        {
                            imageBytes = new byte[fileStream.Length];
                            fileStream.Read(imageBytes, 0, imageBytes.Length);
                        }
                    }
                    if (imageBytes != null)
                    {
                        var picture = new PictureInfo
                        {
                            Data = imageBytes,
                            FileName = fileInfo.FullName
                        };
                        datas.Add(picture);
                        count++;
                    }
                }
                if (count < leastCount)
                    sb.Append(string.Format("您至少必须选择{0} 张有效图片！", leastCount));
                errMsg = sb.ToString();
                // Returns true only when no message was collected; errMsg receives all messages,
                // each followed by a line break except the final minimum-count text.
                return string.IsNullOrEmpty(errMsg);
            }
            catch (Exception ex)
            {
                // Any unexpected exception shows a notice, is logged and returns false; the
                // finally block then disposes the last stream and image.
                CommonUI.ShowNoticeMessageBox("图片处理失败，建议您重新选择图片或者适当缩小图片的尺寸");
                Logger.Write(ex);
                return false;
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                    fileStream.Dispose();
                }
                if (image != null)
                {
                    image.Dispose();
                }
            }
        }

        /// <summary>
        /// 获取照片扩展名
        /// </summary>
        /// <returns></returns>
        public string GetImageExtension()
        {
            // With no configured image types the filter matches every file.
            var openFileDialogFileFilter = "*.*";
            if (!string.IsNullOrEmpty(ImageConfiguration.ImageType))
            {
                // Configured types are separated by pipes: "jpg|png" becomes "*.jpg;*.*png" is not
                // produced; each part gets "*." and a semicolon, so the result is "*.jpg;*.png"
                // once the trailing semicolon is trimmed.
                string[] type = ImageConfiguration.ImageType.Split('|');
                if (type.Length > 0)
                {
                    openFileDialogFileFilter = type.Aggregate(string.Empty, (current, s) => current + ("*." + s + ";"));
                    openFileDialogFileFilter = openFileDialogFileFilter.TrimEnd(';');
                }
            }
            return openFileDialogFileFilter;
        }

        /// <summary>
        /// IList数据添加DataTable
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        public DataTable ToDataTable<T>(IList<T> value)
        {
            // Properties are collected in reflection order and reused for every row, so each value
            // lands in the column created from the same property.
            var properties = new List<PropertyInfo>();
            Type type = typeof(T);
            //创建表
            var table = new DataTable("table");
            //取出Model对象的属性列表

            foreach (PropertyInfo p in type.GetProperties())
            {
                properties.Add(p);
                // Generic property types such as Nullable<int> get an untyped column, which
                // DataTable stores as string; all other properties get a column of their exact
                // type.
                if (p.PropertyType.IsGenericType)
                {
                    table.Columns.Add(p.Name.ToUpper()); //如果是Nullable<>类型的话将不能添加Type型，该类型没有默认的构造方法
                    continue;
                }
                // Column names are upper-cased, so a property WaybillNo becomes column WAYBILLNO.
                table.Columns.Add(p.Name.ToUpper(), p.PropertyType);
            }
            // A null or empty list yields a table that has all the columns but no rows.
            if (value != null && value.Count > 0)
            {
                foreach (T item in value)
                {
                    DataRow row = table.NewRow();
                    // Rows are filled using the original property name; DataTable column lookup
                    // falls back to a case-insensitive match, so "WaybillNo" finds the WAYBILLNO
                    // column.
                    properties.ForEach(p => row[p.Name] = p.GetValue(item, null));
                    table.Rows.Add(row);
                }
            }
            return table;
        }

        /// <summary>
        /// 序数词转换为大写形式
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public string ReplaceNumToCN(int num)
        {
            // Only 1 and 2 have a Chinese numeral; every other number, 0 and 3 included, returns
            // an empty string.
            var val = string.Empty;
            if (num == 1)
            {
                val = "一";
            }
            else if (num == 2)
            {
                val = "二";
            }
            return val;
        }

        /// <summary>
        /// 分割文件
        /// </summary>
        /// <param name="strAddress"></param>
        /// <returns></returns>
        public string SplitFileAddress(string strAddress)
        {
            // Returns the text after the last forward or back slash, so "dir/sub\report.gz" gives
            // "report.gz".
            string fileName;
            int separatorIndex = 0;
            // Scanning backwards stops at the first separator met, which is the last one in the
            // string.
            for (int i = strAddress.Length - 1; i >= 0; i--)
            {
                if (strAddress[i] == '/' || strAddress[i] == '\\')
                {
                    separatorIndex = i;
                    break;
                }
            }
            try
            {
                // Trace: "a/b.gz" has its separator at index 1, giving Substring(2, 6 - 1 - 1 =
                // 4), which is "b.gz".
                fileName = strAddress.Substring(separatorIndex + 1, (strAddress.Length - separatorIndex) - 1);
            }
            catch (Exception)
            {
                // A fixed file name is used if Substring throws.
                fileName = "123.gz";
            }
            return fileName;
        }

        /// <summary>
        /// 处理业务返回值
        /// </summary>
        /// <param name="response">业务保存方法返回值</param>
        /// <param name="action">错误消息委托</param>
        /// <returns>bool:true 继续执行,false 停止执行</returns>
        public bool HandleBusinessRetval(ResponseBase response, Action action)
        {
            // Both failure paths run the caller's action before the notice, so the caller can
            // restore its UI first; true tells the caller to continue.
            if (response == null)
            {
                if (action != null) action.Invoke();
                CommonUI.ShowNoticeMessageBox("未知的错误");
                return false;
            }
            else if (response.RetVal != 0)
            {
                // Any nonzero RetVal counts as failure, and the service's FailMessage is shown as
                // it is.
                if (action != null) action.Invoke();
                CommonUI.ShowNoticeMessageBox(response.FailMessage);
                return false;
            }
            return true;
        }


        /// <summary>
        /// 科室过滤，业务员角色的更改为过滤自己下
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="functionRight"></param>
        /// <param name="stringBuilder"></param>
        public void AddDeptIdRowFilter(string caption, IDictionary<string, bool> functionRight, StringBuilder stringBuilder)
        {
            // An empty caption or an empty permission map adds no filter conditions.
            if (string.IsNullOrEmpty(caption)) return;
            if (functionRight == null || functionRight.Count < 1) return;
            if (stringBuilder == null) stringBuilder = new StringBuilder();

            // Each cached department key is formatted as a three-digit code, so 3 becomes "003",
            // matching the keys of the permission map.
            foreach (var res in ArbitrationOfficeCommonCache.DictionaryDepartment.Keys)
            {
                string strData = res.ToString("d3");
                // Only departments present in the map with false are excluded, and absent ones
                // stay unfiltered. With caption "DeptId" and "003" denied, the builder gains " AND
                // DeptId <> 003".
                if (functionRight.ContainsKey(strData) && !functionRight[strData])
                {
                    stringBuilder.Append(string.Format(" AND {0} <> {1}", caption, strData));
                }
            }
        }

        /// <summary>
        /// 科室枚举转换      科室编号绑定修改
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <param name="functionRight"></param>
        /// <param name="addAll"></param>
        public void AddType<T>(List<T> list, IDictionary<string, bool> functionRight, bool addAll) where T : class
        {
            // Appends one converted entry per cached department, taken from the department's
            // EnumDescription and ordered by the dictionary's keys.
            if (list == null) list = new List<T>();
            list.AddRange(from info in ArbitrationOfficeCommonCache.DictionaryDepartment.Keys
                          select new { info, DisplayValue = info.ToString("d3") }
                              into t
                              select EntityConvert.Convert<T, EnumDescription>(ArbitrationOfficeCommonCache.DictionaryDepartment[t.info], false));
            // When addAll is set, an "all" entry built from ComboCommonValue is inserted at index
            // 0 so it heads the combo list.
            if (addAll)
            {
                var item = new DeptEnumComBoxInfo { EnumValue = ComboCommonValue.ComboAllKey, Value = ComboCommonValue.ComboAllValue };
                list.Insert(0, EntityConvert.Convert<T, DeptEnumComBoxInfo>(item, true));
            }
        }

        /// <summary>
        /// 科室枚举转换
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <param name="functionRight"></param>
        /// <param name="addAll"></param>
        public void AddTypeAll<T>(List<T> list, IDictionary<string, bool> functionRight, bool addAll) where T : class
        {
            // Same steps as AddType: one converted entry per cached department in key order, then
            // an optional leading "all" entry.
            if (list == null) list = new List<T>();
            list.AddRange(from info in ArbitrationOfficeCommonCache.DictionaryDepartment.Keys
                          select new { info, DisplayValue = info.ToString("d3") }
                              into t
                              select EntityConvert.Convert<T, EnumDescription>(ArbitrationOfficeCommonCache.DictionaryDepartment[t.info], false));
            if (addAll)
            {
                var item = new DeptEnumComBoxInfo { EnumValue = ComboCommonValue.ComboAllKey, Value = ComboCommonValue.ComboAllValue };
                list.Insert(0, EntityConvert.Convert<T, DeptEnumComBoxInfo>(item, true));
            }
        }

        /// <summary>
        /// 联动枚举转换
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list">枚举集合</param>
        /// <param name="functionRight">权限集合</param>
        /// <param name="addAll">头部添加全部</param>
        /// <param name="linkage">联动类型</param>
        public void AddTypeLinkage<T>(List<T> list, IDictionary<string, bool> functionRight, bool addAll, Type linkage) where T : class
        {
            // Linkage entries are grouped under departments. For each cached department in key
            // order, every entry of the linkage enum whose EnumRank equals that key is converted
            // and appended, so entries whose rank matches no department never appear. Building the
            // lookup with ToDictionary throws if two entries share an EnumValue.
            if (list == null) list = new List<T>();
            //联动项
            var linkageValue = EnumDescription.GetFieldTexts(linkage).ToDictionary(p => p.EnumValue, item => item);
            //所属科室
            foreach (var info in ArbitrationOfficeCommonCache.DictionaryDepartment.Keys)
            {
                //科室下枚举
                list.AddRange(linkageValue.Values.Where(linkageEnumDescription => linkageEnumDescription.EnumRank == info).Select(item => EntityConvert.Convert<T, EnumDescription>(item, false)));
            }
            // The optional "all" entry is inserted after grouping, at index 0, so it stays first.
            if (addAll) list.Insert(0, EntityConvert.Convert<T, EnumDescription>(new EnumDescription(ComboCommonValue.ComboAllValue, ComboCommonValue.ComboAllKey), false));
        }

        /// <summary>
        /// 获取GalleryControl根据图片地址
        /// </summary>
        /// <param name="c"></param>
        /// <param name="imageDict"></param>
        public void GetGalleryControlPictureServer(GalleryControl c, Dictionary<string, ImageCollectionInfo> imageDict)
        {
            // Returns at once when the first group has no items; Groups[0] itself must exist.
            if (c.Gallery.Groups[0].Items == null || c.Gallery.Groups[0].Items.Count == 0) return;
            foreach (GalleryItem arg in c.Gallery.Groups[0].Items)
            {
                // Only tagged items whose address is not yet cached are downloaded, so repeated
                // calls fetch each address at most once.
                if (arg.Tag != null && !imageDict.ContainsKey(arg.Tag.ToString()))
                {
                    try
                    {
                        ImageHttpHelper httpHelp = new ImageHttpHelper();
                        // The shared ImageCollectionInfo instance is filled by SetValue and read
                        // back through GetCollectionInfo, so these two calls must stay together
                        // and in this order.
                        ImageCollectionInfo.CreateInstance.SetValue(arg.Tag.ToString(), arg.Tag.ToString(), httpHelp.GetNetImage(arg.Tag.ToString()));
                        imageDict.Add(arg.Tag.ToString(), ImageCollectionInfo.Instance.GetCollectionInfo);
                    }
                    catch (Exception ex)
                    {
                        // A failed download is logged and the loop continues with the next item.
                        Logger.Write("GetGalleryControlPictureServer Error :" + ex);
                    }
                }
            }
        }

        /// <summary>
        /// 设置GalleryControl服务器图片缩影
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="c"></param>
        /// <param name="list">返回图片列表</param>
        /// <param name="imageDict">缩影字典</param>
        public void SetGalleryControlPictureServer<T>(GalleryControl c, IList<T> list, Dictionary<string, ImageCollectionInfo> imageDict) where T : PictureBaseInfo
        {
            try
            {
                // A null or empty list leaves both the gallery and the dictionary untouched.
                if (list != null && list.Count > 0)
                {
                    //先清空图片列表
                    c.Gallery.Groups[0].Items.Clear();
                    if (imageDict != null)
                    {
                        if (imageDict.Count > 0)
                        {
                            // Keys are copied first because removing from a Dictionary while
                            // enumerating its keys throws.
                            List<string> key = imageDict.Keys.ToList();
                            foreach (var info in key)
                            {
                                // Entries whose key contains the WrongPicture marker are dropped
                                // so they are fetched again rather than reused.
                                if (info.Contains(ImageConfiguration.WrongPicture))
                                {
                                    imageDict[info] = null;
                                    imageDict.Remove(info);
                                }
                            }
                        }
                        foreach (var picture in list)
                        {
                            // Cached images are shown as 208-pixel thumbnails without a download;
                            // a cached entry with no image is skipped entirely.
                            if (imageDict.ContainsKey(picture.PictureAddress))
                            {
                                var info = imageDict[picture.PictureAddress];
                                if (info == null || info.Image == null) continue;
                                var item = new GalleryItem { Tag = picture.PictureAddress, Image = PhotoViewer.ThumbnailHelper.Default.CreateThumbnail(imageDict[picture.PictureAddress].Image, 208) };
                                c.Gallery.Groups[0].Items.Add(item);
                                continue;
                            }
                            // Uncached addresses are downloaded by LoadPictureAsync on the calling
                            // thread, one at a time, before the loop moves on.
                            LoadPictureAsync(c, imageDict, picture.PictureAddress, list.Count);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the remaining pictures and is only written to the log.
                Logger.Write(ex);
            }
        }

        /// <summary>
        /// 设置GalleryControl服务器图片缩影
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="c"></param>
        /// <param name="list"></param>
        /// <param name="imageDict"></param>
        public void SetGalleryControlPictureServer_WrongExpress<T>(GalleryControl c, IList<T> list, Dictionary<string, ImageCollectionInfo> imageDict) where T : PictureBaseInfo
        {
            // Same steps as SetGalleryControlPictureServer but without a try/catch, so any
            // exception reaches the caller.
            if (list != null && list.Count > 0)
            {
                //先清空图片列表
                c.Gallery.Groups[0].Items.Clear();
                if (imageDict != null)
                {
                    if (imageDict.Count > 0)
                    {
                        List<string> key = imageDict.Keys.ToList();
                        foreach (var info in key)
                        {
                            if (info.Contains(ImageConfiguration.WrongPicture))
                            {
                                imageDict[info] = null;
                                imageDict.Remove(info);
                            }
                        }
                    }
                    foreach (var picture in list)
                    {
                        if (imageDict.ContainsKey(picture.PictureAddress))
                        {
                            var info = imageDict[picture.PictureAddress];
                            if (info == null || info.Image == null) continue;
                            var item = new GalleryItem { Tag = picture.PictureAddress, Image = PhotoViewer.ThumbnailHelper.Default.CreateThumbnail(imageDict[picture.PictureAddress].Image, 208) };
                            c.Gallery.Groups[0].Items.Add(item);
                            continue;
                        }
                        LoadPictureAsync(c, imageDict, picture.PictureAddress, list.Count);
                    }
                }
            }
        }

        /// <summary>
        /// 异步加载图片
        /// </summary>
        /// <param name="c"></param>
        /// <param name="imageDict"></param>
        /// <param name="url"></param>
        /// <param name="count"></param>
        private void LoadPictureAsync(GalleryControl c, Dictionary<string, ImageCollectionInfo> imageDict, string url, int count)
        {
            try
            {
                if (url != null)
                {
                    ImageHttpHelper helper = new ImageHttpHelper();
                    // A stale entry for this address is removed first so the Add below never meets
                    // a duplicate key.
                    if (imageDict.ContainsKey(url))
                    {
                        imageDict[url] = null;
                        imageDict.Remove(url);
                    }
                    // GetNetImage runs synchronously, and the gallery item holds the full-size
                    // image rather than a thumbnail.
                    var item = new GalleryItem { Tag = url, Image = helper.GetNetImage(url)};
                    if (item != null && item.Image != null)
                    {
                        var im = new ImageCollectionInfo { FileName = item.Tag.ToString(), FilePath = item.Tag.ToString(), Image = item.Image };
                        imageDict.Add(url, im);
                        c.Gallery.Groups[0].Items.Add(item);
                        // Selection waits until the dictionary size reaches count, the caller's
                        // list size. After the last of 4 pictures loads, imageDict.Count is 4 and
                        // the first item is checked. With more than five items the scroll bar is
                        // set to hidden.
                        if (count == imageDict.Count && c.Gallery.Groups[0].Items.Count > 0)
                        {
                            c.Gallery.Groups[0].Items[0].Checked = true;
                            if (c.Gallery.Groups[0].Items.Count > 5) c.Gallery.ShowScrollBar = ShowScrollBar.Hide;
                        }
                    }
                }
                else
                {
                    url += ImageConfiguration.WrongPicture;
                }
            }
            catch (Exception ex)
            {
                // Download or gallery errors are logged only, so the caller's loop carries on with
                // the next address.
                Logger.Write(ex);
            }
        }

        /// <summary>
        /// 按上传文件类别显示图片（投诉申请的图片数上限为 LimitAppealNum）
        /// </summary>
        public void PictureShowEdit(object sender, Dictionary<string, ImageCollectionInfo> imageDict, UploadFileType fileType, bool isReadOnly, GalleryItemClickEventArgs e, SaveImageCallBack handle)
        {
            // Forwards to the overload below with LimitAppealNum as the picture limit.
            PictureShowEdit(sender, imageDict, CRM.Service.ArbitrationOffice.Contract.ImageConfiguration.LimitAppealNum, isReadOnly, e, handle);
        }

        /// <summary>
        /// PhotoView病单完成显示图片
        /// </summary>
        /// <param name="sender">图片容器</param>
        /// <param name="imageDict">图片集合</param>
        /// <param name="limitNum">限制显示最大数量</param>
        /// <param name="isReadOnly">限制isReadOnly参数 用来显示查看器类型</param>
        /// <param name="e"></param>
        /// <param name="handle">保存图片回调方法</param>
        public void PictureShowEdit(object sender, Dictionary<string, ImageCollectionInfo> imageDict, int limitNum, bool isReadOnly, GalleryItemClickEventArgs e, SaveImageCallBack handle)
        {
            try
            {
                // Does nothing unless sender is a GalleryControl.
                GalleryControl g = sender as GalleryControl;
                if (g != null)
                {
                    var c = 0;
                    // The viewer gets the dictionary's values in enumeration order. It starts at
                    // the index whose FilePath matches the clicked item's tag, or at 0 when there
                    // is no click or no match.
                    var images = imageDict.Values.ToList();
                    if (e != null && e.Item.Tag != null)
                    {
                        var index = images.FindIndex(a => a.FilePath == e.Item.Tag.ToString());
                        if (index > -1) c = index;
                    }
                    // Read-only mode discards the save callback, and saving is enabled only when a
                    // callback remains and the limit is above one.
                    if (isReadOnly) handle = null;
                    var isSave = handle != null && limitNum > 1;
                    var viewer = new FrmImageCollectionViewer(images, handle, c, limitNum, isSave, g);
                    // The viewer is shown modeless, so this method returns before the user closes
                    // it.
                    viewer.Show();
                }
            }
            catch (Exception)
            {
                // Any failure while building or opening the viewer shows a generic retry message;
                // the exception is not logged.
                CommonUI.ShowMessageBox("打开图片失败，请稍候再试！");
            }
        }

        /// <summary>
        /// 保存回调方法
        /// </summary>
        /// <param name="result"></param>
        /// <param name="sender"></param>
        /// <param name="galleryControl"></param>
        /// <param name="imageDict"></param>
        public void SaveCallBackHandle(bool result, object sender, GalleryControl galleryControl, Dictionary<string, ImageCollectionInfo> imageDict)
        {
            // Runs only after a successful save with a gallery present. If sender is not a
            // List<ImageCollectionInfo>, the gallery and dictionary are still cleared but stay
            // empty.
            if (galleryControl != null && result)
            {
                List<ImageCollectionInfo> list = sender as List<ImageCollectionInfo>;
                galleryControl.Gallery.Groups[0].Items.Clear();
                // Gallery and dictionary are emptied together so they stay in step when rebuilt
                // from the saved list.
                ClearDictionary(imageDict);
                if (list != null && list.Count > 0)
                {
                    foreach (var info in list)
                    {
                        var item = new GalleryItem { Tag = info.FilePath, Image = PhotoViewer.ThumbnailHelper.Default.CreateThumbnail(info.Image, 208) };
                        // Each image passes through the shared ImageCollectionInfo instance before
                        // being stored; the Add below throws if two saved images share a FilePath.
                        ImageCollectionInfo.CreateInstance.SetValue(info.FileName, info.FilePath, info.Image);
                        galleryControl.Gallery.Groups[0].Items.Add(item);
                        imageDict.Add(info.FilePath, ImageCollectionInfo.Instance.GetCollectionInfo);
                    }
                    // The first rebuilt item is checked so the gallery opens with a selection.
                    if (galleryControl.Gallery.Groups[0].Items.Count > 0)
                    {
                        galleryControl.Gallery.Groups[0].Items[0].Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// 清空字典
        /// </summary>
        /// <typeparam name="TKey"></typeparam>
        /// <typeparam name="TValue"></typeparam>
        /// <param name="dic"></param>
        public void ClearDictionary<TKey, TValue>(Dictionary<TKey, TValue> dic) where TKey : class where TValue : class
        {
            try
            {
                if (dic != null)
                {
                    // Keys are copied first since the dictionary changes inside the loop; each
                    // value is set to null before its key is removed.
                    var keys = dic.Keys.ToList();
                    foreach (var key in keys)
                    {
                        dic[key] = null;
                        dic.Remove(key);
                    }
                    dic.Clear();
                }
            }
            catch
            {
                // On any failure the dictionary is cleared in one step.
                dic.Clear();
            }
        }

        /// <summary>
        /// 设置错误信息
        /// </summary>
        /// <param name="control"></param>
        /// <param name="error"></param>
        public void SetError(Control control, string error)
        {
            // Shows the error, then moves focus to the control and, for text editors, selects its
            // content so the user can retype at once.
            CommonUI.ShowNoticeMessageBox(error);
            control.Focus();
            if (control is AutoCompleteTextBox || control is TextEdit)
            {
                ((TextEdit)control).SelectAll();
            }
        }

        /// <summary>
        /// 获取操作权限科室
        /// </summary>
        /// <param name="functionRight"></param>
        /// <returns></returns>
        public string FindDeptId(IDictionary<string, bool> functionRight)
        {
            // Returns the first two cached department codes in key order, joined by a comma. Keys
            // 1, 2 and 3 give "001,002", a single key 4 gives "004", and an empty cache gives an
            // empty string.
            var result = string.Empty;
            var dpOne = string.Empty;
            var dpTwo = string.Empty;
            foreach (var res in ArbitrationOfficeCommonCache.DictionaryDepartment.Keys)
            {
                string strData = res.ToString("d3");
                if (string.IsNullOrEmpty(dpOne))
                {
                    dpOne = strData;
                }
                else if (string.IsNullOrEmpty(dpTwo))
                {
                    dpTwo = strData;
                }
                // Once both codes are set, later iterations rebuild the same string, so
                // departments after the second have no effect.
                if (!string.IsNullOrEmpty(dpOne) && !string.IsNullOrEmpty(dpTwo))
                {
                    result = dpOne + "," + dpTwo;
                }
            }
            if (!string.IsNullOrEmpty(result))
            {
                return result;
            }
            return dpOne;
        }

        /// <summary>
        /// 释放程序内存
        /// </summary>
        public static void ClearMemory()
        {
            try
            {
                // Forces a full collection and waits for finalizers before trimming, so freed
                // memory can be returned to the system.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                // On NT-family Windows, passing -1 for both sizes asks the OS to trim as many
                // pages as possible from the process working set.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 获取添加的图片
        /// </summary>
        /// <param name="DropFiles"></param>
        /// <param name="m_WaybillImage"></param>
        /// <returns></returns>
        public List<ImageCollectionInfo> GetAddPicture(string[] DropFiles, ref Dictionary<string, ImageCollectionInfo> m_WaybillImage)
        {
            // Returns the images accepted from dropped files and records each in m_WaybillImage
            // under its full path. A bad extension aborts the whole call with null, while size,
            // duplicate and decode problems only skip that file.
            List<ImageCollectionInfo> imageCollection = new List<ImageCollectionInfo>();
            Image objImage = null;
            foreach (string file in DropFiles)
            {
                // A name with no dot at all is rejected at once.
                if (!file.Contains('.'))
                {
                    CommonUI.ShowNoticeMessageBox("图片格式不正确");
                    return null;
                }

                FileInfo fi = new FileInfo(file);
                long FileLen = fi.Length;

                try
                {
                    // The second dot-separated piece must not be blank, and the last piece is the
                    // extension: "C:\img\a.png" splits into "C:\img\a" and "png", giving PNG.
                    var strFileType = file.Split('.');
                    if (string.IsNullOrEmpty(strFileType[1].Trim()))
                    {
                        CommonUI.ShowNoticeMessageBox("图片格式不正确");
                        return null;
                    }
                    var strType = strFileType[strFileType.Length - 1].Trim().ToUpper();

                    // Accepted extensions, compared in upper case, are JPG, JPEG, GIF, PNG and
                    // BMP.
                    if (strType != "JPG" && strType != "GIF" && strType != "PNG" && strType != "BMP" && strType != "JPEG")
                    {
                        CommonUI.ShowNoticeMessageBox("图片格式不正确,请提交'jpg|gif|bmp|png'这几种格式图片");
                        return null;
                    }

                    //图片大小判断
                    objImage = Image.FromFile(file);

                    // The limit is 1048576 bytes. The file has already been decoded by this point,
                    // so a file that is not a valid image fails before the size check.
                    if (FileLen > 1048576)
                    {
                        CommonUI.ShowMessageBox("图片大小不能大于1M！");
                        continue;
                    }

                    // The same path cannot be added twice, because the dictionary key is the full
                    // path.
                    if (m_WaybillImage.ContainsKey(file))
                    {
                        MessageBox.Show("您已添加该图片，请选择其他图片！");
                        continue;
                    }

                    //实时添加
                    ImageCollectionInfo item = new ImageCollectionInfo
                    {
                        Image = Clone(objImage),
                        FilePath = file,
                        FileName = file.Split('\\').Last(),

                    };

                    //添加字典 当界面关闭 清除此字典
                    m_WaybillImage.Add(file, item);

                    //记录图片 数据库提交
                    imageCollection.Add(item);
                }
                catch
                {
                    // Any exception, such as a file that cannot be decoded as an image, shows a
                    // notice and moves on to the next file.
                    CommonUI.ShowNoticeMessageBox("请选择正确的文件格式");
                    continue;
                }
                finally
                {
                    // The decoded source is disposed after each file; the stored item holds its
                    // own copy made by Clone, so disposing here does not touch it.
                    if (objImage != null)
                    {
                        objImage.Dispose();
                    }
                }
            }
            return imageCollection;
        }

        /// <summary>
        /// 初始化图片
        /// </summary>
        /// <param name="m_preImage"></param>
        /// <returns></returns>
        public Image InitPicture(Image m_preImage)
        {
            // A supplied image is returned as it is; only null triggers loading the default
            // picture embedded in the business assembly.
            if (m_preImage == null)
            {
                try
                {
                    // The resource name comes from ImageConfiguration.LiabilitysPicture; any
                    // failure while loading is logged and the null input is returned.
                    var ass = Assembly.LoadFrom("CRM.Client.ArbitrationOffice.Business.dll");
                    return Image.FromStream(ass.GetManifestResourceStream(CRM.Service.ArbitrationOffice.Contract.ImageConfiguration.LiabilitysPicture));
                }
                catch (Exception ex)
                {
                    Logger.Write("InitPicture()引发了一个错误" + ex);
                    return m_preImage;
                }
            }
            return m_preImage;
        }

        /// <summary>
        /// 仲裁处 HTTP 服务在 ServiceConfigs 中的名称
        /// </summary>
        public string GetServiceName()
        {
            return "ArbitrationOfficeService";
        }


        /// <summary> 
        /// 克隆拷贝
        /// </summary> 
        /// <typeparam name="T">克隆对象类型</typeparam> 
        /// <param name="RealObject">克隆后对象</param> 
        /// <returns>克隆后对象</returns>
        public T Clone<T>(T RealObject)
        {
            // Deep copy by binary serialization. T must be serializable, and any failure returns
            // default(T), which is null for reference types.
            Stream stream = null;
            try
            {
                //序列化成流
                MemoryStream ms = new MemoryStream();
                stream = ms;
                using (ms)
                {
                    IFormatter formatter = new BinaryFormatter();
                    formatter.Serialize(stream, RealObject);
                    // Rewinds to the start so Deserialize reads what Serialize just wrote;
                    // otherwise the stream would sit at its end and deserialization would fail.
                    stream.Seek(0, SeekOrigin.Begin);
                    return (T)formatter.Deserialize(stream);
                }
            }
            catch (Exception)
            {
                return default(T);
            }
            finally
            {
                // The using block has already disposed the stream, and closing a disposed
                // MemoryStream again has no effect.
                if (stream != null)
                {
                    stream.Close();
                    stream.Dispose();
                }
            }
        }

        /// <summary>
        /// 检查运单号
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        public string CheckWaybillNo(string waybillNo)
        {
            // Checks run in order and the first failure decides the message: empty, then asterisk,
            // then non-alphanumeric characters, then a length outside 8 to 20. An empty string
            // means the number is valid.
            if (string.IsNullOrEmpty(waybillNo)) return "运单号不能为空";
            // An asterisk gets its own message before the general character check.
            if (waybillNo.Contains("*")) return "运单号格式不正确";
            // The pattern allows only ASCII letters and digits, so "AB12-345" fails here while
            // "AB123456" passes every check.
            var reg = new Regex("^[A-Za-z0-9]+$");
            if (!reg.IsMatch(waybillNo)) return "运单号不符合规则";
            // Both bounds are inclusive, so numbers of exactly 8 or 20 characters are accepted.
            if (waybillNo.Length < 8 || waybillNo.Length > 20) return "运单号长度有误";
            return "";
        }
    }
}

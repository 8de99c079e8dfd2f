/*
 * Provides picture and upload helpers for the arbitration office client: scaling images, fetching
 * audio and picture URLs for a liability reply, and posting files as multipart uploads. The two
 * URL methods send the reply id to the service configured as "NewArbitrationOfficeService" and
 * reduce the returned entries to a list of address strings. The two upload methods build the same
 * signed multipart POST to "files/upload" on "ArbitrationOfficeService" and return the raw
 * response text. One difference: SendData reads the file from disk, while SendDataFromData takes
 * bytes already held in a PictureInfo.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.Business
{
    /// <summary>
    /// 图片处理的
    /// </summary>
    public class PictureHelpercs
    {
        /// <summary>
        /// Created once when the type is initialised; the class has no instance fields, so callers
        /// sharing this instance share no state through it.
        /// </summary>
        private static readonly PictureHelpercs instance = new PictureHelpercs();

        /// <summary>
        /// 共用实例
        /// </summary>
        public static PictureHelpercs Instance
        {
            get { return instance; }
        }

        /// <param name="originalWidth">图片宽度</param>
        /// <param name="originalHeight">图片高度</param>
        /// <param name="image">图片</param>
        /// <param name="multiple">倍数</param>
        /// <param name="status">bool类型的数值 成功和失败</param>
        /// <param name="destroyImage">是否释放</param>
        /// <returns>图片资源根据原始图片的大小 存放到的大小</returns>
        public Bitmap ResizeImage(int originalWidth, int originalHeight, Image image, decimal multiple, ref bool status, bool destroyImage = false)
        {
            // Holds the result to return; it stays null whenever any step below throws.
            Bitmap oldBitmap = null;
            try
            {
                using (Bitmap originalBitmap = new Bitmap(image))
                {
                    // Target size is the passed dimensions times the multiple, rounded by
                    // Convert.ToInt32, for example 1000 x 750 at 0.5 gives 500 x 375. The
                    // dimensions come from the parameters, not from the image, so the output
                    // aspect can differ from the image's own. A zero or negative result makes the
                    // Bitmap constructor throw, which ends in status false and a null return.
                    int newWidth = Convert.ToInt32(originalWidth * multiple);
                    int newHeight = Convert.ToInt32(originalHeight * multiple);

                    using (Bitmap newBitmap = new Bitmap(newWidth, newHeight))
                    {
                        using (Graphics graformPhoto = Graphics.FromImage(newBitmap))
                        {
                            // The second SmoothingMode assignment (AntiAlias) is the one in effect
                            // when drawing.
                            graformPhoto.InterpolationMode = InterpolationMode.High;
                            graformPhoto.SmoothingMode = SmoothingMode.HighQuality;
                            graformPhoto.CompositingQuality = CompositingQuality.HighQuality;
                            graformPhoto.SmoothingMode = SmoothingMode.AntiAlias;
                            // Draws the whole source bitmap, scaled into the full destination
                            // rectangle, in pixel units.
                            graformPhoto.DrawImage(
                                originalBitmap,
                                new Rectangle(0, 0, newWidth, newHeight),
                                new Rectangle(0, 0, originalBitmap.Width, originalBitmap.Height),
                                GraphicsUnit.Pixel);
                            status = true;
                            // The clone is what survives: newBitmap is disposed just below and by
                            // its using block, so the caller receives and owns the copy.
                            oldBitmap = newBitmap.Clone() as Bitmap;
                            graformPhoto.Flush();
                            graformPhoto.Dispose();
                            newBitmap.Dispose();
                            originalBitmap.Dispose();
                            // The caller's image is disposed only on the success path; if drawing
                            // throws, it is left alive.
                            if (destroyImage)
                            {
                                image.Dispose();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // 操作失败
                status = false;
                // On failure the exception is logged and the method returns null with status
                // false, so callers should check either one.
                Logger.Write(ex);
            }
            finally
            {
                // 请求垃圾回收
                GC.Collect();
            }
            return oldBitmap;
        }

        /// <summary>
        /// 新接口 获取音频文件
        /// </summary>
        /// <param name="replyId"></param>
        /// <returns></returns>
        public List<string> GetAudioFileUrlsNew(string replyId)
        {
            // A null id returns null without any request; an empty string is still sent.
            if (replyId != null)
            {
                List<string> urls = new List<string>();
                IList<LiabilityReplyPicInfo> pictureList = null;
                LiabilityReplyPicInfo newPicInfo = new LiabilityReplyPicInfo();
                newPicInfo.LiabilityReplyId = replyId;

                string url = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;

                // Endpoint for audio entries; the request body is a LiabilityReplyPicInfo carrying
                // only LiabilityReplyId.
                string reqstUrl = url + "/v1/ao/liability/getAudioFileLstByPC";

                BodyResponse<NewPageData<LiabilityReplyPicInfo>> response = EncryptHttpHelper.OpenHttpRequest<NewPageData<LiabilityReplyPicInfo>,LiabilityReplyPicInfo>(reqstUrl, newPicInfo);
                
                // A status of "0" with at least one entry is treated as success; any other outcome
                // leaves pictureList null.
                if (response != null && response.status == "0" && response.Data.DataBody != null && response.Data.DataBody.Count>0)
                {
                    NewPageData<LiabilityReplyPicInfo> responseObj = response.Data;
                    if (responseObj.DataBody != null && responseObj.DataBody.Count > 0)
                    {
                        pictureList = responseObj.DataBody;
                    }
                }
                // No entries gives null. Entries with no usable address give an empty list, so
                // callers must handle both cases.
                if (pictureList != null && pictureList.Count > 0)
                {
                    foreach (LiabilityReplyPicInfo info in pictureList)
                    {
                        // FastUrl is preferred over PictureAddress for each entry. Null entries
                        // and entries with neither value are skipped, so the list can be shorter
                        // than the response.
                        if (info != null && !string.IsNullOrEmpty(info.FastUrl))
                        {
                            urls.Add(info.FastUrl);
                        }
                        else if (info != null && !string.IsNullOrEmpty(info.PictureAddress))
                        {
                            urls.Add(info.PictureAddress); 
                        }
                    }
                    return urls;
                }
            }
            return null;
        }

        /// <summary>
        /// 新接口获取图片
        /// </summary>
        /// <param name="replyId"></param>
        /// <returns></returns>
        public List<string> GetUrlsNew(string replyId)
        {
            // Same flow and return rules as GetAudioFileUrlsNew; only the endpoint differs,
            // returning reply picture entries instead of audio.
            if (replyId != null)
            {
                List<string> urls = new List<string>();
                IList<LiabilityReplyPicInfo> pictureList = null;
                LiabilityReplyPicInfo newPicInfo = new LiabilityReplyPicInfo();
                newPicInfo.LiabilityReplyId = replyId;

                string url = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;

                // Picture endpoint on the same base address as the audio lookup.
                string reqstUrl = url + "/v1/ao/liability/getLiabilityReplyPicByPC";

                BodyResponse<NewPageData<LiabilityReplyPicInfo>> response = EncryptHttpHelper.OpenHttpRequest<NewPageData<LiabilityReplyPicInfo>, LiabilityReplyPicInfo>(reqstUrl, newPicInfo);

                if (response != null && response.status == "0" && response.Data.DataBody != null && response.Data.DataBody.Count > 0)
                {
                    NewPageData<LiabilityReplyPicInfo> responseObj = response.Data;
                    if (responseObj.DataBody != null && responseObj.DataBody.Count > 0)
                    {
                        pictureList = responseObj.DataBody;
                    }
                }
                if (pictureList != null && pictureList.Count > 0)
                {
                    foreach (LiabilityReplyPicInfo info in pictureList)
                    {
                        // FastUrl wins over PictureAddress, matching the audio lookup.
                        if (info != null && !string.IsNullOrEmpty(info.FastUrl))
                        {
                            urls.Add(info.FastUrl);
                        }
                        else if (info != null && !string.IsNullOrEmpty(info.PictureAddress))
                        {
                            urls.Add(info.PictureAddress);
                        }
                    }
                    return urls;
                }
            }
            return null;
        }

        /// <summary>
        /// 文件Http方式上传
        /// </summary>
        /// <param name="filePath"></param>
        public string SendData(string filePath)
        {
            // Stays empty if the upload fails, so an empty string is the failure signal to
            // callers.
            string result = "";

            // Boundary is the current tick count in hex after seven dashes, so each request gets
            // its own delimiter.
            string boundary = "-------" + DateTime.Now.Ticks.ToString("X");
            StreamReader resultSR = null;
            HttpWebResponse response = null;
            HttpWebRequest request = null;
            Stream newStream = null;
            FileStream fs = null;
            try
            {
                string url = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                
                // No slash is inserted, so the configured address must end with '/' for this path
                // to resolve.
                string reqStr = url + "files/upload";

                // One nonce and one timestamp are used for both the curTime header and the
                // checkSum computation, keeping the signed headers consistent with each other.
                string nonce = ShaHelper.GetNonce();
                DateTime nowtime = DateTime.Now;
     
                request = WebRequest.Create(reqStr) as HttpWebRequest;
                // Reading AuthUserInfo.LoginName fails if no user is logged in; the catch below
                // then reports it.
                request.Headers.Add("empno", AuthManager.AuthUserInfo.LoginName);
                request.Headers.Add("nonce", nonce);
                request.Headers.Add("curTime", ShaHelper.GetTimeStamp(nowtime));
                
                request.Headers.Add("checkSum", ShaHelper.GetcheckSum(false, nowtime,nonce));
                request.Headers.Add("accessToken", AuthManager.AuthTicket);

                request.AllowAutoRedirect = true;
                request.Method = "POST";
                // Timeout is in milliseconds: 600000 ms is ten minutes, allowing large files.
                request.Timeout = 600000;
                request.ContentType = "multipart/form-data;charset=utf-8;boundary=" + boundary;
                // The opening delimiter is CRLF, "--", boundary, CRLF; the closing one adds a
                // trailing "--" as multipart/form-data requires.
                byte[] itemBoundaryBytes = Encoding.UTF8.GetBytes("\r\n--" + boundary + "\r\n");
                byte[] endBoundaryBytes = Encoding.UTF8.GetBytes("\r\n--" + boundary + "--\r\n");

                newStream = request.GetRequestStream();
                newStream.Write(itemBoundaryBytes, 0, itemBoundaryBytes.Length);

                // The file name is the text after the last backslash, for example "C:\pics\a.jpg"
                // gives "a.jpg". With no backslash, LastIndexOf returns -1 and Substring(0) keeps
                // the whole path.
                int i = filePath.LastIndexOf("\\");

                string a = filePath.Substring(i + 1);

                StringBuilder strStr = new StringBuilder(string.Format("Content-Disposition:form-data;name=\"file\";filename=\"{0}\"\r\nContent-Type:application/octet-stream\r\n\r\n", a));
                byte[] StringStrHeadersBytes = Encoding.UTF8.GetBytes(strStr.ToString());

                // The whole file is loaded into one array sized from its length, so memory use
                // equals the file size.
                fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                byte[] bFile = new byte[fs.Length];
                fs.Read(bFile, 0, bFile.Length);
                fs.Close();

                // Part headers, file bytes, then closing boundary must be written in this order to
                // form a valid body.
                newStream.Write(StringStrHeadersBytes, 0, StringStrHeadersBytes.Length);
                newStream.Write(bFile, 0, bFile.Length);
                newStream.Write(endBoundaryBytes, 0, endBoundaryBytes.Length);
                // The request stream is closed before GetResponse so the body is complete when the
                // request is sent.
                newStream.Close();
                response = request.GetResponse() as HttpWebResponse;

                using (resultSR = new StreamReader(response.GetResponseStream()))
                {
                    result = resultSR.ReadToEnd();
                }
                return result;
            }
            catch (Exception ex)
            {
                // Errors are shown through CommonUI rather than rethrown, and the method then
                // returns the empty result.
                CommonUI.HandleUIException(ex);
            }
            finally
            {

                // Cleanup runs on both paths and closes whatever was opened; closing objects
                // already closed in the try block is repeated here.
                if (fs != null)
                {
                    fs.Close();
                }
                if (response != null)
                {
                    response.Close();
                }
                if (request != null)
                {
                    request.Abort();
                }
                if (resultSR != null)
                {
                    resultSR.Close();
                }
                if (newStream != null)
                {
                    newStream.Close();
                }
            }
            return result;
        }


        /// <summary>
        /// 文件Http方式上传
        /// </summary>
        /// <param name="picInfo"></param>
        public string SendDataFromData(PictureInfo picInfo)
        {
            // Same request as SendData, but the bytes and file name come from picInfo rather than
            // a file on disk.
            string result = "";

            string boundary = "-------" + DateTime.Now.Ticks.ToString("X");
            StreamReader resultSR = null;
            HttpWebResponse response = null;
            HttpWebRequest request = null;
            Stream newStream = null;
            // Never assigned in this method, so its cleanup in finally does nothing.
            FileStream fs = null;
            try
            {
                string url = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;

                string reqStr = url + "files/upload";

                string nonce = ShaHelper.GetNonce();
                DateTime nowtime = DateTime.Now;

                 request = WebRequest.Create(reqStr) as HttpWebRequest;

                request.Headers.Add("empno", AuthManager.AuthUserInfo.LoginName);
                request.Headers.Add("nonce", nonce);
                request.Headers.Add("curTime", ShaHelper.GetTimeStamp(nowtime));

                request.Headers.Add("checkSum", ShaHelper.GetcheckSum(false, nowtime, nonce));
                request.Headers.Add("accessToken", AuthManager.AuthTicket);

                request.AllowAutoRedirect = true;
                request.Method = "POST";
                request.Timeout = 600000;
                request.ContentType = "multipart/form-data;charset=utf-8;boundary=" + boundary;
                byte[] itemBoundaryBytes = Encoding.UTF8.GetBytes("\r\n--" + boundary + "\r\n");
                byte[] endBoundaryBytes = Encoding.UTF8.GetBytes("\r\n--" + boundary + "--\r\n");

                newStream = request.GetRequestStream();
                newStream.Write(itemBoundaryBytes, 0, itemBoundaryBytes.Length);
                

                // picInfo.FileName is placed into the part header unchanged, without any path
                // trimming.
                StringBuilder strStr = new StringBuilder(string.Format("Content-Disposition:form-data;name=\"file\";filename=\"{0}\"\r\nContent-Type:application/octet-stream\r\n\r\n", picInfo.FileName));
                byte[] StringStrHeadersBytes = Encoding.UTF8.GetBytes(strStr.ToString());

                newStream.Write(StringStrHeadersBytes, 0, StringStrHeadersBytes.Length);
                // The whole in-memory payload is written in one call; a null Data throws and goes
                // to the catch.
                newStream.Write(picInfo.Data, 0, picInfo.Data.Length);
                newStream.Write(endBoundaryBytes, 0, endBoundaryBytes.Length);
                newStream.Close();
                response = request.GetResponse() as HttpWebResponse;

                using (resultSR = new StreamReader(response.GetResponseStream()))
                {
                    result = resultSR.ReadToEnd();
                }
                // Returns the raw response text; callers parse it.
                return result;
            }
            catch (Exception ex)
            {
                // An HTTP 500 from the upload raises an exception whose message contains "(500)".
                // That case gets a notice suggesting a different or smaller picture; every other
                // error goes to the general handler.
                if (ex.Message.Contains("(500)"))
                {
                        CommonUI.ShowNoticeMessageBox("图片上传失败，建议您重新选择图片或者适当缩小图片的尺寸");
                } 
                else CommonUI.HandleUIException(ex);
            }
            finally
            {

                if (fs != null)
                {
                    fs.Close();
                }
                if (response != null)
                {
                    response.Close();
                }
                if (request != null)
                {
                    request.Abort();
                }
                if (resultSR != null)
                {
                    resultSR.Close();
                }
                if (newStream != null)
                {
                    newStream.Close();
                }
            }
            // Reached only after a caught exception, returning the empty string.
            return result;
        }
       
    }
}

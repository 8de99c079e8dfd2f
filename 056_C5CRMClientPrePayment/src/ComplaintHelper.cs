/*
 * UI helpers for complaint screens. Modification history is rendered as an HTML table whose
 * records alternate between two row colours. Local images are re-encoded as base64 JPEG data URIs
 * and posted to one of two HTTP upload endpoints: UploadImageFile feeds ComplaintImageUpload, and
 * UploadInnerImageFile feeds InnerImageUpload. A downloaded file is saved to a user-chosen path
 * while a progress bar is updated. Other helpers fill a lookup editor with terminal complaint
 * marks, scale bitmaps and summarise which other complaint types are already registered. Most
 * failures are shown through CommonUI or logged, and the method returns null or a partial string
 * instead of throwing.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.Common;
using NORRAREL.Framework.Core;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Data;
using DevExpress.XtraEditors.Repository;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using C5.Mdm.Client.Service;

namespace C5.CRM.Client.PrePayment
{
    public class ComplaintHelper
    {
        /// <summary>
        /// Opening markup for one row and its first cell, left open so the caller appends text and
        /// then closes the cell. This field and trDouble are swapped for each record to stripe the
        /// table.
        /// </summary>
        private string trSign = "<tr style='background-color:#D4BFFF;'><td style='text-align:left;'>";
        private string trDouble = "<tr style='background-color:white;'><td style='text-align:left;'>";

        /// <summary>
        /// 查询投诉修改内容
        /// </summary>
        /// <param name="criterion"></param>
        /// <param name="webOtherInfo"></param>
        public string GetComplaintUpdateRecord(ComplaintUpdateHistoryCriterion criterion, WebBrowser webOtherInfo)
        {
            // Holds either the table or an error paragraph. It is returned in every case, and the
            // result is empty when the service returns no records.
            var tempSb = new StringBuilder();
            try
            {
                var modifycomplaintList = ServiceInvoker.Invoke<IComplaintConsultService, IList<ComplaintUpdateHistory>>(
                              service => service.FindComplaintUpdateHistory(criterion), ModuleName.CRM);

                if (modifycomplaintList != null && modifycomplaintList.Count > 0)
                {
                    tempSb.Append("<table>");
                    // The colour is toggled before the first append, so the first record is white
                    // (trDouble), the second purple, the third white, and so on.
                    string currentTr = trSign;
                    for (int i = 0; i < modifycomplaintList.Count; i++)
                    {

                        if (currentTr == trSign)
                        {
                            currentTr = trDouble;
                        }
                        else
                        {
                            currentTr = trSign;
                        }

                        // tdend closes a cell and its row; tr closes the first cell and opens a
                        // second one, so each record's first row has two cells.
                        string tdend = "</td></tr>";
                        string tr = "</td><td style='text-align:left;'>";

                        var tempModify = modifycomplaintList[i];
                        tempSb.Append(currentTr);
                        //最后修改人
                        tempSb.Append("修改人：" + WebUtility.HtmlEncode(tempModify.UpdateStationCode) + "/");
                        tempSb.Append(WebUtility.HtmlEncode(OrgDataService.FindOrgName(tempModify.UpdateStationCode)));
                        tempSb.Append("   (" + WebUtility.HtmlEncode(tempModify.UpdateUserCode) + "/");
                        tempSb.Append(WebUtility.HtmlEncode(tempModify.UpdateUserName) + ")");
                        //最后修改时间
                        tempSb.Append(tr);
                        tempSb.Append("修改时间：" + WebUtility.HtmlEncode(UtilityHelper.FormatTime(tempModify.UpdateTime)));
                        tempSb.Append(tdend);

                        // The content row keeps the record's colour, and colspan='2' makes it span
                        // both cells of the row above. Each record therefore takes two rows.
                        string two = currentTr.Replace("<td", "<td colspan='2'");
                        tempSb.Append(two);
                        // GetContent already encodes its parts, so its result is appended without
                        // further encoding.
                        tempSb.Append("修改内容：" + GetContent(tempModify.UpdateContent));
                        tempSb.Append(tdend);
                    }
                    tempSb.Append("</table>");
                }
            }
            catch (Exception ex)
            {
                // Rows appended before the failure stay in the builder and are followed by this
                // message.
                tempSb.Append("<span> &nbsp;</span><p id='' class='first-p' style='color:blue'>");
                tempSb.Append("查询修改内容信息时异常：" + WebUtility.HtmlEncode(ex.Message));
                tempSb.Append("</p>");
                Logger.Write("查询修改内容信息时异常：" + ex.Message);
            }
            return tempSb.ToString();
        }

        public string GetContent(string content)
        {
            string updateContent = string.Empty;
            // Splits on ';', encodes each part and puts "</br>" only between parts. Example:
            // "a;b<c" gives "a</br>b&lt;c". An empty string splits into one empty part and yields
            // "".
            string[] arrContent = content.Split(';');
            if (arrContent != null && arrContent.Length > 0)
            {
                for (int i = 0; i < arrContent.Length; i++)
                {
                    if (i != arrContent.Length - 1)
                    {
                        updateContent = updateContent + WebUtility.HtmlEncode(arrContent[i]) + "</br>";
                    }
                    else
                    {
                        updateContent = updateContent + WebUtility.HtmlEncode(arrContent[i]);
                    }
                }
            }

            return updateContent;
        }
        /// <summary>
        ///  上传投诉图片
        /// </summary>
        /// <param name="path"></param>
        /// <param name="mobile"></param>
        /// <returns></returns>
        public PFUploadFileResponseInfo UploadImageFile(string path, string mobile)
        {
            // Declared outside the using blocks so the finally clause can reach them.
            MemoryStream bm = null;
            Bitmap bmin = null;

            
            try
            {
                // The file is decoded and then saved again as JPEG, whatever its original format.
                using (bmin = new Bitmap(path))
                {

                    using (bm = new MemoryStream())
                    {

                        bmin.Save(bm, ImageFormat.Jpeg);
                        // The limit applies to the re-encoded JPEG: 2*1024*1024 = 2,097,152 bytes,
                        // not the size of the source file.
                        if (bm.Length > 2 * 1024 * 1024)  //限制图片大小为2M
                        {
                            CommonUI.ShowNoticeMessageBox("图片大小不能超过2M！");
                            return null;
                        }
                        byte[] data = new byte[bm.Length];
                        // Save leaves the stream positioned at its end, so it is rewound before
                        // the bytes are copied out.
                        bm.Position = 0;
                        bm.Read(data, 0, (int)bm.Length); 

                        string upPath = "data:image/jpeg;base64," + Convert.ToBase64String(data);
                        var returnInfo = ComplaintImageUpload(upPath,mobile);
                        // A null response falls through to the final return null. Returning from
                        // inside the using blocks still disposes both objects.
                        if (returnInfo != null)
                        {
                            return returnInfo;
                        }
                        bm.Close();

                    }

                }


            }
            catch (Exception ex)
            {
                //上传失败
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                // Runs after the using blocks have already disposed these objects. Calling Close
                // and Dispose again on them has no further effect.
                if (bm != null)
                {
                    bm.Close();
                    bm.Dispose();
                }
                if (bmin != null)
                {
                    bmin.Dispose();
                }
            }
            return null;
        }

        /// <summary>
        /// 投诉调用图片上传接口
        /// </summary>
        /// <param name="imageMemoryStreamUrl"></param>
        /// <param name="mobile"></param>
        /// <returns></returns>
        public static PFUploadFileResponseInfo ComplaintImageUpload(string imageMemoryStreamUrl,string mobile)
        {
            try
            {
                // The endpoint is the configured HttpServiceAddress base plus a fixed path. The
                // request carries the data URI, the mobile number and a fixed source type.
                string url = ServiceConfigs.GetServiceElement("HttpServiceAddress").ServiceAddress + "/v1/crmComplaintClaimAttachment/uploadFileForWdgj";

                PFUploadFileRequestInfo requestInfo = new PFUploadFileRequestInfo();
                requestInfo.FileBase64 = imageMemoryStreamUrl;
                requestInfo.Mobile = mobile;
                requestInfo.SourceType = "norrarel_wdgj_client";
                BodyResponse<PFUploadFileResponseInfo> returnInfo = EncryptHttpHelper.OpenHttpRequest<PFUploadFileResponseInfo, PFUploadFileRequestInfo>(url, requestInfo);
                // Status "0" means success. Any other status shows the server's message and
                // returns null; a null response returns null without a message.
                if (returnInfo == null || (returnInfo != null && returnInfo.status != "0"))
                {
                    if (returnInfo != null)
                    {
                        CommonUI.ShowNoticeMessageBox(returnInfo.message);
                    }
                    return null;

                }
                if (returnInfo.status == "0")
                {
                    return returnInfo.Data;
                }
            }
            catch (Exception ex)
            {
                // Request or configuration errors are shown to the user, and null is returned.
                CommonUI.HandleUIException(ex);
            }

            return null;
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="URL"></param>
        /// <param name="filename"></param>
        /// <param name="prog"></param>
        public void DownloadFile(string URL, string filename, ProgressBar prog)
        {
            try
            {
                // The request runs synchronously on the calling thread; Application.DoEvents in
                // the read loop keeps the form responsive during the copy.
                HttpWebRequest Myrq = (HttpWebRequest)HttpWebRequest.Create(URL);
                HttpWebResponse myrp = (HttpWebResponse)Myrq.GetResponse();
                long totalBytes = myrp.ContentLength;
                if (prog != null && totalBytes >= 0)
                {
                    // ContentLength is -1 when the server sends no length; the bar is then left
                    // alone. The cast truncates lengths above int.MaxValue.
                    prog.Maximum = (int)totalBytes;
                }

                Stream st = myrp.GetResponseStream();

                // The dialog opens only after the response has arrived. If the user cancels, the
                // response is closed without reading the body.
                SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
                SaveFileDialog1.FileName = filename;
                SaveFileDialog1.Filter = "word文件（*.docx）|*.docx";
                if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // An exception inside the loop leaves the streams and the response open until
                    // they are finalized.
                    Stream so = new FileStream(SaveFileDialog1.FileName, FileMode.Create);
                    long totalDownloadedByte = 0;
                    // The copy runs in 1024-byte chunks, and the bar shows the running total.
                    // Example: a 3000-byte body reads 1024, 1024, then 952 bytes, and the value
                    // moves to 1024, 2048, then 3000.
                    byte[] by = new byte[1024];
                    int osize = st.Read(by, 0, (int)by.Length);
                    while (osize > 0)
                    {
                        totalDownloadedByte = osize + totalDownloadedByte;
                        Application.DoEvents();
                        so.Write(by, 0, osize);
                        if (prog != null && totalBytes >= 0)
                        {
                            prog.Value = (int)totalDownloadedByte;
                        }
                        osize = st.Read(by, 0, (int)by.Length);
                    }
                    so.Close();
                    st.Close();
                    CommonUI.ShowMessageBox("下载成功");
                }
                myrp.Close();

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 初始化终端投诉标识
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public void InitComplaintSignType(LookUpEdit lookUpEdit)
        {
            // Clears existing columns first, so calling this again on the same editor does not
            // duplicate the column.
            lookUpEdit.Properties.Columns.Clear();
            LookUpColumnInfo column2 = new LookUpColumnInfo();
            column2.FieldName = "ComplaintSignTypeName";
            column2.Caption = "终端投诉标识";
            lookUpEdit.Properties.Columns.Add(column2);
            lookUpEdit.Properties.DisplayMember = "ComplaintSignTypeName";
            // The editor shows the name column and returns the ComplaintSignType code as its
            // value.
            lookUpEdit.Properties.ValueMember = "ComplaintSignType";
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("ComplaintSignType", typeof(string)));
            dt.Columns.Add(new DataColumn("ComplaintSignTypeName", typeof(string)));

            var dr = dt.NewRow();
            // The column is typed string, so this "all" entry is stored as "-1".
            dr["ComplaintSignType"] = -1;
            dr["ComplaintSignTypeName"] = "全部";
            dt.Rows.Add(dr);

            var dr1 = dt.NewRow();
            dr1["ComplaintSignType"] = "MMYZ";
            dr1["ComplaintSignTypeName"] = "妈妈驿站";
            dt.Rows.Add(dr1);

            var dr2 = dt.NewRow();
            dr2["ComplaintSignType"] = "CNYZ";
            dr2["ComplaintSignTypeName"] = "菜鸟驿站";
            dt.Rows.Add(dr2);

            var dr3 = dt.NewRow();
            dr3["ComplaintSignType"] = "ZTGRG";
            dr3["ComplaintSignTypeName"] = "自提柜";
            dt.Rows.Add(dr3);

            var dr4 = dt.NewRow();
            dr4["ComplaintSignType"] = "XZ";
            dr4["ComplaintSignTypeName"] = "行者";
            dt.Rows.Add(dr4);

            var dr5 = dt.NewRow();
            dr5["ComplaintSignType"] = "DWD";
            dr5["ComplaintSignTypeName"] = "点我达";
            dt.Rows.Add(dr5);
            lookUpEdit.Properties.DataSource = dt;
           
            // Selects the first row, which is the "all" entry.
            lookUpEdit.ItemIndex = 0;
        }

        /// <summary>
        /// 图片压缩
        /// </summary>
        /// <param name="originalWidth">原宽度</param>
        /// <param name="originalHeight">原高度</param>
        /// <param name="image">文件</param>
        /// <param name="multiple">倍数</param>
        /// <param name="status">压缩是否成功</param>
        /// <param name="destroyImage">是否释放原文件</param>
        /// <returns></returns>
        public Bitmap ResizeImage(int originalWidth, int originalHeight, Image image, decimal multiple,ref bool status,bool destroyImage=true)
        {
            // Target size is the caller's width and height times multiple, rounded by
            // Convert.ToInt32, which rounds halves to even. Example: 1000x801 at 0.5 gives
            // 500x400, because 400.5 rounds to 400. The source rectangle uses the image's real
            // size, so the whole image is stretched into the target. On success status is true and
            // a clone is returned; on failure status is false, the error is logged and null is
            // returned. The caller's image is disposed unless destroyImage is false.
            Bitmap bitMap = null;
            try
            {
                Bitmap originalBitMap = new Bitmap(image);
                int width = Convert.ToInt32(originalWidth * multiple);
                int height = Convert.ToInt32(originalHeight * multiple);
                Bitmap bitOut = new Bitmap(width, height);
                Graphics g = Graphics.FromImage(bitOut);
                g.InterpolationMode = InterpolationMode.High;
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.CompositingQuality = CompositingQuality.HighQuality;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.DrawImage(originalBitMap, new Rectangle(0, 0, width, height), new Rectangle(0, 0, originalBitMap.Width, originalBitMap.Height), GraphicsUnit.Pixel);
                status = true;
                // The drawing bitmap is disposed on the next lines, so a clone is what gets
                // returned.
                bitMap = bitOut.Clone() as Bitmap;
                g.Flush();
                g.Dispose();
                bitOut.Dispose();
                originalBitMap.Dispose();
                //去掉原文件
                if (destroyImage)
                    image.Dispose();
            }
            catch (Exception ex)
            {
                status = false;
                Logger.Write(ex);
            }
            finally
            {
                // Forces a collection after every call, whether it succeeded or failed.
                GC.Collect();
            }
         

            return bitMap;
        }
        /// <summary>
        /// 是否投诉信息展示
        /// </summary>
        /// <returns></returns>
        public string ShowIsComplaint(IList<ComplaintProblemInfo> noPageData, 
            ComplaintProblemInfo _ComplaintProblemInfo)
        {
            // For the current complaint's type (1, 2 or 3), scans the list for items of the other
            // two types that have TypeCode 1. Each matching type's label is appended at most once,
            // in the order the items are met. Items of the current type are ignored. If any label
            // was found, the result gets a "registered" prefix; otherwise it is an empty string.
            string strRes = "";
            foreach (ComplaintProblemInfo item in noPageData)
            {
                if (_ComplaintProblemInfo.ComplaintType == 2)
                {
                    if (item.ComplaintType == 1)
                    {
                        // The Contains check keeps a label from repeating when several items of
                        // the same type match.
                        if (item.TypeCode == 1 && !strRes.Contains("普通投诉"))
                        {
                            strRes += "普通投诉";
                        }
                    }
                    if (item.ComplaintType == 3)
                    {
                        if (item.TypeCode == 1 && !strRes.Contains("升级投诉"))
                        {
                            strRes += "升级投诉";
                        }
                    }
                }
                if (_ComplaintProblemInfo.ComplaintType == 1)
                {
                    if (item.ComplaintType == 2)
                    {
                        if (item.TypeCode == 1 && !strRes.Contains("淘宝投诉"))
                        {
                            strRes += "淘宝投诉";
                        }
                    }
                    if (item.ComplaintType == 3)
                    {
                        if (item.TypeCode == 1 && !strRes.Contains("升级投诉"))
                        {
                            strRes += "升级投诉";
                        }
                    }
                }
                if (_ComplaintProblemInfo.ComplaintType == 3)
                {
                    if (item.ComplaintType == 1)
                    {
                        if (item.TypeCode == 1 && !strRes.Contains("普通投诉"))
                        {
                            strRes += "普通投诉";
                        }
                    }
                    if (item.ComplaintType == 2)
                    {
                        if (item.TypeCode == 1 && !strRes.Contains("淘宝投诉"))
                        {
                            strRes += "淘宝投诉";
                        }
                    }
                }
            }
            if (!string.IsNullOrEmpty(strRes))
            {
                strRes = "已登记" + strRes;
            }
            return strRes;

        }
        /// <summary>
        ///  上传投诉图片
        /// </summary>
        /// <param name="path"></param>
        /// <param name="mobile"></param>
        /// <returns></returns>
        public PFUploadFileResponseInfo UploadInnerImageFile(string path, string mobile)
        {
            // Same flow as UploadImageFile, including the 2 MB limit on the JPEG, but it posts to
            // InnerImageUpload and takes no mobile number.
            MemoryStream bm = null;
            Bitmap bmin = null;

            
            try
            {
                using (bmin = new Bitmap(path))
                {

                    using (bm = new MemoryStream())
                    {

                        bmin.Save(bm, ImageFormat.Jpeg);
                        if (bm.Length > 2 * 1024 * 1024)  //限制图片大小为2M
                        {
                            CommonUI.ShowNoticeMessageBox("图片大小不能超过2M！");
                            return null;
                        }
                        byte[] data = new byte[bm.Length];
                        bm.Position = 0;
                        bm.Read(data, 0, (int)bm.Length); 

                        string upPath = "data:image/jpeg;base64," + Convert.ToBase64String(data);
                        var returnInfo = InnerImageUpload(upPath);
                        if (returnInfo != null)
                        {
                            return returnInfo;
                        }
                        bm.Close();

                    }

                }


            }
            catch (Exception ex)
            {
                //上传失败
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                if (bm != null)
                {
                    bm.Close();
                    bm.Dispose();
                }
                if (bmin != null)
                {
                    bmin.Dispose();
                }
            }
            return null;
        }

        /// <summary>
        /// 内部附言图片上传
        /// </summary>
        /// <param name="imageMemoryStreamUrl"></param>
        /// <returns></returns>
        public static PFUploadFileResponseInfo InnerImageUpload(string imageMemoryStreamUrl)
        {
            try
            {
                // The inner-attachment endpoint; no Mobile value is set on this request, unlike
                // ComplaintImageUpload.
                string url = ServiceConfigs.GetServiceElement("HttpServiceAddress").ServiceAddress + "/v1/crmComplaintClaimAttachment/uploadInnerFileForWdgj";

                PFUploadFileRequestInfo requestInfo = new PFUploadFileRequestInfo();
                requestInfo.FileBase64 = imageMemoryStreamUrl;
                requestInfo.SourceType = "norrarel_wdgj_client";
                BodyResponse<PFUploadFileResponseInfo> returnInfo = EncryptHttpHelper.OpenHttpRequest<PFUploadFileResponseInfo, PFUploadFileRequestInfo>(url, requestInfo);
               
                // Same status handling as ComplaintImageUpload: only "0" returns Data, and any
                // other status shows the server's message.
                if (returnInfo == null || (returnInfo != null && returnInfo.status != "0"))
                {
                    if (returnInfo != null)
                    {
                        CommonUI.ShowNoticeMessageBox(returnInfo.message);
                    }
                    return null;

                }
                if (returnInfo.status == "0")
                {
                    return returnInfo.Data;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

            return null;
        }
    }
}

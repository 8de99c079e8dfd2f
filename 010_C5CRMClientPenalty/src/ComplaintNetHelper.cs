/*
 * Sends an image as base64, together with a complaint id and a duty appeal id, as JSON through
 * EncryptHttpHelper to the upload service, and returns the stored file's Id and Url, or null on
 * failure.
 */
using System;

using NORRAREL.Framework.Client.Net;
using Newtonsoft.Json.Linq;
using NORRAREL.Framework.Core.ServiceLocation;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Utility;


namespace C5.CRM.Client.Penalty
{
    public class ComplaintNetHelper
    {
        /// <summary>
        /// Read once, when the class is first used, and used as the base of the upload URL.
        /// </summary>
        private static string hostC5UplaodFileAddress = ServiceConfigs.GetServiceElement("C5OpenUplaodFileAddress").ServiceAddress;

        public static UploadFileResponseInfo ComplaintImageUpload(string imageMemoryStreamUrl, string complaintId, string dutyAppealId)
        {
            try
            {
                string url = string.Format("{0}/v1/complaint/reply/image/upload/complaint/duty", hostC5UplaodFileAddress);

                JObject jsonParam = new JObject();
                jsonParam["fileBase64"] = imageMemoryStreamUrl;
                jsonParam["complaintId"] = complaintId;
                jsonParam["dutyAppealId"] = dutyAppealId;

                BodyResponse<UploadFileResponseInfo> result = EncryptHttpHelper.OpenHttpRequest<UploadFileResponseInfo, JObject>(url, jsonParam);
                // Only status "0" counts as success; any other status shows the server's message,
                // and a null response returns null with no message.
                if (result == null || (result != null && result.status != "0"))
                {
                    if (result != null) CommonUI.ShowNoticeMessageBox(result.message);
                    return null;
                }
                else if (result.status == "0")
                {
                    return result.Data;
                }
                return null;
            }
            catch (Exception ex)
            {
                // Any exception is passed to the UI handler and the caller gets null.
                CommonUI.HandleUIException(ex);
                return null;
            }
        }
    }


    /// <summary>
    /// 图片上传响应数据实体
    /// </summary>
    public class UploadFileResponseInfo
    {
        public string Id
        {
            get;
            set;
        }
        /// <summary>
        /// 文件路径
        /// </summary>
        public string Url
        {
            get;
            set;
        }
    }
}

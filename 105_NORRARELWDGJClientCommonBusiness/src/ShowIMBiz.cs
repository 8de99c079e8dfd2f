/*
 * Wraps the instant-messaging service and provides local page icons. Each remote call builds a
 * request, posts it through EncryptHttpHelper to a path under the configured IM address and
 * unwraps the response, treating status "0" as success. GetStationUsers and GetOnlineStatus feed
 * the station chat list. FullPath writes an embedded bitmap to a temporary PNG file so that web
 * pages can show it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace NORRAREL.WDGJ.Client.CommonBusiness
{
    /// <summary>
    /// 即时通讯：在线状态、网点在线客服、一键群聊成员、页面图标
    /// </summary>
    public static class ShowIMBiz
    {
        /// <summary>
        /// 页面图标的完整路径：取本程序集资源中同名的图片（可带 .png 后缀），
        /// 写到临时目录后返回文件路径，供网页 img 的 src 使用；没有该图片时返回空串
        /// </summary>
        public static string FullPath(string name)
        {
            // Only the file name without its extension is used as the resource key, so "icon.png",
            // "dir/icon" and "icon" all look up "icon"; null becomes an empty key.
            string key = Path.GetFileNameWithoutExtension(name ?? "");
            Bitmap image = Properties.Resources.ResourceManager.GetObject(key) as Bitmap;
            if (image == null)
                return "";
            string path = Path.Combine(Path.GetTempPath(), "WDGJ", key + ".png");
            // A file already at the path is reused, so each icon is written once and later calls
            // just return the path.
            if (!File.Exists(path))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                image.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        /// <summary>
        /// 查询用户在线状态
        /// </summary>
        public static List<OnlineStatus> GetOnlineStatus(List<string> userCodes)
        {
            var para = new HttpOnlineStatusReqsInfo { UserCodes = userCodes };
            var resp = EncryptHttpHelper.OpenHttpRequest<HttpOnlineStatusRespInfo, HttpOnlineStatusReqsInfo>(IMAddress("/v1/netease/user/onlineStates"), para);
            // A failure is logged and turned into an empty list, so callers never get null and
            // treat every user as offline.
            if (resp == null || resp.status != "0" || resp.Data == null)
            {
                Logger.Write("查询在线状态失败:" + (resp == null ? "" : resp.message));
                return new List<OnlineStatus>();
            }
            return resp.Data.OnlineStates ?? new List<OnlineStatus>();
        }

        /// <summary>
        /// 一键群聊的成员：type 1 问题件、2 投诉、3 催件（按单号），4 仲裁（按仲裁单号）
        /// </summary>
        public static List<string> getAutoGroupUser(string no, string type)
        {
            var para = new Dictionary<string, string> { { "no", no }, { "type", type } };
            var resp = EncryptHttpHelper.OpenHttpRequest<List<string>, Dictionary<string, string>>(IMAddress("/v1/netease/team/autoGroupUser"), para);
            // Unlike the other calls here, a failure returns null rather than an empty list, so
            // callers must check for null.
            return resp != null && resp.status == "0" ? resp.Data : null;
        }

        /// <summary>
        /// 显示网点在线客服列表，选中后与其沟通该单号
        /// </summary>
        public static void ShowStationOnlineForm(string stationCodes, string waybillNo)
        {
            // The list form is shown without a modal wait and is not kept by this class.
            new FrmChatList(stationCodes, waybillNo).Show();
        }

        /// <summary>
        /// 网点的客服人员工号
        /// </summary>
        internal static List<string> GetStationUsers(string stationCodes)
        {
            var para = new Dictionary<string, string> { { "stationCodes", stationCodes } };
            var resp = EncryptHttpHelper.OpenHttpRequest<List<string>, Dictionary<string, string>>(IMAddress("/v1/netease/station/users"), para);
            // Any failure gives an empty list, which leaves the chat list empty and skips the
            // status query.
            return resp != null && resp.status == "0" && resp.Data != null ? resp.Data : new List<string>();
        }

        private static string IMAddress(string path)
        {
            return ServiceConfigs.GetServiceElement("IMAddress").ServiceAddress + path;
        }
    }
}

/*
 * Exposes methods that either pass a non-empty string on to subscribers of its events, or return
 * login data from AuthManager and an organisation name from OrgDataService. The open and load
 * methods act only when their argument is non-empty and a handler is attached, so the host must
 * subscribe before they are called. No state is kept between calls.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using NORRAREL.SecurityCenter.Core;
using C5.Mdm.Client.Service;

namespace C5.CRM.Client.Main
{
    /// <summary>
    /// 提供一些给页面JS的功能
    /// </summary>
    public class HomePage
    {
        //打开菜单【调用FRMMAIN里的方法】
        public event Action<string> OpenMenu;
        //跳转url【调用FRMMAIN里的方法】
        public event Action<string> OpenUrl;
        //打开消息提醒【调用FRMMAIN里的方法】
        public event Action<string> OpenNotice;

        /// <summary>
        /// 打开菜单
        /// </summary>
        /// <param name="_menuinfo">url&&title&&bizProcessId&&formViewId</param>
        public void openmenu(string _menuinfo)
        {
            // A null or empty argument is dropped silently and never reaches the handler.
            if (!string.IsNullOrEmpty(_menuinfo))
            {
                if (OpenMenu != null)
                    OpenMenu(_menuinfo);
            }
        }

        /// <summary>
        /// 加载对应url
        /// </summary>
        /// <param name="_menuinfo">url&&title&&bizProcessId&&formViewId</param>
        public void openurl(string _menuinfo)
        {
            if (!string.IsNullOrEmpty(_menuinfo))
            {
                if (OpenUrl != null)
                    OpenUrl(_menuinfo);
            }
        }

        /// <summary>
        /// 打开消息提醒
        /// </summary>
        /// <param name="_menuinfo">url&&title</param>
        public void opennotice(string _menuinfo)
        {
            if (!string.IsNullOrEmpty(_menuinfo))
            {
                if (OpenNotice != null)
                    OpenNotice(_menuinfo);
            }
        }

        /// <summary>
        /// md5加密
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public string md5encode(string input)
        {
            // Hashes the UTF-8 bytes and returns Base64 rather than hex, so the 16-byte digest
            // always becomes a 24-character string ending in "=="; a null input throws.
            MD5 md5 = new MD5CryptoServiceProvider();
            return Convert.ToBase64String(md5.ComputeHash(Encoding.UTF8.GetBytes(input)));
        }

        /// <summary>
        /// 获取token
        ///  var json = common.getToken();
        /// </summary>
        /// <returns></returns>
        public string getToken()
        {
            return AuthManager.AuthTicket;
        }

        /// <summary>
        /// 获取登录信息
        /// </summary>
        /// <returns></returns>
        public string getAuth()
        {
            return JsonConvert.SerializeObject(AuthManager.AuthUserInfo);
        }

        /// <summary>
        /// 根据code查询组织名称
        /// </summary>
        /// <returns></returns>
        public string getProOrgInfoByCode()
        {
            try
            {
                // Two lookups: the user's station id gives a code, and that code gives the name.
                // An empty code, or any exception from either lookup, returns null instead of an
                // error.
                var proCode = OrgDataService.FindProCodeByCode(AuthManager.AuthUserInfo.StationId);
                if (!String.IsNullOrEmpty(proCode))
                {
                    return OrgDataService.FindOrgName(proCode);
                }
                else
                    return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 加载内嵌网站
        /// </summary>
        public event Action<string, string> LoadCefView;

        public void loadCefView(string url, string title)
        {
            // Both url and title must be non-empty, otherwise the call is ignored.
            if (!string.IsNullOrEmpty(url) && !string.IsNullOrEmpty(title))
            {
                if (LoadCefView != null)
                    LoadCefView(url, title);
            }
        }
    }
}

/*
 * Holds one user's menu settings at a station, with read-only properties that turn stored codes
 * into display text, plus a request model for filtering menus by application, users and station.
 * The text properties are worked out on every read from their backing codes, so changing
 * applicationId, userFirst or menuFlag changes them at once.
 */
using System;
using System.Collections.Generic;

namespace Midero.Entity
{
    public class LhMenuExt
    {
        public int id { get; set; }
        public string applicationId { get; set; }
        public string applicationName
        {
            // Any id other than 9000 or 9001, including null or empty, falls through to
            // OMS-Mobile.
            get
            {
                if (applicationId == "9000")
                {
                    return "OMS-PC";
                }
                else if (applicationId == "9001")
                {
                    return "OMS-APP";
                }
                return "OMS-Mobile";
            }
        }
        public int userFirst { get; set; }
        public string userFirstName
        {
            // Only 0 gives the first-front menu label; any other value, such as 1 or -1, gives the
            // non-first label.
            get { if (userFirst == 0) { return "首前台菜单"; } return "非首前台菜单" ; }
        }
        public string userCode { get; set; }
        public string stationCode { get; set; }
        /// <summary>网点名称</summary>
        public string stationName { get; set; }
        public string menuId { get; set; }
        /// <summary>菜单名</summary>
        public string menuName { get; set; }
        /// <summary>显示标记0显示，1不显示</summary>
        public int menuFlag { get; set; }
        public string menuFlagName
        {
            // Only 0 reads as shown; any other value, not just 1, reads as hidden.
            get { if (menuFlag == 0) { return "显示"; } return "不显示"; }
        }

        public string versionNo { get; set; }
        public int userType { get; set; }
        public DateTime createTime { get; set; }
        public string remark { get; set; }
        public string extend01 { get; set; }
        public string extend02 { get; set; }
    }
    public class LhMenuRequest : BaseRequestModel
    {
        public LhMenuRequest()
        {
            // Starts empty so callers can add codes without a null check, though the setter can
            // still replace it with null.
            userCodes = new List<string>();
        }
        public string applicationId { get; set; }
        public string userCode { get; set; }
        public List<string> userCodes { get; set; }
        public string userName { get; set; }
        public string stationId { get; set; }
        public string stationType { get; set; }
        public int system;


    }

}

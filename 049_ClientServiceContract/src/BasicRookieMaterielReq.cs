/*
 * Base request whose constructor presets an empty org code and takes the app code from
 * CommonHelper.RootAppCode.
 */
using NORRAREL.Framework.Utility;

namespace Client.Service.Contract
{
    public class BasicRookieMaterielReq
    {
        public BasicRookieMaterielReq()
        {
            OrgCode = "";
            AppCode = CommonHelper.RootAppCode;
        }

        /// app编码
        public string AppCode { set; get; }
        /// 部门编码
        public string OrgCode { set; get; }
    }
}

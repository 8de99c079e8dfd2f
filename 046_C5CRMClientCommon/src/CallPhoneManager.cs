/*
 * Routes the three kinds of outbound call to the softphone control. Each method reads a setting
 * keyed by the logged-in user's station id, trims and upper-cases it, and switches on it. The
 * JUSTCALL case and the default case make the same call on the UcJustPhone singleton, so every
 * value, set or not, ends in that control.
 */
using C5.Common.Client;
using C5.CRM.Client.Config;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.Common
{
    /// <summary>
    /// 外拨电话管理类
    /// </summary>
    public class CallPhoneManager
    {
        /// <summary>
        /// 用于业务方发送短信、外呼电话时候调用。
        /// </summary>
        public static void OutCall()
        {
            // Trim().ToUpper() makes the match ignore case and surrounding spaces, so " justcall "
            // also hits the JUSTCALL case.
            string strCallType = SystemData.GetStringValue(AuthManager.AuthUserInfo.StationId, string.Empty).Trim().ToUpper();
            switch (strCallType)
            {
                case "JUSTCALL":
                    UcJustPhone.Instance().CallOutForAll();
                    break;
                //设置软电话默认为jusstcall
                default:
                    // Any other value falls through to the same call. A new call type therefore
                    // needs its own case above this branch.
                    UcJustPhone.Instance().CallOutForAll();
                    break;
            }           
        }

        /// <summary>
        /// 外呼自定义号码
        /// </summary>
        /// <param name="telephone"></param>
        public static void OutCallAutoPhone(string telephone)
        {
			string strCallType = SystemData.GetStringValue(AuthManager.AuthUserInfo.StationId, string.Empty).Trim().ToUpper();
			switch (strCallType)
			{
				case "JUSTCALL":
					// The number is passed on unchanged. This method does no validation of its
					// own.
					UcJustPhone.Instance().OutCallAutoPhone(telephone);
					break;
				//设置软电话默认为jusstcall
				default:
					UcJustPhone.Instance().OutCallAutoPhone(telephone);
					break;
			}
		}


		/// <summary>
		/// 用于弹屏跳转过来的电话 已经PC座席外呼方法
		/// </summary>
		/// <param name="telephone"></param>
		/// <param name="waybillNo"></param>
		/// <param name="outCallChannel"></param>
		public static void JustAutoOutCall(string telephone, string waybillNo, string outCallChannel)
        {
			string strCallType = SystemData.GetStringValue(AuthManager.AuthUserInfo.StationId, string.Empty).Trim().ToUpper();
			switch (strCallType)
			{
				case "JUSTCALL":
					// The waybill number and channel are forwarded as given.
					UcJustPhone.Instance().JustAutoOutCall(telephone, waybillNo, outCallChannel);
					break;
				//设置软电话默认为jusstcall
				default:
					UcJustPhone.Instance().JustAutoOutCall(telephone, waybillNo, outCallChannel);
					break;
			}
		}
	}
}

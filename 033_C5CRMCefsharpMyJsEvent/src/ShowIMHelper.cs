/*
 * Opens chat windows from the main client form for users or for stations, each tied to a waybill
 * number.
 */
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.WDGJ.Client.CommonBusiness;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    public class ShowIMHelper
    {
        /// <summary>
        /// 显示用户及时通讯
        /// </summary>
        public static void ShowUserChatForm(string userCodes, string waybillNo)
        {
            // Joins user codes and waybill with '@' into one argument, e.g. "A01" and "123" become
            // "A01@123".
            FrmMainParent.GetFrmMain.CreateChatForm(userCodes + '@' + waybillNo);
        }

        /// <summary>
        /// 显示站点及时通讯
        /// </summary>
        public static void ShowStationChatForm(string stationCodes, string waybillNo)
        {
            // Station chat is delegated to ShowIMBiz with the two values passed separately.
            ShowIMBiz.ShowStationOnlineForm(stationCodes,waybillNo);
        }
    }
}

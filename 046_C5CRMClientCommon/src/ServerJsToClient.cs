/*
 * A ComVisible class whose public LoadPicture method creates a FrmPictureShow form and calls its
 * ShowEdit with the given url, true and the file name; nothing is kept between calls.
 */
using C5.CRM.Client.Common.Control;
using CefSharp;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace C5.CRM.Client.Common
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class ServerJsToClient
    {
        #region 公共客户端方法

        /// <summary>
        /// 加载本地图片
        /// </summary>
        /// <param name="url"></param>
        /// <param name="fileName"></param>
        public void LoadPicture(string url, string fileName)
        {
            FrmPictureShow frmPicture = new FrmPictureShow(true);
            frmPicture.ShowEdit(url, true, fileName);
        }
        #endregion
    }
}

/*
 * Static state shared by every FrmInputBill instance: the upload tool's status, a recognition
 * lock, crop-box size and step, and a list of waybill images whose upload failed; the internal
 * members are reachable from other classes in the assembly.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using C5.ExpImage.Service.Contract;
using C5.Common.Client;
using C5.ExpImage.Common;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data;

namespace C5.ExpImage.Client.ImageInput
{
    public partial class FrmInputBill : FrmBase
    {
        #region 属性参数值

        private static bool uploadFlag = false; // ftp上传工具运行状态
        internal static object objLock = new object(); // 图片识别同步锁
        private static int rect_W = 0; // 裁剪框宽度
        private static int rect_H = 0; // 裁剪框高度
        private static int gridSize = 2; // 裁剪框移动步长
        internal static List<string> uploadFailWayBillNoList = new List<string>(); //上传失败的图片文件list集合

        #endregion

        /// <summary>
        /// Delegate for calls that set the form's enabled state from one flag.
        /// </summary>
        private delegate void SetFormEnable(bool formFlag);      
    }
}

/*
 * Opens an embedded browser view inside the main window. The address is built from url and param,
 * and a form type is created by reflection from an assembly in the application folder. The result
 * is then handed to the main form to show under the menu name, and any failure is reported in a
 * message box.
 */
using DevExpress.XtraTreeList;
using System;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.Common
{
    /// <summary>
    /// 跳转通用辅助类
    /// </summary>
    public class OpenHelper
    {
        /// <summary>
        /// 根据Url跳转界面
        /// </summary>
        /// <param name="url"></param>
        /// <param name="menuName"></param>
        /// <param name="param">网址传参</param>
        public static void JumpByUrl(string url, string menuName, string param)
        {
            try
            {
                string para = url;
                if (!string.IsNullOrEmpty(param))
                {
                    // Param is appended with no separator, so it must carry its own ? or &. For
                    // example, page?a=1 plus &b=2 gives page?a=1&b=2.
                    para += param;
                }
                object[] objParas = new object[] { para };
                string appPath = AppDomain.CurrentDomain.BaseDirectory;
                System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(appPath + "NORRAREL.Framework.Cef.Core.dll");
                FrmBase fb = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true,
                    System.Reflection.BindingFlags.Default, null,
                    objParas,  //构造函数的参数
                    null, null
                    ) as FrmBase;
                FrmMainParent.GetFrmMain.LoadView(fb, menuName, para);
                
            }
            catch (Exception err)
            {
                CommonUI.ShowMessageBox("页面加载失败!" + err.ToString());
            }

        }
    }
}

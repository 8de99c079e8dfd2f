/*
 * Lets page script raise the QR re-login dialog when a session times out. Each method shows a new
 * FrmQRReLogin modally unless FrmQRReLogin.IsShowFrmReLogin reports one already open. In that case
 * the existing dialog from FrmMainParent.GetFormReLogin is brought to the front. The methods
 * differ in whether the caller waits and whether the current view reloads afterwards.
 */
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using System;
using System.Windows.Forms;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    [GlobalJsEventAttribute("timeOutLogin", typeof(TimeOutLoginJsEvent))]
    public class TimeOutLoginJsEvent : BaseJsEvent
    {
        /// <summary>
        /// 超时登录提醒
        /// </summary>
        public void TimeOutReLogin(string messageInfo)
        {
            try
            {
                Action action = () =>
                {
                    // Checked on each call, so repeated timeout events bring the open dialog
                    // forward instead of creating another.
                    if (!FrmQRReLogin.IsShowFrmReLogin)
                    {
                        FrmQRReLogin drp = new FrmQRReLogin(); 
                        drp.ShowDialog();
                    }
                    else
                    {
                        FrmMainParent.GetFormReLogin.BringToFront();
                    }
                };
                // BeginInvoke queues the action and returns at once. The script call does not wait
                // for the modal dialog, and exceptions raised inside the action do not reach this
                // catch.
                FrmMainParent.GetFrmMain.BeginInvoke(action);
            }
            catch (Exception e)
            {
                Logger.Write("超时登录提醒异常：" + e.Message);
                CommonUI.HandleUIException(e);
            }
        }

        /// <summary>
        /// 超时登录并刷新
        /// </summary>
        public void TimeOutReLoginRefresh(string messageInfo)
        {
            try
            {
                Action action = () =>
                {
                    if (!FrmQRReLogin.IsShowFrmReLogin)
                    {
                        FrmQRReLogin drp = new FrmQRReLogin();
                        drp.ShowDialog();
                        // Runs only after ShowDialog returns, reloading the current view's URL so
                        // the page is fetched again after login. If there is no current view,
                        // nothing reloads.
                        FrmMainParent.GetFrmMain.CurrentView?.OnRedirect(FrmMainParent.GetFrmMain.CurrentView?.Url);
                    }
                    else
                    {
                        FrmMainParent.GetFormReLogin.BringToFront();
                    }
                };
                FrmMainParent.GetFrmMain.BeginInvoke(action);
            }
            catch (Exception e)
            {
                Logger.Write("刷新超时登录提醒异常：" + e.Message);
                CommonUI.HandleUIException(e);
            }
        }

        /// <summary>
        /// 超时登录
        /// </summary>
        public void TimeOutReLogin()
        {
            try
            {
                Action action = () =>
                {
                    if (!FrmQRReLogin.IsShowFrmReLogin)
                    {
                        FrmQRReLogin drp = new FrmQRReLogin(); 
                        drp.ShowDialog();
                    }
                    else
                    {
                        FrmMainParent.GetFormReLogin.BringToFront();
                    }
                };
                // This overload uses Invoke, so the caller blocks until the modal dialog closes
                // and errors inside the action are caught here.
                FrmMainParent.GetFrmMain.Invoke(action);
            }
            catch (Exception e)
            {
                Logger.Write("超时登录提醒异常：" + e.Message);
                CommonUI.HandleUIException(e);
            }
        }
    }
}

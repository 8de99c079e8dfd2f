/*
 * Lets page script ask the user for a zip save path, then passes the given download URL and the
 * current user's station to the billing-details business layer to fetch the file into that path.
 * The result is reported back to the page through the callback: a returned date, or a success,
 * cancel or error message.
 */
using Midero.BLL;
using CefSharp;
using C5.Mdm.Service.Contract.WayBill;
using System;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Cef.Core.JsBusiness.Event;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using ListCriterion = Midero.Entity.Export.ListCriterion;
using System.Threading;
using System.Windows.Forms;
using NORRAREL.WDGJ.Client.CommonBusiness.Tool;
using DataSchema;
using ConfigurationCenter.Client.Entities;
using Midero.Entity.Export;
using Newtonsoft.Json;
using C5.CRM.Client.Config;
using Midero.Cache;
using C5.Mdm.Client.Service;

namespace C5.CRM.Cefsharp.MyJsEvent.Event
{
    /// <summary>
    /// 下载文件
    /// </summary>
    [GlobalJsEvent("downFileJsEvent", typeof(DownFileJsEvent))]
    public class DownFileJsEvent : BaseJsEvent
    {
        /// <summary>
        /// 文件浏览下载
        /// </summary>
        public virtual void fileDown(string fileName, string urlDownLoad, IJavascriptCallback callback)
        {
            // The work runs on its own thread, so fileDown returns to the caller before the user
            // has picked a file.
            var thread = new Thread(()=>{
                try
                {
                    SaveFileDialog dialog = new SaveFileDialog();
                    dialog.Title = "导出Excel";
                    dialog.Filter = "压缩文件(*.zip)|*.zip";
                    // Only the text before the first dot is kept, so "sales.v2.xlsx" becomes
                    // "sales.zip"; a name without a dot is used whole.
                    string[] nowFileName = fileName.Split('.');
                    dialog.FileName = nowFileName[0] + ".zip";
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        LhBillingDetailsBll lhBillDetailBll = new LhBillingDetailsBll();
                        string monthLastDate;
                        ListCriterion critertion = new ListCriterion();
                        critertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
                        ExportCriterion exCriter = new ExportCriterion();
                        exCriter.downloadUrl = urlDownLoad;
                        exCriter.createOrgCode = AuthManager.AuthUserInfo.StationId;
                        critertion.critertion = exCriter;
                        // When GetDownload returns a non-empty monthLastDate, that value is sent
                        // to the page instead of the success message.
                        lhBillDetailBll.GetDownload(critertion, dialog.FileName, out monthLastDate);
                        if (!string.IsNullOrEmpty(monthLastDate))
                        {
                            // Wait blocks this worker thread until the script callback has
                            // finished.
                            callback.ExecuteAsync(monthLastDate).Wait();

                        }
                        else
                        {
                            callback.ExecuteAsync("导出成功").Wait();

                        }
                    }
                    else
                    {
                        callback.ExecuteAsync("导出取消").Wait();
                    }
                }
                catch (Exception ex)
                {
                    // Only the exception message is logged, and the page receives a generic error
                    // string.
                    Logger.Write("通用exportexcel" + ex.Message);
                    callback.ExecuteAsync("导出异常").Wait();
                }
            });
            // SaveFileDialog needs an STA thread, and the apartment state must be set before
            // Start.
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
        }
    }
}

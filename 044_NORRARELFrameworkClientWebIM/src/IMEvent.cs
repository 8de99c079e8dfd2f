/*
 * Gives browser page script a set of entry points into the desktop client, answering JavaScript
 * callbacks through CefSharp's IJavascriptCallback where a result is asynchronous.
 * Notification-style methods check their arguments and raise the matching event, so the hosting
 * form decides how to show messages, dings, head images or sounds. Navigation methods resolve a
 * menu or URL, check it against AuthManager.AuthMenus where required, and open either an embedded
 * browser tab or a native view. Every view is opened through a delegate marshalled onto the main
 * form with Invoke or BeginInvoke, because forms may only be touched from their UI thread.
 * Clipboard and download work runs on short-lived STA threads instead.
 */
using C5.Mdm.Service.Contract.BasicData;
using DownLoadInfo = C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using CefSharp;
using CefSharp.WinForms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace NORRAREL.Framework.Client.WebIM
{
	/// <summary>
	/// Each public event below is raised only by its lower-case forwarding method. Those methods
	/// drop the call silently when the required arguments are empty or no handler is attached.
	/// </summary>
	public class IMEvent
	{
		public event Action<string, string, string> ReceiveMsg;

		public event Action<string, string, string, int, string> NewReceiveMsg;

		public event Action<string> ReceiveNotify;

		public event Action<string> ReceiveDing;

		public event Action<string> ShowHeadImg;

		public event Action<string> ClickMsg;

		public event Action<string> SetSound;

		public event Action ClearMsg;

		public event Action<string, string, string, object[]> ClickSysMsg;

		public event Action<string, string, string, string> showSearchForm;

		public event Action<string, string, string, int, int, bool> newShowForm;


		/// <summary>
		/// Serializes the whole authorized menu list to JSON so the page can build its menu without
		/// another request.
		/// </summary>
		public string initmenu()
		{
			var json = DataConvert.TypeToJson(AuthManager.AuthMenus);
			return json;
		}

		/// <summary>
		/// Hands the current authentication ticket to the page as is.
		/// </summary>
		public string getToken()
		{
			return AuthManager.AuthTicket;
		}
        private int SuccessCode = 487;

        /// <summary>
        /// Shows a fixed message box and returns the same text, giving the page a round-trip check
        /// that calls reach the client.
        /// </summary>
        public string testcharp()
		{
            CommonUI.ShowMessageBox("123");
            return "123";
		}

		/// <summary>
		/// Runs on the main form's UI thread through Invoke, which blocks the caller until the
		/// order view has loaded or its error has been shown.
		/// </summary>
		public void querywaybillno(string waybillno)
		{

			// The try sits inside the delegate so that a loading failure is reported in the UI and
			// does not travel back through Invoke to the script caller.
			Action uiHanle = () =>
			{
				try
				{
                    FrmMainParent.GetFrmMain.LoadOpOrder(waybillno);
                }
				catch (Exception ex)
				{
					CommonUI.HandleUIException(ex);
				}
			};
			FrmMainParent.GetFrmMain.Invoke(uiHanle);
		}

		/// <summary>
		/// Starts the screenshot helper next to the executable, waits for it to end and returns its
		/// exit code to the page. Any exception is shown to the user and 0 is returned.
		/// </summary>
		public int PrScrnEx()
		{
			try
			{
				string appPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrScrn32.exe");
				ProcessStartInfo psi = new ProcessStartInfo(appPath);
				psi.CreateNoWindow = true;
				// UseShellExecute must be false for RedirectStandardOutput to be allowed.
				psi.UseShellExecute = false;
				psi.RedirectStandardOutput = true;
				Process proc = Process.Start(psi);
				if (proc != null)
				{
					proc.WaitForExit();
				}
				return proc.ExitCode;
			}
			catch (Exception ex)
			{
				CommonUI.HandleUIException(ex);
				return 0;
			}
		}

		public string getsystem()
		{
			return ChooseSystem.SystemName;
		}

		/// <summary>
		/// A message is only forwarded when it has a conversation id. The name and sender id may be
		/// empty.
		/// </summary>
		public void receivemsg(string talkID, string talkName, string sendID)
		{
			if (!string.IsNullOrEmpty(talkID) && this.ReceiveMsg != null)
			{
				this.ReceiveMsg(talkID, talkName, sendID);
			}
		}

		public void receivenotify(string content)
		{
			if (!string.IsNullOrEmpty(content) && this.ReceiveNotify != null)
			{
				this.ReceiveNotify(content);
			}
		}

		/// <summary>
		/// Both url and sessionId are required. An empty title or keyword is passed through
		/// unchanged.
		/// </summary>
		public void showsearchform(string url, string sessionId, string title, string keyword)
		{
			if (!string.IsNullOrEmpty(url) && !string.IsNullOrEmpty(sessionId) && this.showSearchForm != null)
			{
				this.showSearchForm(url, sessionId, title, keyword);
			}
		}

		public void newshowform(string url, string sessionId, string title, int height, int width, bool topmost)
		{
			if (!string.IsNullOrEmpty(url) && !string.IsNullOrEmpty(sessionId) && this.newShowForm != null)
			{
				this.newShowForm(url, sessionId, title, height, width, topmost);
			}
		}

		public void receiveding(string msg)
		{
			if (!string.IsNullOrEmpty(msg) && this.ReceiveDing != null)
			{
				this.ReceiveDing(msg);
			}
		}

		public void showheadimg(string img)
		{
			if (!string.IsNullOrEmpty(img) && this.ShowHeadImg != null)
			{
				this.ShowHeadImg(img);
			}
		}

		/// <summary>
		/// Unread-count updates are dropped unless scene and id are set and count is at least 1, so
		/// a count of 0 never reaches handlers.
		/// </summary>
		public void newreceivemsg(string scene, string id, string name, int count, string sendid)
		{
			if (!string.IsNullOrEmpty(scene) && !string.IsNullOrEmpty(id) && count > 0 && this.NewReceiveMsg != null)
			{
				this.NewReceiveMsg(scene, id, name, count, sendid);
			}
		}

		public void clickmsg(string id)
		{
			if (!string.IsNullOrEmpty(id) && this.ClickMsg != null)
			{
				this.ClickMsg(id);
			}
		}

		/// <summary>
		/// Takes no arguments, so the only condition is an attached handler.
		/// </summary>
		public void clearmsgqueue()
		{
			if (this.ClearMsg != null)
			{
				this.ClearMsg();
			}
		}

		/// <summary>
		/// Both numeric codes are turned into strings for the shared ClickSysMsg signature. The
		/// extra-data array is null here, which sets it apart from forwardcsharpsysmsg.
		/// </summary>
		public void forwardsysmsg(int forwardtype, string forwardvalue, int msgtype)
		{
			if (!string.IsNullOrEmpty(forwardvalue) && this.ClickSysMsg != null)
			{
				this.ClickSysMsg(Convert.ToString(forwardtype), forwardvalue, Convert.ToString(msgtype), null);
			}
		}

		/// <summary>
		/// Same as forwardsysmsg, but the extra value is wrapped in a one-element array, so
		/// handlers receive a non-null array even when append itself is null.
		/// </summary>
		public void forwardcsharpsysmsg(int forwardtype, string forwardvalue, int msgtype, object append)
		{
			if (!string.IsNullOrEmpty(forwardvalue) && this.ClickSysMsg != null)
			{
				this.ClickSysMsg(Convert.ToString(forwardtype), forwardvalue, Convert.ToString(msgtype), new object[]
				{
					append
				});
			}
		}

		/// <summary>
		/// Parses a JSON routing message. A null or empty routerType does nothing, the two known
		/// types open a view, and any other type only shows a notice. Parse errors and errors
		/// raised before the view delegates run are shown through HandleUIException.
		/// </summary>
		public void forwardmsg(string msg)
		{
			try
			{
				MsgforwardInfo info = DataConvert.JsonToType<MsgforwardInfo>(msg);
				// JsonToType may return null for an empty message. The resulting exception is then
				// handled by the outer catch.
				if (!string.IsNullOrEmpty(info.routerType))
				{
					if (info.routerType != "complain" && info.routerType != "noWorry")
					{
						CommonUI.ShowNoticeMessageBox("自定义消息类型暂不支持!");
					}
					else if (info.routerType == "complain")
					{
						Action value = delegate ()
						{
							string serviceAddress = ServiceConfigs.GetServiceElement("WebIMComplainAddress").ServiceAddress;
							// Builds the address by plain concatenation onto the configured
							// service address, so that address must already end in a form that
							// accepts "id=". The waybill number is added with a colon, as
							// loadViewCheck does for menu names.
							string url = serviceAddress + "id=" + info.routerParam.id + "&menuName:" + info.routerParam.waybillNo;
							object[] args = new object[]
							{
							url
							};
							// LoadFrom with a bare file name resolves the path against the
							// process's current directory, not against the application base
							// directory used elsewhere in this class.
							Assembly assembly = Assembly.LoadFrom("NORRAREL.Framework.Cef.Core.dll");
							try
							{
								// The browser form is created by name with the URL as its only
								// constructor argument. If the type is not a FrmBase, view is null
								// and LoadView receives null.
								FrmBase view = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, args, null, null) as FrmBase;
								FrmMainParent.GetFrmMain.LoadView(view, info.routerParam.waybillNo, url);
							}
							catch (Exception ee)
							{
								Logger.Write("圆钉forwardmsg页面失败：" + ee);
							}
						};
						FrmMainParent.GetFrmMain.Invoke(value);
					}
					else if (info.routerType == "noWorry")
					{
						Action value = delegate ()
						{
							// The arbitration form is created reflectively and OutDetail is called
							// with a one-element string array holding the record id. This must
							// happen before the form is loaded as a view, so it has its data when
							// shown.
							Assembly assembly = Assembly.LoadFrom("CRM.Client.ArbitrationOffice.UI.dll");
							object obj = assembly.CreateInstance("CRM.Client.ArbitrationOffice.UI.FrmArbitrationWorryFreeHandle");
							MethodInfo method = obj.GetType().GetMethod("OutDetail");
							method.Invoke(obj, new object[]
							{
							new string[]
							{
								info.noWorryId
							}
							});
							FrmBase view = obj as FrmBase;
							FrmMainParent.GetFrmMain.LoadView(view, info.waybillNo, 5);
						};
						FrmMainParent.GetFrmMain.Invoke(value);
					}
				}
			}
			catch (Exception ex)
			{
				CommonUI.HandleUIException(ex);
			}
		}

		/// <summary>
		/// Opens a page named by the script. Any string containing "http" goes to an embedded
		/// browser tab. Otherwise it is read as "viewUrl|menuId|title|openModel", for example
		/// "Ns.FrmOrders|m01|Orders|2".
		/// </summary>
		public void loadurlview(string url, string title)
		{

			Action uiHanle = () =>
			{
				try
				{
					// Contains, not StartsWith: a native descriptor that happens to include "http"
					// anywhere would also be treated as a web page.
					if (url.Contains("http"))
					{
						object[] args = new object[]
						{
							url
						};
						var local = AppDomain.CurrentDomain.BaseDirectory;
						Assembly assembly = Assembly.LoadFile(local + "NORRAREL.Framework.Cef.Core.dll");
						FrmBase view = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, args, null, null) as FrmBase;
						FrmMainParent.GetFrmMain.LoadView(view, title, url);
					}
					else
					{
						string[] parameters = url.Split(new char[]
						{
							'|'
						});
						string realUrl = "";
						string menuId = "";
						int strongOpenModel = 1;
						// Fewer than two segments, for example a string with no '|', opens nothing
						// and gives no feedback.
						if (parameters != null && parameters.Count<string>() > 1)
						{
							realUrl = parameters[0];
							menuId = parameters[1];
							if (parameters.Count<string>() > 2)
							{
                                // A third segment replaces the title passed in by the caller.
                                title = parameters[2];
							}
							if (parameters.Count<string>() > 3)
							{
								// A non-numeric fourth segment throws FormatException here. It is
								// caught below, logged and shown, and no view opens.
								strongOpenModel = Convert.ToInt32(parameters[3]);
							}
							Logger.Write("loadurlview跳转c#页面:" + realUrl);
							// InitViewInfo is called with the menu id before LoadView. The two
							// calls must stay in this order.
							FrmMainParent.GetFrmMain.InitViewInfo(menuId);
							FrmMainParent.GetFrmMain.LoadView(new object[0], "", realUrl, menuId, title, true, strongOpenModel);
						}
					}
				}
				catch (Exception ex)
				{
					Logger.Write("加载页面失败：" + ex);
					CommonUI.HandleUIException(ex);
				}
			};
			FrmMainParent.GetFrmMain.Invoke(uiHanle);
		}

		/// <summary>
		/// Same routing as loadurlview, but the first step rejects any menuid that is not in the
		/// user's authorized menus. The id in the descriptor's second segment is not checked again.
		/// </summary>
		public void loadurlviewcheck(string menuid, string url, string title)
		{

			Action uiHanle = () =>
			{
				try
				{
					// The lookup compares with Equals, so a null menuid never matches and ends in
					// the no-permission notice.
					var temp = AuthManager.AuthMenus.Where(x => x.Id.Equals(menuid)).ToList();
					if (temp.Count <= 0)
					{
						CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
						return;
					}

					if (url.Contains("http"))
					{
						object[] args = new object[]
						{
							url
						};
						var local = AppDomain.CurrentDomain.BaseDirectory;
						Assembly assembly = Assembly.LoadFile(local + "NORRAREL.Framework.Cef.Core.dll");
						FrmBase view = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, args, null, null) as FrmBase;
						FrmMainParent.GetFrmMain.LoadView(view, title, url);
					}
					else
					{
						string[] parameters = url.Split(new char[]
						{
							'|'
						});
						string realUrl = "";
						string menuId = "";
						int strongOpenModel = 1;
						if (parameters != null && parameters.Count<string>() > 1)
						{
							realUrl = parameters[0];
							menuId = parameters[1];
							if (parameters.Count<string>() > 2)
							{
								title = parameters[2];
							}
							if (parameters.Count<string>() > 3)
							{
								strongOpenModel = Convert.ToInt32(parameters[3]);
							}
							Logger.Write("loadurlviewcheck跳转c#页面:" + realUrl);
							FrmMainParent.GetFrmMain.InitViewInfo(menuId);
							FrmMainParent.GetFrmMain.LoadView(new object[0], "", realUrl, menuId, title, true, strongOpenModel);
						}
					}
				}
				catch (Exception ex)
				{
					Logger.Write("加载页面失败：" + ex);
					CommonUI.HandleUIException(ex);
				}
			};
			FrmMainParent.GetFrmMain.Invoke(uiHanle);
		}

		/// <summary>
		/// Downloads an image from url and puts it on the clipboard. It returns at once, and
		/// failures are only logged.
		/// </summary>
		public void setclipboard(string url)
		{
			ThreadStart ts2 = delegate
			{
				try
				{
					WebRequest imgrequest = WebRequest.Create(url);
					WebResponse imgresponse = imgrequest.GetResponse();
					using (Stream imgstreem = imgresponse.GetResponseStream())
					{
						Image sourceimg = System.Drawing.Image.FromStream(imgstreem);
						Clipboard.SetImage(sourceimg);
					}
				}
				catch (Exception ex)
				{
					Logger.Write("复制图片到剪贴板失败，原因:" + ex.Message);
				}
			};
			Thread thread2 = new Thread(ts2);
			// The Windows Forms clipboard requires a single-threaded apartment thread. The
			// script's calling thread is not guaranteed to be one, so a dedicated STA thread is
			// started.
			thread2.SetApartmentState(ApartmentState.STA);
			thread2.Start();

		}

		/// <summary>
		/// Reads the clipboard on its own STA thread and answers through the JavaScript callback.
		/// Text takes priority over a bitmap, and any other content or error returns an empty
		/// string.
		/// </summary>
		public void getclipboard(IJavascriptCallback callback)
		{
			ThreadStart ts2 = delegate {
                try
                {
                    // If the clipboard is empty and GetDataObject returns null, the next line
                    // throws and the catch answers with "".
                    IDataObject data = System.Windows.Forms.Clipboard.GetDataObject();
                    if (data.GetDataPresent(DataFormats.Text))
                    {
                        callback.ExecuteAsync((string)data.GetData(DataFormats.Text));
                    }
                    else if (data.GetDataPresent(DataFormats.Bitmap))
                    {
						ImgInfo imgInfo = new ImgInfo();
						Image image = (System.Drawing.Image)data.GetData(DataFormats.Bitmap, true);
                        if (image == null)
                        {

                            callback.ExecuteAsync("");
                        }
                        else
                        {
                            // Bitmaps are re-encoded as JPEG and sent as base64 inside an ImgInfo
                            // JSON with type "outimage". The receiving script depends on that type
                            // value to tell images from plain text.
                            using (MemoryStream ms = new MemoryStream())
                            {
                                //把剪切板内的再用图片保存
                                image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                                imgInfo.url = Convert.ToBase64String(ms.ToArray());
                                imgInfo.type = "outimage";
								string json = DataConvert.TypeToJson(imgInfo);
								callback.ExecuteAsync(json);
                            }
                        }
                    }
                    else
                    {
                        callback.ExecuteAsync("");
                    }
                }
                catch (Exception)
                {
                    callback.ExecuteAsync("");
                }
            };
			Thread thread2 = new Thread(ts2);
			thread2.SetApartmentState(ApartmentState.STA);
			thread2.Start();
		}

		/// <summary>
		/// Downloads url into the Resources folder under the base directory and returns the saved
		/// path through the callback, or "" on any failure. Callers must check for the empty
		/// string.
		/// </summary>
		public void saveimg(string url, IJavascriptCallback callback)
		{
			ThreadStart ts2 = delegate {
                try
                {
                    Logger.Write("saveimg:" + url);
                    // Each download gets a new GUID file name, so repeated saves never overwrite
                    // each other. The ".png" extension is fixed whatever the real image format is.
                    string file = AppDomain.CurrentDomain.BaseDirectory + @"Resources\" + System.Guid.NewGuid().ToString() + ".png";
                    
					using (WebClient client = new WebClient())
					{
						client.DownloadFile(url, file);
						callback.ExecuteAsync(file);
					}
				}
                catch (Exception)
                {
                    callback.ExecuteAsync("");
                }
            };
			Thread thread2 = new Thread(ts2);
			thread2.SetApartmentState(ApartmentState.STA);
			thread2.Start();
		}

		public void setsound(string soundtype)
		{
			if (!string.IsNullOrEmpty(soundtype) && this.SetSound != null)
			{
				this.SetSound(soundtype);
			}
		}

		/// <summary>
		/// Resolves a business type code to a menu through the menu-settings table, checks
		/// permission, and opens it through loadViewCheck with the caller's extra data. Shared rows
		/// are tried first whenever concentrated-area data is cached. If the user lacks the shared
		/// menu, the non-shared row for the same type is the fallback. Errors are only logged.
		/// </summary>
		public void OpenMenuCheck(string typeCode, string env, object append)
		{
			try
			{
				// These caches are read only to decide whether shared menu rows apply. Their
				// contents are never used.
				List<DownLoadInfo.NetworkInfo> queryResult = DownLoadInfo.ConcentratAreaCache.StationCentralDistrictData.Values.Cast<DownLoadInfo.NetworkInfo>().ToList();
				List<DownLoadInfo.CentralizedCustomerInfo> queryResultCustom = DownLoadInfo.ConcentratAreaCache.CustomCentralDistrictData.Values.Cast<DownLoadInfo.CentralizedCustomerInfo>().ToList();
				string clientType = "1";
				string ifShare = "0";
				string menuId = "";
				string menuUrl = "";
				string isSecret = "0";
				// Doubling single quotes keeps the code a valid string literal inside RowFilter,
				// for example O'Hara becomes O''Hara. A null code becomes an empty string.
				string safeTypeCode = (typeCode ?? "").Replace("'", "''");
				// ifShare becomes "1" when either cache holds at least one entry.
				if (queryResult.Count > 0 || queryResultCustom.Count > 0)
				{
					ifShare = "1";
				}
				// clientType is "2" only when the current system is ChooseSystem.C5System. Every
				// other system uses "1".
				if (ChooseSystem.SystemName == ChooseSystem.C5System)
				{
					clientType = "2";
				}
				DataTable dt = global::C5.Mdm.Client.Service.OrgDataService.FindAllMenuSettings();
			    Logger.Write(
			        "菜单配置总数量:" + dt.Rows.Count + "；参数拼接："+ 
			        "busiTypeCode = '" + typeCode + "' AND clientType = '" + clientType + "' AND ifShare = '" + ifShare + "';ENV:"+env);
               
			    // A null or empty settings table falls through with no notice, so the user sees
			    // nothing happen.
			    if (dt != null && dt.Rows.Count > 0)
				{
					DataView dv = new DataView(dt)
					{
						RowFilter = "busiTypeCode = '" + safeTypeCode + "' AND clientType = '" + clientType + "' AND ifShare = '" + ifShare + "'"
					};
					DataView dataView = dv;
					if (dataView.Count > 0 && dataView.ToTable().Rows.Count > 0)
					{
						// env picks the column set. For example, env "Test" reads menuIdTest and,
						// below, menuUrlTest. An env without matching columns throws, and the
						// outer catch logs it. Only the first matching row is used.
						menuId = dataView[0]["menuId" + env].ToString();
					    Logger.Write("拿到menuId:" + menuId);
                        var temp = AuthManager.AuthMenus.Where(x => x.Id.Equals(menuId)).ToList();
						if (temp.Count > 0)
						{
							menuUrl = dataView[0]["menuUrl" + env].ToString();
							isSecret = dataView[0]["encryptMode"].ToString();
							loadViewCheck(menuUrl, append, isSecret, menuId);
						}
						else
						{
							// Fallback applies only when shared rows were being searched. A
							// non-shared search that fails permission simply shows the notice.
							if (ifShare == "1")
							{
								dv = new DataView(dt)
								{
									RowFilter = "busiTypeCode = '" + safeTypeCode + "' AND clientType = '" + clientType + "' AND ifShare = '0'"
								};
								dataView = dv;
								if (dataView.Count > 0 && dataView.ToTable().Rows.Count > 0)
								{
									menuId = dataView[0]["menuId" + env].ToString();
								    Logger.Write("取非共享菜单，拿到menuId：" + menuId);
                                    var temp2 = AuthManager.AuthMenus.Where(x => x.Id.Equals(menuId)).ToList();
									if (temp2.Count > 0)
									{
										menuUrl = dataView[0]["menuUrl" + env].ToString();
										isSecret = dataView[0]["encryptMode"].ToString();
										loadViewCheck(menuUrl, append, isSecret, menuId);
									}
									else
									{
										CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
									}
								}
								else
								{
									CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
								}
							}
							else
							{
								CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
							}
						}
					}
					else
					{
						// No shared row matched, so the same non-shared fallback as above is tried
						// before giving up.
						if (ifShare == "1")
						{
							dv = new DataView(dt)
							{
								RowFilter = "busiTypeCode = '" + safeTypeCode + "' AND clientType = '" + clientType + "' AND ifShare = '0'"
							};
							dataView = dv;
							if (dataView.Count > 0 && dataView.ToTable().Rows.Count > 0)
							{
								menuId = dataView[0]["menuId" + env].ToString();
							    Logger.Write("取非共享菜单2，拿到menuId：" + menuId);
                                var temp3 = AuthManager.AuthMenus.Where(x => x.Id.Equals(menuId)).ToList();
								if (temp3.Count > 0)
								{
									menuUrl = dataView[0]["menuUrl" + env].ToString();
									isSecret = dataView[0]["encryptMode"].ToString();
									loadViewCheck(menuUrl, append, isSecret, menuId);
								}
								else
								{
									CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
								}
							}
							else
							{
								CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
							}
						}
						else
						{
							CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Write("统一的打开菜单方法执行失败，失败原因:" + ex);
			}
		}

		/// <summary>
		/// Opens a resolved menu URL with extra parameters after recording a menu hit. An empty url
		/// returns before any counting is done. Web URLs get the parameters appended to the query.
		/// Native descriptors use the same "viewUrl|menuId|title|openModel" format as loadurlview,
		/// with append passed to the view.
		/// </summary>
		public void loadViewCheck(string url, object append, string isSecret, string menuId)
		{
			if (string.IsNullOrEmpty(url)) return;
			// The hit is recorded synchronously on the caller's thread before the UI delegate is
			// queued.
			WriteMenucountNew(menuId);
            Action uiHanle = () =>
            {
                try
                {
                    string title = "详情";
                    // The web branch uses StartsWith, so only strings beginning with "http" open
                    // in the browser. Trim runs after this test, so leading whitespace sends the
                    // string down the native branch.
                    if (url.StartsWith("http"))
                    {
                        url = url.Trim();
                        if (append != null)
                        {
                            // append is round-tripped through JSON so that any object, including
                            // an anonymous one or a dictionary, becomes string pairs. Nested
                            // values that cannot become strings make the parse throw, and the
                            // catch below logs it.
                            Dictionary<string, string> dic = DataConvert.JsonToType<Dictionary<string, string>>(DataConvert.TypeToJson(append));
                            foreach (KeyValuePair<string, string> kv in dic)
                            {
                                if (url.Contains("?"))
                                {
                                    // MenuName or menuName keys are joined with ":" instead of "="
                                    // and also become the tab title.
                                    if (kv.Key.Equals("MenuName") || kv.Key.Equals("menuName"))
                                    {
                                        url = url + "&" + kv.Key + ":" + kv.Value;
                                        title = kv.Value;
                                    }
                                    else
                                    {
                                        url = url + "&" + kv.Key + "=" + kv.Value;
                                    }
                                }
                                else
                                {
                                    if (kv.Key.Equals("MenuName") || kv.Key.Equals("menuName"))
                                    {
                                        url = url + "?" + kv.Key + ":" + kv.Value;
                                        title = kv.Value;
                                    }
                                    else
                                    {
                                        url = url + "?" + kv.Key + "=" + kv.Value;
                                    }
                                }
                            }
                        }

                        if (isSecret == "1")
                        {
                            if (!url.Contains("?")) url = url + "?NoSecret";
                            else url = url + "&NoSecret";
                        }
                        Logger.Write("最终跳转URL:" + url);

                        object[] args = new object[]
                        {
                            url
                        };
                        var local = AppDomain.CurrentDomain.BaseDirectory;
                        Assembly assembly = Assembly.LoadFile(local + "NORRAREL.Framework.Cef.Core.dll");
                        FrmBase view = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, args, null, null) as FrmBase;
                        FrmMainParent.GetFrmMain.LoadView(view, title, url);
                    }
                    else
                    {
                        // Here the descriptor's own menu id, not the menuId argument used for
                        // counting, is passed to InitViewInfo and LoadView.
                        string[] parameters = url.Split(new char[]
                        {
                            '|'
                        });
                        string realUrl = "";
                        string menuId2 = "";
                        int strongOpenModel = 1;
                        if (parameters != null && parameters.Count<string>() > 1)
                        {
                            realUrl = parameters[0];
                            menuId2 = parameters[1];
                            if (parameters.Count<string>() > 2)
                            {
                                title = parameters[2];
                            }
                            if (parameters.Count<string>() > 3)
                            {
                                strongOpenModel = Convert.ToInt32(parameters[3]);
                            }
                            Logger.Write("仲裁最终跳转URL:" + realUrl);
                            FrmMainParent.GetFrmMain.InitViewInfo(menuId2);
                            // The caller's append object is passed to the native view as its
                            // single constructor-style argument. loadurlview passes an empty array
                            // instead.
                            FrmMainParent.GetFrmMain.LoadView(new object[]
                            {
                                append
                            }, "", realUrl, menuId2, title, true, strongOpenModel);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Write("加载页面失败，失败原因：" + ex);
                }
            };
			FrmMainParent.GetFrmMain.Invoke(uiHanle);
		}

		/// <summary>
		/// Posts a menu-hit record for third_menu_id to the menu-count service. An empty id sends
		/// nothing, and any failure is logged and swallowed, so counting never blocks opening a
		/// menu.
		/// </summary>
		public void WriteMenucountNew(string third_menu_id)
		{
			try
			{
				if (!string.IsNullOrEmpty(third_menu_id))
				{
					// When the MenuCountURL element is missing, the null-conditional yields null
					// and the request goes to the bare relative path.
					string openUrl = ServiceConfigs.GetServiceElement("MenuCountURL")?.ServiceAddress + "/v1/crmMenuCount/PcHitNew";
					WriteMenuInfo thirdMenuInfo = new WriteMenuInfo();
					thirdMenuInfo.thiMenuId = third_menu_id;
					// checkAppOrPC is "1" when the current system is ChooseSystem.C5System and "2"
					// otherwise, the reverse of clientType in OpenMenuCheck.
					thirdMenuInfo.checkAppOrPC = (ChooseSystem.C5System == ChooseSystem.SystemName ? "1" : "2");
					BNetHttpHelper.OpenHttpRequest<object, WriteMenuInfo>(openUrl, thirdMenuInfo, true);
				}
			}
			catch (Exception exception)
			{
				Logger.Write("菜单埋点WriteMenucount错误:" + exception.Message);
			}
		}

        #region WEBIM脚本调用C#方法

        /// <summary>
        /// 远程菜单点击（只会点击已有权限过的菜单） popMenu
        /// </summary>
        /// <param name="menuId"></param>
        public void OpenMenu(string menuId)
        {
            // Only leaf menus the user is authorized for can be opened. A parent-level id or an
            // unknown id gets the no-permission message.
            var authMenu = AuthManager.AuthMenus.FirstOrDefault(p => p.Id == menuId);
            if (authMenu != null && authMenu.Leaf)
            {
                var twoMenuInfo = AuthManager.AuthMenus.FirstOrDefault(p => p.Id == authMenu.ParentId);
                // twoMenuInfo may be null for a top-level leaf, so the grandparent lookup compares
                // against null and finds nothing.
                var firstMenuInfo = AuthManager.AuthMenus.FirstOrDefault(p => p.Id == twoMenuInfo?.ParentId);
                WriteMenuInfo menuInfo = null;
                // With no grandparent the menu sits at the second level: its parent becomes the
                // first level and the menu itself fills both the second and third slots. For
                // example, parent P with leaf L gives first=P, second=L, third=L.
                if (firstMenuInfo == null)
                {
                    menuInfo = new WriteMenuInfo()
                    {
                        firMenuId = twoMenuInfo?.Id,
                        firMenuName = twoMenuInfo?.Name,
                        secMenuId = authMenu?.Id,
                        secMenuName = authMenu?.Name,
                        thiMenuId = authMenu?.Id,
                        thiMenuName = authMenu?.Name
                    };
                }
                else
                {
                    menuInfo = new WriteMenuInfo()
                    {
                        firMenuId = firstMenuInfo.Id,
                        firMenuName = firstMenuInfo.Name,
                        secMenuId = twoMenuInfo?.Id,
                        secMenuName = twoMenuInfo?.Name,
                        thiMenuId = authMenu.Id,
                        thiMenuName = authMenu.Name
                    };
                }
                // Both objects are passed as JSON to the two-argument overload, which looks the
                // menu up again by Id.
                OpenMenu(JsonConvert.SerializeObject(authMenu), JsonConvert.SerializeObject(menuInfo));
            }
            else
            {
                CommonUI.ShowMessageBox("您还没有这个菜单权限，快联系经理给你分配对应岗位权限哦~");
            }
        }

        /// <summary>
        /// 验证url
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private bool IsMatchUrl(string url)
        {
            // true匹配
            string pattern = @"(ht|f)tp(s?)\:\/\/[0-9a-zA-Z]([-.\w]*[0-9a-zA-Z])*(:(0-9)*)*(\/?)([a-zA-Z0-9\-\.\?\,\'\/\\\+&amp;%\$#_]*)?";
            return Regex.IsMatch(url, pattern);
        }

        /// <summary>
        /// 移动运营与IT支持
        /// </summary>
        public void OpenYJ()
        {
            try
            {
                // The delegate runs through Invoke on the main form thread. An exception inside it
                // comes back through Invoke and is logged by the catch here.
                Action uiHanle = () =>
                {

                    string webSite = ServiceConfigs.GetServiceElement("YJAddress").ServiceAddress;
                    object[] args = new object[] { webSite };
                    // The assembly is found through LoadFrom with a relative name, like forwardmsg
                    // and unlike the base-directory LoadFile used by the navigation methods.
                    var assembly = Assembly.LoadFrom("NORRAREL.Framework.Cef.Core.dll");
                    FrmBase fView = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, args, null, null) as FrmBase;
                    FrmMainParent.GetFrmMain.LoadView(fView, "IT支持", webSite);
                };
                FrmMainParent.GetFrmMain.Invoke(uiHanle);
            }
            catch (Exception ex)
            {
                Logger.Write("picYJ_Click错误:" + ex.Message);
            }
        }

        /// <summary>
        /// 超时登录提醒
        /// </summary>
        /// <param name="messageInfo"></param>
        public void TimeOutReLogin(string messageInfo)
        {
            try
            {
                Action uiHanle = () =>
                {
                    // IsShowFrmReLogin keeps a second dialog from opening: if one is already
                    // shown, the existing form is brought to the front instead.
                    if (!FrmQRReLogin.IsShowFrmReLogin)
                    {
                        FrmQRReLogin frmReLogin = new FrmQRReLogin();
                        frmReLogin.ShowDialog();
                    }
                    else
                    {
                        FrmMainParent.GetFormReLogin.BringToFront();
                    }
                };
                FrmMainParent.GetFrmMain.BeginInvoke(uiHanle);
            }
            catch (Exception ex)
            {
                Logger.Write("超时登录提醒异常：" + ex.Message);
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 一级菜单点击，直接打开对应的菜单
        /// </summary>
        /// <param name="menuJson"></param>
        /// <param name="levelinfo"></param>
        public void OpenMenu(string menuJson, string levelinfo)
        {

            Action uiHanle = () =>
            {
                // A deserialization failure throws inside the delegate and returns through Invoke
                // to the caller, because this part has no try block.
                AuthMenuInfo requested = JsonConvert.DeserializeObject<AuthMenuInfo>(menuJson);
                AuthMenuInfo menu = null;
                if (requested != null)
                {
                    var authMenu = AuthManager.AuthMenus.FirstOrDefault(p => p.Id == requested.Id);
                    if (authMenu != null)
                    {
                        // The serialize-then-deserialize round trip gives a separate copy, so
                        // nothing done with menu below can change the cached authorized entry.
                        menu = JsonConvert.DeserializeObject<AuthMenuInfo>(JsonConvert.SerializeObject(authMenu));
                    }
                }
                if (menu != null)
                {
                    // For "ShowDialog" menus, Addition is an assembly path and Url is a type name.
                    // The form is shown modally, and a type that is not a FrmBase is skipped
                    // without notice.
                    if (menu.OpenModel == "ShowDialog")
                    {
                        Assembly m = Assembly.LoadFrom(menu.Addition);
                        FrmBase frm = m.CreateInstance(menu.Url) as FrmBase;
                        frm?.ShowDialog();
                    }
                    else if (!string.IsNullOrEmpty(menu.Addition))
                    {
                        // 如果有Addition，则调用该Addition调用该View
                        if (!string.IsNullOrEmpty(menu.Url) && IsMatchUrl(menu.Url))
                        {
                            try
                            {
                                object[] args = new object[] { menu.Url };
                                var local = AppDomain.CurrentDomain.BaseDirectory;
                                Assembly assembly = Assembly.LoadFile(local + "NORRAREL.Framework.Cef.Core.dll");
                                FrmBase view = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, args, null, null) as FrmBase;
                                // Url is set on the view as well as passed to the constructor. If
                                // creation yields no FrmBase, this branch opens nothing.
                                if (view != null)
                                {
                                    view.Url = menu.Url;
                                    FrmMainParent.GetFrmMain.LoadView(view, menu.Name, menu.Url);
                                }
                            }
                            catch (Exception ex)
                            {
                                CommonUI.ShowMessageBox("页面加载失败：" + ex);
                            }
                        }
                        else
                        {
                            FrmMainParent.GetFrmMain.LoadView(menu.Url, menu.Addition, menu.Name);
                        }
                    }
                    else
                    {
                        // 如果没有Addition,且是URL，则加载相应的URL，否则加载界面
                        if (!string.IsNullOrEmpty(menu.Url) && IsMatchUrl(menu.Url))
                        {
                            // 1、应收账款账户查询管理 重新调整地址然后打开
                            if (menu.Url.Contains("stlweb/stlaccountsubbranch/listAccountBalance.action") && menu.Name.Contains("应收账款账户查询管理"))
                            {
                                try
                                {
                                    string url = "https://portal.example/stlweb/stlaccountsubbranch/listAccountBalance.action?menuId=8a814fb24a7b6bf6014a7ba1060f041d&source=WDGJ&token=" + AuthManager.AuthTicket;
                                    Process.Start(url);
                                }
                                catch (Exception exception1)
                                {
                                    CommonUI.ShowMessageBox("页面加载失败!" + exception1.Message);
                                }
                            }
                            else if (menu.Url.Contains("sound-pc/postIndex"))
                            {
                                try
                                {
                                    // The token is added with "&", which assumes the configured
                                    // Url already has a query string.
                                    Process.Start(menu.Url + "&token=" + AuthManager.AuthTicket);
                                }
                                catch (Exception exception1)
                                {
                                    CommonUI.ShowMessageBox("页面加载失败!" + exception1.Message);
                                }
                            }
                            else if (menu.Url.Contains("h5-web/wdgj-digital") || menu.Url.Contains("h5-web-pre/wdgj-digital"))
                            {
                                try
                                {
                                    // The token is added with "?", which assumes the configured
                                    // Url has no query string yet.
                                    Process.Start(menu.Url + "?source=WDGJ&token=" + AuthManager.AuthTicket);
                                }
                                catch (Exception exception1)
                                {
                                    CommonUI.ShowMessageBox("页面加载失败!" + exception1.Message);
                                }
                            }
                            else
                            {
                                try
                                {
                                    object[] args = new object[] { menu.Url };
                                    var local = AppDomain.CurrentDomain.BaseDirectory;
                                    Assembly assembly = Assembly.LoadFile(local + "NORRAREL.Framework.Cef.Core.dll");
                                    FrmBase view = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, args, null, null) as FrmBase;
                                    if (view != null)
                                    {
                                        view.Url = menu.Url;
                                        FrmMainParent.GetFrmMain.LoadView(view, menu.Name, menu.Url);
                                    }
                                    else
                                    {
                                        // Reached when the browser form could not be created, so
                                        // LoadView receives a null view here.
                                        FrmMainParent.GetFrmMain.LoadView(view, menu.Name, menu.Url);
                                    }
                                }
                                catch (Exception exception2)
                                {
                                    CommonUI.ShowMessageBox("页面加载失败!" + exception2.Message);

                                }
                            }
                        }
                        else
                        {
                            FrmMainParent.GetFrmMain.LoadView(menu.Url, menu.Name);
                        }
                    }
                }
            };
            // Invoke blocks the script caller until the menu has opened or its error message has
            // been dismissed.
            FrmMainParent.GetFrmMain.Invoke(uiHanle);

        }
        #endregion



    }
}

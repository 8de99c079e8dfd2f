/*
 * A WinForms user control that looks up one waybill through a remote web service and shows the
 * result as an HTML page in an embedded WebBrowser. GetInfo stores the number and calls
 * WaybillBaseInfo, which sends a JSON request and deserializes the reply. BillBaseInfors then
 * filters the trace rows and joins the HTML fragments built by ExpWaybillDigestDisplay,
 * WaybillTraceQuery and ProblemSearch. Problem entries are regrouped by RevIssue and, unless the
 * service flags them "Y", have their codes replaced with dictionary names through _bll. Toggling
 * the checkbox re-runs GetInfo with the stored number, but only after the Load handler has
 * attached that event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Midero.BLL;
using Midero.Cache;
using Midero.Client.Common;
using Midero.Entity;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
namespace Midero.Client.WaybillSelect
{
	/// <summary>
	/// 单号集中地-面单展示框
	/// </summary>
	public class UcManyWaybillSelectSmall : UcBaseControl
	{
		private IContainer components;
		private PanelControl panelControl1;
		private PanelControl panelControl4;
		/// <summary>
		/// Decides whether trace rows whose DirectOperation is "是" are shown. Its CheckedChanged
		/// handler is attached in the Load handler, not in InitializeComponent.
		/// </summary>
		private CheckEdit chkDisplay;
		private PanelControl panelControl2;
		/// <summary>
		/// Receives the assembled page through DocumentText; BillBaseInfors skips rendering while
		/// it is busy.
		/// </summary>
		private WebBrowser webBrowser1;

		public UcManyWaybillSelectSmall()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Stores the number before querying so the checkbox handler can reload the same waybill
		/// later. An exception thrown by the service call ends in a single notice box; rendering
		/// errors are handled inside BillBaseInfors.
		/// </summary>
		public void GetInfo(string waybillNo)
		{
			WaybillNo = waybillNo;
			try
			{
				var builder = new StringBuilder();
				// Is null when the service reports a message, in which case BillBaseInfors returns
				// at once and the previously rendered page stays visible.
				WaybillAllInfo baseAllInfo = this.WaybillBaseInfo(waybillNo);

				this.BillBaseInfors(baseAllInfo, waybillNo, builder);
			}
			catch (Exception)
			{
			    CommonUI.ShowNoticeMessageBox("加载面单服务错误，请重新输入单号查询？");
			}
		}

		/// <summary>
		/// 获取面单状态
		/// </summary>
		/// <param name="waybillNo"></param>
		/// <returns></returns>
		private WaybillAllInfo WaybillBaseInfo(string waybillNo)
		{
		    // The request carries the waybill number, a query level of 6, the signed-in user's
		    // code and station, the internal and external IP addresses, a machine identifier, and
		    // the auth ticket. The machine identifier is the network card MAC followed by the
		    // first hard disk value.
		    var waybillnfo = new WaybillInfo();
		    waybillnfo.WaybillNo = waybillNo;
            waybillnfo.selectLevel = 6;
            waybillnfo.userCode = AuthManager.AuthUserInfo.UserCode;
		    waybillnfo.orgCode = AuthManager.AuthUserInfo.StationId;
            waybillnfo.IntIpAddress = ComputerHelper.GetNetCardIP();
            waybillnfo.OutIpAddress = ComputerHelper.GetIP();
            waybillnfo.UserMac = ComputerHelper.GetNetCardMac() + ComputerHelper.GetFirstHardDisks();
            waybillnfo.Key = AuthManager.AuthTicket;

		    // The endpoint comes from the configured service entry named WaybillSelect. The
		    // request goes to GetWaybillSelectInfo as a single JSON string argument, and the
		    // returned string is deserialized into WaybillAllInfo.
		    var url = ServiceConfigs.GetServiceElement("WaybillSelect").ServiceAddress;
		    var json = JsonConvert.SerializeObject(waybillnfo);
		    var result =
		        (string)
		            WSHelper.InvokeWebService(url, "GetWaybillSelectInfo",
		                new object[] { json });
		    var data = JsonConvert.DeserializeObject<WaybillAllInfo>(result);

		    // A non-empty Message marks a failed or refused query. isShow is cleared, the message
		    // is passed to the common exception handler, and null is returned instead of the data.
		    if (!string.IsNullOrEmpty(data.Message))
		    {
                isShow = false;
		        CommonUI.HandleUIException(new Exception(data.Message));
		        return null;
		    }
		    return data;

		}

		/// <summary>
		/// 渲染页面
		/// </summary>
		/// <param name="billInfo"></param>
		/// <param name="jobNo"></param>
		/// <param name="sb"></param>
		private void BillBaseInfors(WaybillAllInfo billInfo, string jobNo, StringBuilder sb)
		{
			try
			{
				if (billInfo == null) return;
				// Rendering happens only when the browser is idle; if it is still loading an
				// earlier document, the call does nothing and the new data is discarded.
				if (webBrowser1.IsBusy==false)
				{
				webBrowser1.ScriptErrorsSuppressed = true;
				webBrowser1.Left = 0;
				webBrowser1.Top = 0;
				webBrowser1.BackColor = Color.Gainsboro;
				// Starts as null; in C#, appending to a null string gives just the appended text,
				// so the first += yields the digest markup alone.
				string htmlText = null;
				//是否及时显示
				//,根据改值进行对集合数据进行相应的修改处理
				if(chkDisplay.Checked==false)
				{
					// Unchecked branch: rows whose DirectOperation is "是" are dropped, and each
					// kept row gets OtherInfo from ConvertOpcodeData. Example: rows marked "否" and
					// "是" leave one row here and two in the checked branch.
					if (billInfo.WaybillTraceQueryInfos != null && billInfo.WaybillTraceQueryInfos.Count > 0)
					{
						var count = billInfo.WaybillTraceQueryInfos.Count;
						var list = new List<WaybillTraceQueryInfo>();
						for (var i = 0; i < count; i++)
						{
							if (billInfo.WaybillTraceQueryInfos[i].DirectOperation != "是")
							{

								billInfo.WaybillTraceQueryInfos[i].OtherInfo = ConvertOpcodeData(
									billInfo.WaybillTraceQueryInfos[i].OpCode.ToString(), billInfo.WaybillTraceQueryInfos[i]);
								list.Add(billInfo.WaybillTraceQueryInfos[i]);
							}
						}
						// Replacing the list changes billInfo itself, so WaybillTraceQuery later
						// sees only the filtered rows.
						billInfo.WaybillTraceQueryInfos = list;
					}
				}
				else
				{
					// Checked branch keeps every row. Rows marked "是" skip ConvertOpcodeData and
					// instead get AddInfo set to "是".
					if (billInfo.WaybillTraceQueryInfos != null && billInfo.WaybillTraceQueryInfos.Count > 0)
					{
						var count = billInfo.WaybillTraceQueryInfos.Count;
						var list = new List<WaybillTraceQueryInfo>();
						for (var i = 0; i < count; i++)
						{
							if (billInfo.WaybillTraceQueryInfos[i].DirectOperation != "是")
							{

								billInfo.WaybillTraceQueryInfos[i].OtherInfo = ConvertOpcodeData(
									billInfo.WaybillTraceQueryInfos[i].OpCode.ToString(), billInfo.WaybillTraceQueryInfos[i]);
								list.Add(billInfo.WaybillTraceQueryInfos[i]);
							}
							else
							{
								// AddInfo is printed as its own column by WaybillTraceQuery, so
								// these rows show "是" in that cell.
								billInfo.WaybillTraceQueryInfos[i].AddInfo = "是";
								list.Add(billInfo.WaybillTraceQueryInfos[i]);
							}
							
						}
						billInfo.WaybillTraceQueryInfos = list;
					}
				}

				// Section order: digest, trace heading and table, issue heading and table,
				// customer remark heading, then closing markup from GetHtmlEnd. The job number in
				// each heading is HTML-encoded.
				htmlText += ExpWaybillDigestDisplay(billInfo, jobNo);
				htmlText = htmlText + "<br/> <div style=\"font-size:14px;font-weight:bolder; margin-left:10px;\">运单号：" + Html(jobNo) + "运单跟踪</div>";
				htmlText += WaybillTraceQuery(billInfo, jobNo);
				htmlText = htmlText + "<br/> <div style=\"font-size:14px;font-weight:bolder; margin-left:10px;\">运单号：" + Html(jobNo) + "最新异常/问题</div>";
				htmlText += ProblemSearch(billInfo, jobNo);
				htmlText += "<br/> <div style=\"font-size:14px;font-weight:bolder; margin-left:10px;\">运单备注（客户备注）</div>";

				htmlText += NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.GetHtmlEnd();
				// Assigning DocumentText replaces the whole page with the new markup.
				webBrowser1.DocumentText = htmlText;
				}
			}
			catch (Exception ex)
			{
				CommonUI.HandleUIException(ex);
			}
		}

		/// <summary>
		/// 获取最新异常
		/// </summary>
		/// <param name="waybillAllInfo"></param>
		/// <param name="jobNo"></param>
		/// <returns></returns>
		public string ProblemSearch(WaybillAllInfo waybillAllInfo, string jobNo)
		{
			var str = new StringBuilder();
			// Issues exist: their table is placed in a 460px scroll box. No issues: the shared
			// HTML head and an empty 660px box are returned instead.
			if (waybillAllInfo != null && waybillAllInfo.ExpIssueInfos != null && waybillAllInfo.ExpIssueInfos.Count > 0)
			{
				str.Append("<div style=\"float:left;width:460px;height:140px;overflow:auto; font-size: 9pt;line-height: 15px; padding-left:20px;\">");
				str.Append(NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.GetTracePodScript());
				// RevIssue keeps only this waybill's issues and attaches linked entries as deal
				// records, so the table below works on that regrouped list.
				var expIssueInfo = RevIssue(waybillAllInfo.ExpIssueInfos, jobNo);
				// A flag of "Y" means the service already supplied display names in IssueTypeName
				// and StatusName. Otherwise the raw codes in IssueType and Status are translated
				// in place before rendering.
				if (waybillAllInfo.IsUseExpIssueService != "Y")
				{
					FormatProblemReason(expIssueInfo);
				}

				// Numbering starts at 1 and goes up by one for each issue, so deal rows do not
				// take a number of their own.
				int i = 1;

                const string TagTrStart = "<tr>";
                const string tdEnd = "</td>";

                string s_2 = "<td>";


				if (expIssueInfo != null && expIssueInfo.Count > 0)
				{
					// 生成表格头
					str.Append(
						"<table CELLSPACING=0 CELLPADDING=2 style =\"font-size: 9pt;\" ><thead><tr> <th style=\"width:30px;\">序号</th><td style=\"width:65px;\">问题类型 </th> <td style=\"width:120px;\">问题描述</th><td style=\"width:100px;\">反馈时间</th><td style=\"width:100px;\">反馈部门</th><td style=\"width:50px;\">反馈人</th><td style=\"width:70px;\">接单部门</th><td style=\"width:70px;\">反馈部门</th><td style=\"width:70px;\">处理状态</th></tr></thead>");
					// 生产表格
					foreach (var issueInfo in expIssueInfo)
					{
						// Read before the issue row is written so the deal rows can follow
						// directly under their issue.
						var expIssueDealInfos = issueInfo.ExpIssueDealInfolist;
						str.Append(TagTrStart);
						str.Append(s_2 + i + tdEnd);
						// 问题类型 区分接口转问题
						if (waybillAllInfo.IsUseExpIssueService == "Y")
						{
							str.Append(s_2 + Html(issueInfo.IssueTypeName) + tdEnd);
						}
						else
						{
							str.Append(s_2 + Html(issueInfo.IssueType) + tdEnd);
						}
						str.Append(s_2 + Html(issueInfo.IssueDesc) + tdEnd);
						str.Append(s_2 + Html(UtilityHelper.FormatTime(issueInfo.CreateTime)) + tdEnd);
						str.Append(s_2 + Html(FindNameCommon.FindStationName(issueInfo.CreateStationCode)) + tdEnd);

						str.Append(s_2 + Html(issueInfo.CreateUserName) + tdEnd);
						str.Append(s_2 + Html(FindNameCommon.FindStationName(issueInfo.RecOrgCode)) + tdEnd);
						str.Append(s_2 + Html(FindNameCommon.FindStationName(issueInfo.SourceOrgCode)) + tdEnd);
						// 问题处理状态 区分接口转问题
						if (waybillAllInfo.IsUseExpIssueService == "Y")
						{
							str.Append(s_2 + Html(issueInfo.StatusName) + tdEnd);

						}
						else
						{
							str.Append(s_2 + Html(issueInfo.Status) + tdEnd);
						}

						str.Append("</tr>");

						// Each deal record becomes its own row: an empty first cell, then the
						// content, station name, user and formatted time.
						if (expIssueDealInfos != null && expIssueDealInfos.Count > 0)
						{

							str.Append("<tr>");

							foreach (var issueDealInfo in expIssueDealInfos)
							{
								str.Append("<tr>");
								str.Append("<td></td>");

								// 处理明细
								str.Append("<td>处理明细：</td><td>" + Html(issueDealInfo.DealContent) + tdEnd);
								str.Append(s_2 + Html(FindNameCommon.FindStationName(issueDealInfo.CreateStationCode)) + tdEnd);
								str.Append(s_2 + Html(issueDealInfo.CreateUserName) + tdEnd);
								str.Append(s_2 + Html(UtilityHelper.FormatTime(issueDealInfo.CreateTime)) + "</tr>");
								str.Append("</tr>");
								str.Append("</tr>");
							}
						}

						i++;
					}
					str.Append("</tbody></table>");
				}
			}
			else
			{
				str.Append(NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.GetHtmlHead());
				str.Append("<div style=\"float:left;width:660px;height:140px;overflow:auto; font-size: 9pt;line-height: 15px; padding-left:20px;\"></div>");
			}
			return str.ToString();
		}

		/// <summary>
		/// 格式化 问题件的反馈原因及运单当前状态响应处理
		/// </summary>
		/// <param name="ExpIssueInfos"></param>
		private void FormatProblemReason(IList<ExpIssueInfo> ExpIssueInfos)
		{
			// Both dictionaries are loaded once per call. Each issue's IssueType and Status are
			// then replaced by the name of the first dictionary entry with a matching code. A code
			// with no entry becomes an empty string, so its cell shows blank.
			var status = _bll.FindExpressDealStatus();
			var reason = _bll.FindProblemReason();
			// 格式化数据
			if (ExpIssueInfos != null && ExpIssueInfos.Count > 0)
			{
				foreach (ExpIssueInfo item in ExpIssueInfos)
				{
					var expReason = reason.Where(l => l.code == item.IssueType).ToList();
					if (expReason != null && expReason.Count > 0)
					{
						item.IssueType = Convert.ToString(expReason[0].name);
					}
					else
					{
						item.IssueType = "";
					}
					var expStatus = status.Where(l => l.code == item.Status).ToList();
					if (expStatus != null && expStatus.Count > 0)
					{
						item.Status = Convert.ToString(expStatus[0].name);
					}
					else
					{
						item.Status = "";
					}
				}
			}
		}

		/// <summary>
		/// 问题件Id 问题件溯源
		/// </summary>
		/// <param name="ExpIssueInfos"></param>
		/// <param name="jobNo"></param>
		/// <returns></returns>
		private static IList<ExpIssueInfo> RevIssue(IList<ExpIssueInfo> ExpIssueInfos, string jobNo)
		{
			// The first pass keeps, in their original order, the issues whose WaybillNo equals
			// jobNo. Issues for other numbers are used only as deal records below.
			IList<ExpIssueInfo> returnInfo = new List<ExpIssueInfo>();
			if (ExpIssueInfos != null && ExpIssueInfos.Count > 0)
			{
				foreach (ExpIssueInfo item in ExpIssueInfos)
				{
					if (item.WaybillNo == jobNo)
					{
						returnInfo.Add(item);
					}
				}

				// For each kept issue, every entry in the full list whose WaybillNo equals the
				// kept issue's Id becomes a deal record. The record copies that entry's
				// description, user, time and station. Example: a kept issue with Id "42" and
				// another entry with WaybillNo "42" gives that issue one deal record.
				foreach (ExpIssueInfo item in returnInfo)
				{
					if (item.WaybillNo == jobNo)
					{
						foreach (ExpIssueInfo issue in ExpIssueInfos)
						{
							if (item.Id == issue.WaybillNo)
							{
								ExpIssueDealInfo info = new ExpIssueDealInfo();
								info.Id = issue.WaybillNo;
								info.DealContent = issue.IssueDesc;
								info.CreateUserName = issue.CreateUserName;
								info.CreateTime = issue.CreateTime;
								info.CreateStationCode = issue.CreateStationCode;
								// The deal list is created only when the first linked entry is
								// found, so issues without links keep a null list, which
								// ProblemSearch treats as none.
								if (item.ExpIssueDealInfolist == null)
								{
									item.ExpIssueDealInfolist = new List<ExpIssueDealInfo>();
								}
								item.ExpIssueDealInfolist.Add(info);
							}
						}
					}
				}
			}

			return returnInfo;
		}

		/// <summary>
		/// 获取面单操作码
		/// </summary>
		/// <param name="code"></param>
		/// <returns></returns>
		public string GetOpCode(int code)
		{
			// Searches the descriptions of the OpCode enum one by one and returns the display text
			// of the first value equal to code. Returns an empty string when no value matches.
			var obj = EnumDescription.GetFieldTexts(typeof(OpCode));
			foreach (EnumDescription t in obj)
			{
				if (t.EnumValue == code)
				{
					return t.EnumDisplayText;
				}
			}
			return "";
		}

		/// <summary>
		/// Null becomes an empty string. Other values are converted with ToString and HTML-encoded,
		/// so characters such as &lt; and &amp; appear as text instead of being read as markup.
		/// </summary>
		private static string Html(object value)
		{
			return value == null ? string.Empty : WebUtility.HtmlEncode(value.ToString());
		}

		/***
		 * 跟踪查询
		 */
		public string WaybillTraceQuery(WaybillAllInfo waybillAllInfo, string jobNo)
		{
			var str = new StringBuilder();
			// The wrapper div and trace script are always emitted, so a waybill with no trace rows
			// still gets an empty 110px box.
			str.Append("<div style=\"float:left;width:1000px;height:110px;overflow:auto; font-size: 9pt; line-height: 15px; padding-right:0px;\">");

			str.Append(NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.GetTracePodScript());

            const string TagTrStart = "<tr>";
            const string tdEnd = "</td>";
            string s_2 = "<td>";
			if (waybillAllInfo.WaybillTraceQueryInfos != null && waybillAllInfo.WaybillTraceQueryInfos.Count > 0)
			{
				// The header row only fixes fifteen column widths; its cells have no labels.
				str.Append(
					"<table CELLSPACING=0 CELLPADDING=2 style =\"font-size: 9pt; \"> <thead><tr><td style=\"width:25px;\">  </td> <td style=\"width:110px;\">  </td> <td style=\"width:120px;\">  </td><td style=\"width:50px;\">  </td><td style=\"width:100px;\">  </td><td style=\"width:35px;\">  </td><td style=\"width:40px;\">  </td><td style=\"width:50px;\">  </td><td style=\"width:98px;\">  </td><td style=\"width:94px;\">  </td><td style=\"width:120px;\">  </td> <td style=\"width:120px;\">  </td><td style=\"width:90px;\">  </td><td style=\"width:39px;\">  </td><td style=\"width:107px;\">  </td></tr></thead>");
				foreach (
					WaybillTraceQueryInfo waybillTraceQueryInfo in waybillAllInfo.WaybillTraceQueryInfos)
				{
					// Rows belonging to other waybill numbers in the same reply are skipped.
					if (waybillTraceQueryInfo.WaybillNo != jobNo) continue;
					str.Append(TagTrStart);
                    str.Append(s_2 + Html(waybillTraceQueryInfo.WaybillNo) + tdEnd);
					str.Append(s_2 + Html(waybillTraceQueryInfo.CreateTime) + tdEnd);
					str.Append(s_2 + Html(waybillTraceQueryInfo.OrgName) + tdEnd);
					str.Append(s_2 + Html(waybillTraceQueryInfo.UploadTime) + tdEnd);
					str.Append(s_2 + Html(FindNameCommon.FindOpName(waybillTraceQueryInfo.OpCode.ToString())) + tdEnd);
					str.Append(s_2 + Html(waybillTraceQueryInfo.PreviousOrgName) + tdEnd);
					str.Append(s_2 + Html(waybillTraceQueryInfo.NextOrgName) + tdEnd);
					str.Append(s_2 + Html(waybillTraceQueryInfo.CreateUserName) + tdEnd);
					str.Append(s_2 + Html(waybillTraceQueryInfo.IoType) + tdEnd);
					str.Append(s_2 + Html(waybillTraceQueryInfo.AddInfo) + tdEnd);
					str.Append(s_2 + Html(waybillTraceQueryInfo.ContainerNo) + tdEnd);
					string frequencyNo = string.Empty;
					// The effective type code is looked up in the TMdmEffectiveType cache. When no
					// entry is found, ?. gives null, which Html turns into an empty cell.
					if (!string.IsNullOrEmpty(waybillTraceQueryInfo.EffectiveTypeCode))
					{
						frequencyNo = CacheEntity.GetName<TMdmEffectiveType>(waybillTraceQueryInfo.EffectiveTypeCode, CacheType.TMdmEffectiveType)?.name;
					}
					str.Append(s_2 + Html(frequencyNo) + tdEnd);
					str.Append(s_2 + Html(waybillTraceQueryInfo.FrequencyNo) + tdEnd);
					str.Append(s_2 + Html(waybillTraceQueryInfo.WeighWeight) + tdEnd);
					str.Append("</tr>");
				}
				str.Append("</tbody></table>");
			}
			return str.ToString();
		}

		/// <summary>
		/// 面单 面单订单
		/// </summary>
		/// <param name="billInfo"></param>
		/// <param name="jobNo"></param>
		/// <returns></returns>
		public string ExpWaybillDigestDisplay(WaybillAllInfo billInfo, string jobNo)
		{
			var sb = new StringBuilder();
			var orgStr = string.Empty;
			if (billInfo.ExpMaterialInfo != null)
			{
				// The first material record for this number produces a row with the collection
				// organisation and salesperson. Customer cells are added only when customerCode is
				// not null.
				var info = billInfo.ExpMaterialInfo.Where(l => l.waybillno == jobNo).ToList();
				if (info.Count > 0)
				{
					orgStr = "<tr><td>代收货款机构代码：" + Html(info[0].orgCode) + "</td><td>机构名称：" + Html(info[0].orgName) +
								 "</td><td>业务员代码：" +
								 Html(info[0].empCode) + "</td><td>业务员姓名：" + Html(info[0].empName) + "</td>";
					if (info[0].customerCode != null)
					{
						orgStr = orgStr + "<td>大客户编号：" + Html(info[0].customerCode) + "</td><td>名称：" +
								 Html(info[0].customerName);
					}
					// Seller cells are added only for an 18-character number with a non-empty
					// sellerId. For example, a 12-character number never shows them.
					if (jobNo.Length == 18 && !string.IsNullOrEmpty(info[0].sellerId))
					{
						orgStr = orgStr + "</td><td>卖家ID：" + Html(info[0].sellerId) + "</td><td>店铺名称：" +
								 Html(info[0].sellerName);
					}
				}

			}
			// When ExpWaybillDigestDisplayInfo is null, nothing is appended and an empty string is
			// returned, even if orgStr was built.
			var bInfo = billInfo.ExpWaybillDigestDisplayInfo;
			if (bInfo != null)
			{
				var newInfo = bInfo.Where(l => l.WaybillNo == jobNo).ToList();
				// A matching digest with a non-empty WaybillNo gives the 1500px heading plus a
				// details table. Otherwise only an 850px heading is produced, with orgStr when
				// present.
				if (newInfo != null && newInfo.Count > 0 && !string.IsNullOrEmpty(newInfo[0].WaybillNo))
				{
					var receiverName = Html(newInfo[0].ReceiverName);
					var receiverApp = Html(newInfo[0].ReceiverApp);
					// Shows "是" only when the value is exactly "是"; anything else, including null,
					// shows "否".
					var airForbidden = "否";
					if (newInfo[0].AirForbidden == "是")
					{
						airForbidden = "是";
					}
					sb.Append(NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.GetHtmlHead());
					if (!string.IsNullOrEmpty(orgStr))
					{
						sb.Append("<div style=\"width:1500px; float:left;height:77px;overflow:auto; font-size: 9pt;line-height: 15px; padding-left:20px;\"><div style=\"font-size:14px;font-weight:bolder; margin-left:428px;\">运单号：<label>" + Html(jobNo) + "</label><br/><br/><table>"+orgStr+"</table></div> ");
					}
					else
					{
						sb.Append("<div style=\"width:1500px; float:left;height:77px;overflow:auto; font-size: 9pt;line-height: 15px; padding-left:20px;\"> <div style=\"font-size:14px;font-weight:bolder; margin-left:428px;\">运单号：<label>" + Html(jobNo) + "</label><br/><br/>");
					}


					sb.Append("<div style=\"float:left;width:450px;height:77px;overflow:auto; font-size: 9pt;line-height: 15px; padding-left:20px;\"> <table CELLSPACING=0 CELLPADDING=2 style =\"font-size: 9pt; \">");
					sb.Append(NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.GetSingleTrStart());
					sb.Append("<th>转单号：</th><td>" + Html(newInfo[0].ReturnWaybillNo) + NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.tdEnd);
					sb.Append("<th>收方签收人：</th><td>" + receiverName + NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.tdEnd);
					sb.Append("<th>收方授权：</th><td>" + receiverApp + NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.tdEnd);
					sb.Append("<th>派送限制：</th><td>" + airForbidden + NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.tdEnd);
					sb.Append("<th>间件运费次数：</th><td>" + Html(newInfo[0].LimitTime) + NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.trEnd);
					sb.Append(NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.GetDoubleTrStart());
					sb.Append("<th>声明价值：</th><td>" + Html(newInfo[0].AssuranceAmt) + NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.tdEnd);
					sb.Append("<th>到付：</th><td>" + Html(newInfo[0].DfFee) + NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.tdEnd);
					// The coupon cell always shows 0 and is not read from the data.
					sb.Append("<th>优惠券：</th><td>" + 0 + NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.tdEnd);
					sb.Append("<th>代收货款金额：</th><td>" + Html(newInfo[0].DsAmt) + NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.trEnd);

					sb.Append("</div>");
				}
				else
				{
					sb.Append(NORRAREL.Framework.Client.CoreManager.WebBrowseStyleHelper.GetHtmlHead());
					if (!string.IsNullOrEmpty(orgStr))
					{
						sb.Append(
						"<div style=\" width:850px; float:left;height:77px;overflow:auto; font-size: 9pt;line-height: 15px; padding-left:20px;\"><div style=\"font-size:14px;font-weight:bolder; margin-left:428px;\">运单号：<label>" + Html(jobNo) + "</label><br/><br/><table>" + orgStr + "</table></div> ");
					}
					else
					{
						sb.Append(
						"<div style=\" width:850px; float:left;height:77px;overflow:auto; font-size: 9pt;line-height: 15px; padding-left:20px;\"> <div style=\"font-size:14px;font-weight:bolder; margin-left:428px;\">运单号：<label>" + Html(jobNo) + "</label></div> ");
					}
				}
			}

			return sb.ToString();
		}
		//格式化操作码
		public string ConvertOpcodeData(string opCode, WaybillTraceQueryInfo info)
		{
			// Codes 3019, 7007 and 7008 return AddInfo, and 5006 and 5010 return "操作人： " followed
			// by EmpName. Any other code, or null, returns an empty string.
			if (opCode != null)
			{
				switch (opCode)
				{
					case "3019":
						{
							return info.AddInfo;
						}
					case "5006":
						{
							return string.Format("操作人： " + info.EmpName);
						}
					case "5010":
						{
							return string.Format("操作人： " + info.EmpName);
						}
					case "7007":
						{
							return info.AddInfo;
						}
					case "7008":
						{
							return info.AddInfo;
						}
				}
			}

			return "";
		}

		private void chkDisplay_CheckedChanged(object sender, EventArgs e)
		{
			// Re-renders the stored waybill under the new checkbox state, which repeats the
			// service call. Before any waybill has been loaded it does nothing.
			if (!string.IsNullOrEmpty(WaybillNo))
			{
				GetInfo(WaybillNo);
			}
		}

		/// <summary>
		/// Holds the last number passed to GetInfo, even when that query failed.
		/// </summary>
		private string WaybillNo = "";

		private void UcManyWaybillSelectSmall_Load(object sender, EventArgs e)
		{
			// Because the handler is attached here, changes to the checkbox made before the
			// control loads do not trigger a reload.
			chkDisplay.CheckedChanged += chkDisplay_CheckedChanged;
		}
		/// <summary>
		/// Cleared when the service returns a message. Nothing in this class sets it back to true
		/// or reads it.
		/// </summary>
		public bool isShow = true;
		/// <summary>
		/// BLL层的获取状态信息的业务逻辑
		/// </summary>
		private TMdmDictBll _bll = new TMdmDictBll();

		/// <summary>
		/// Disposes the designer container when it exists, then lets the base control release its
		/// own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout: a 33px top panel holds the checkbox docked left, and a second panel below fills
		/// the rest with the WebBrowser.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelControl1 = new PanelControl();
			this.panelControl4 = new PanelControl();
			this.chkDisplay = new CheckEdit();
			this.panelControl2 = new PanelControl();
			this.webBrowser1 = new WebBrowser();
			((ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((ISupportInitialize)(this.panelControl4)).BeginInit();
			this.panelControl4.SuspendLayout();
			((ISupportInitialize)(this.chkDisplay.Properties)).BeginInit();
			((ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.panelControl4);
			this.panelControl1.Dock = DockStyle.Top;
			this.panelControl1.Location = new Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new Size(890, 33);
			this.panelControl1.TabIndex = 0;
			// 
			// panelControl4
			// 
			this.panelControl4.Controls.Add(this.chkDisplay);
			this.panelControl4.Dock = DockStyle.Fill;
			this.panelControl4.Location = new Point(2, 2);
			this.panelControl4.Name = "panelControl4";
			this.panelControl4.Size = new Size(886, 29);
			this.panelControl4.TabIndex = 30;
			// 
			// chkDisplay
			// 
			this.chkDisplay.Dock = DockStyle.Left;
			this.chkDisplay.Location = new Point(2, 2);
			this.chkDisplay.Name = "chkDisplay";
			this.chkDisplay.Properties.Caption = "是否及时显示";
			this.chkDisplay.Size = new Size(126, 25);
			this.chkDisplay.TabIndex = 26;
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.webBrowser1);
			this.panelControl2.Dock = DockStyle.Fill;
			this.panelControl2.Location = new Point(0, 33);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new Size(890, 411);
			this.panelControl2.TabIndex = 1;
			// 
			// webBrowser1
			// 
			this.webBrowser1.Dock = DockStyle.Fill;
			this.webBrowser1.Location = new Point(2, 2);
			this.webBrowser1.MinimumSize = new Size(20, 20);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new Size(886, 407);
			this.webBrowser1.TabIndex = 33;
			// 
			// UcManyWaybillSelectSmall
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.panelControl2);
			this.Controls.Add(this.panelControl1);
			this.Name = "UcManyWaybillSelectSmall";
			this.Size = new Size(890, 444);
			this.Load += new EventHandler(this.UcManyWaybillSelectSmall_Load);
			((ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((ISupportInitialize)(this.panelControl4)).EndInit();
			this.panelControl4.ResumeLayout(false);
			((ISupportInitialize)(this.chkDisplay.Properties)).EndInit();
			((ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}

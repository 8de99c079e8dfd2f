using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using C5.Mdm.Client.Service;
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Common;
using HtmlAgilityPack;

namespace C5.CRM.Client.ComplaintConsult
{
    [View("/ComplaintConsult/Frm12305")]
    public class Frm12305 : FrmBase
    {
        private bool goBackStatus;
        /// <summary>
        /// 缓存初次登陆标识
        /// </summary>
        private bool isFirstLogin;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private DevExpress.XtraEditors.GroupControl grCapture;
        private DevExpress.XtraEditors.SimpleButton btnHome12305;
        private DevExpress.XtraEditors.SimpleButton btnUpgrade;
        private DevExpress.XtraEditors.SimpleButton btnPrePage;

        public Frm12305()
        {
            isFirstLogin = true;
            InitializeComponent();
        }

        private void Frm12305_Load(object sender, EventArgs e)
        {
            webBrowser1.Navigate("203.0.113.15:8007");
            // The handler is attached after Navigate is called. This still works because
            // navigation is asynchronous and completes after Load returns.
            webBrowser1.DocumentCompleted += webBrowser1_DocumentCompleted;
        }
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                // This is set again on every completed load, including loads inside frames. Each
                // frame raises its own DocumentCompleted.
                webBrowser1.ScriptErrorsSuppressed = true;
                // ReadyState is Complete only after the whole page, frames included, has finished
                // loading.
                if (webBrowser1.ReadyState != WebBrowserReadyState.Complete)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                CommonUI.ShowNoticeMessageBox(ex.Message);
            }
        }

        /// <summary>
        /// [功能说明:]	升级投诉单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            try
            {
                var itemComplaintId = string.Empty;
                if (webBrowser1.Document != null && webBrowser1.Document.Window != null)
                {
                    HtmlWindowCollection frames = webBrowser1.Document.Window.Frames;

                    if (frames == null || webBrowser1.Url == null || frames.Count < 1)
                    {
                        CommonUI.ShowNoticeMessageBox("请将网页定位在要升级的投诉单上！");
                        return;
                    }

                    if (frames.Count > 0)
                    {
                        var isContainsASP = false;
                        var cnt = 0;
                        for (var i = 0; i < frames.Count; i++)
                        {
                            var item = frames[i];

                            if (item == null) continue;

                            // A frame that is not a complaint page keeps the flag as earlier
                            // complaint frames left it, so any complaint frame lets the check below
                            // pass.
                            if (item.Url == null || !item.Url.AbsoluteUri.Contains("InputComplaint"))
                            {
                                isContainsASP = cnt > 0;
                                continue;
                            }

                            isContainsASP = true;
                            cnt++;
                            // When several frames match, this keeps the body of the last one. The
                            // cnt check below then rejects that case anyway.
                            itemComplaintId = item.Document.Body.InnerHtml;
                        }
                        if (!isContainsASP)
                        {
                            CommonUI.ShowNoticeMessageBox("请将网页定位在要升级的投诉单上！");
                            return;
                        }

                        // More than one complaint frame means the page target is ambiguous, so
                        // staff must narrow it before anything is filed.
                        if (cnt > 1)
                        {
                            CommonUI.ShowNoticeMessageBox("请将鼠标放置在要升级投诉单的内容上！");
                            return;
                        }
                    }
                }
                // If the document or window was null, the string is still empty. SelectNodes then
                // returns null, and the resulting exception ends up in the catch as a notice.
                var htmlDoc = new HtmlAgilityPack.HtmlDocument();
                htmlDoc.LoadHtml(itemComplaintId);
                var customerName = string.Empty;
                var customerTel = string.Empty;
                var expressNo = string.Empty;
                var complaintContent = string.Empty;
                var sendAddress = string.Empty;
                var receiveAddress = string.Empty;
                var orderOrWorkNo = string.Empty;
                var districtName = string.Empty;
                var districtCode = string.Empty;
                var loginName = AuthManager.AuthUserInfo.LoginName;
                var userName = AuthManager.AuthUserInfo.UserName;
                var stationId = AuthManager.AuthUserInfo.StationId;
                const int dutyState = 10;
                const int quatilyState = 10;
                const int complaintCount = 1;
                //选中的相关内容所在的第一层节点
                var firstNodeCount = htmlDoc.DocumentNode.SelectNodes("//table")[0].ChildNodes[1];

                // An XPath starting with "//" searches from the document root, not from
                // firstNodeCount. The row indexes below therefore count every tr in the loaded
                // HTML. Odd ChildNodes indexes (1, 3, 5) skip the whitespace text nodes between
                // cells. If the page layout changes, an index runs out of range and the catch
                // below shows the exception message.
                customerName = Utils.ReplaceString(firstNodeCount.SelectNodes("//tr")[0].ChildNodes[3].InnerText, "&nbsp;");
                customerTel = Utils.ReplaceString(firstNodeCount.SelectNodes("//tr")[0].ChildNodes[5].InnerText, "&nbsp;");
                sendAddress = Utils.ReplaceString(firstNodeCount.SelectNodes("//tr")[1].ChildNodes[5].InnerText, "&nbsp;");
                receiveAddress = Utils.ReplaceString(firstNodeCount.SelectNodes("//tr")[2].ChildNodes[5].InnerText, "&nbsp;");
                orderOrWorkNo = Utils.ReplaceString(firstNodeCount.SelectNodes("//tr")[3].ChildNodes[1].InnerText, "&nbsp;");
                expressNo = Utils.ReplaceString(firstNodeCount.SelectNodes("//tr")[3].ChildNodes[3].InnerText, "&nbsp;");
                // Characters other than digits and letters are removed before ToUpper runs, so
                // lowercase letters are converted. For example, "ab
                // 12-3C" becomes "AB123C".
                expressNo = System.Text.RegularExpressions.Regex.Replace(expressNo, "[^0-9A-Za-z]", "").ToUpper();


                districtName = Utils.ReplaceString(firstNodeCount.SelectNodes("//tr")[6].ChildNodes[5].InnerText, "&nbsp;");
                // The lookup runs twice. OfficeCode stays empty when the name has no match.
                if (DistrictService.FindProvinceCode(districtName) != null)
                {
                    districtCode = DistrictService.FindProvinceCode(districtName)["PROVINCE_CODE"].ToString();
                }
                complaintContent = Utils.ReplaceString(firstNodeCount.SelectNodes("//tr")[10].InnerText, "&nbsp;");

                var count = htmlDoc.DocumentNode.SelectNodes("//table").Count;
                var upgradeToNorrarelTime = "";
                // The first and last tables are skipped. The scan takes the font text of the first
                // row that mentions "时间" and whose first cell starts with plain text. It breaks
                // only the inner loop, so a later table that matches overwrites an earlier one.
                for (var z = 1; z < count - 1; z++)
                {
                    var childNodes = htmlDoc.DocumentNode.SelectNodes("//table")[z].ChildNodes;
                    if (childNodes.Count <= 1) continue;
                    for (var k = 0; k < childNodes[1].ChildNodes.Count; k++)
                    {
                        if (!Utils.ReplaceString(childNodes[1].ChildNodes[k].InnerHtml, "&nbsp;").Contains("时间")) continue;
                        if (childNodes[1].ChildNodes[k].SelectSingleNode("td")
                            .FirstChild.Name != "#text") continue;
                        upgradeToNorrarelTime = Utils.ReplaceString(childNodes[1].ChildNodes[k].SelectSingleNode("td")
                            .SelectSingleNode("font").InnerText, "&nbsp;");
                        break;
                    }
                }
                var complaintProblemInfo = new C5.CRM.Service.Contract.Model.ComplaintProblemInfo
                {
                    Id=C5.Common.Client.ClientPrimaryKeyHelper.ClientId,
                    TypeCode = 1,
                    ComplaintType = (int)ComplaintType.Complaint,
                    CustomerName = customerName,
                    CustomerTel = customerTel,
                    SendAddress = sendAddress,
                    ReceiveAddress = receiveAddress,
                    WaybillNo = expressNo,
                    RegisterCode = orderOrWorkNo,
                    OfficeName = districtName,
                    OfficeCode = districtCode,
                    PriorLevel = 1,
                    ComplaintContent = complaintContent,
                    AcceptUserCode = loginName,
                    AcceptUserName = userName,
                    AcceptStationCode = stationId,
                    DutyState = dutyState,
                    QualityState = quatilyState,
                    ComplaintCount = complaintCount,
                    ComplaintSourceId = 145,
                    ComplaintSourceName = "文件传真"
                };
                if (!string.IsNullOrEmpty(upgradeToNorrarelTime))
                {
                    // A value that cannot be parsed throws here, before anything is sent, and the
                    // catch reports it.
                    complaintProblemInfo.UpgradeToNorrarelTime = Convert.ToDateTime(upgradeToNorrarelTime);
                }

                //向表里插入记录 升级投诉单
                var result =
                    ServiceInvoker.Invoke<C5.CRM.Service.Contract.IService.IComplaintConsultService,
                        bool>(
                        service =>
                            service.ReportComplaintByHtml(complaintProblemInfo, "文件传真"), C5.Common.ModuleName.CRM);
                // A false result is treated as a duplicate. The waybill is preferred over the
                // register code in the message. When both are empty, the method returns without a
                // message.
                if (!result)
                {
                    if (complaintProblemInfo.WaybillNo != "")
                    {
                        CommonUI.ShowErrorMessageBox("投诉单存在升级过的记录 " + complaintProblemInfo.WaybillNo + " 不能重复升级投诉单 ！");
                    }
                    else if (complaintProblemInfo.RegisterCode != "")
                    {
                        CommonUI.ShowErrorMessageBox("投诉单存在升级过的记录 " + complaintProblemInfo.RegisterCode + " 不能重复升级投诉单 ！");
                    }
                    return;
                }
                // Send stations are added only after the report insert succeeded.
                ServiceInvoker.Invoke<C5.CRM.Service.Contract.IService.IComplaintConsultService>
                    (service => service.UpgradeAddSendStation(complaintProblemInfo), C5.Common.ModuleName.CRM);
                // TypeCode is set to 1 above, so the processing form always opens on this path.
                if (complaintProblemInfo.TypeCode == 1)
                {
                    FrmUpgradeComplaintProcess frmComplaintProblemDetail = new FrmUpgradeComplaintProcess(
                       ComplaintType.Complaint, UsePosition.Back);
                    frmComplaintProblemDetail.ShowEdit(complaintProblemInfo.Id);
                }
            }
            catch (Exception ex)
            {
                CommonUI.ShowNoticeMessageBox(ex.Message);
            }
        }

        private void btnHome12305_Click(object sender, EventArgs e)
        {
            webBrowser1.Navigate("203.0.113.15:8007");
        }

        /// <summary>
        /// [功能说明:]  返回上一屏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrePage_Click(object sender, EventArgs e)
        {
            webBrowser1.GoBack();
            goBackStatus = true;
        }

        /// <summary>
        /// 窗体关闭时触发事件：
        /// </summary>
        private void Frm12305_FormClosing(object sender, FormClosingEventArgs e)
        {
            isFirstLogin = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.grCapture = new DevExpress.XtraEditors.GroupControl();
            this.btnPrePage = new DevExpress.XtraEditors.SimpleButton();
            this.btnHome12305 = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpgrade = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grCapture)).BeginInit();
            this.grCapture.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 74);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "";
            this.webBrowser1.Size = new System.Drawing.Size(1227, 668);
            this.webBrowser1.TabIndex = 8;
            // 
            // grCapture
            // 
            this.grCapture.Controls.Add(this.btnPrePage);
            this.grCapture.Controls.Add(this.btnHome12305);
            this.grCapture.Controls.Add(this.btnUpgrade);
            this.grCapture.Dock = System.Windows.Forms.DockStyle.Top;
            this.grCapture.Location = new System.Drawing.Point(0, 0);
            this.grCapture.Name = "";
            this.grCapture.Size = new System.Drawing.Size(1227, 74);
            this.grCapture.TabIndex = 9;
            this.grCapture.Text = "";
            // 
            // btnPrePage
            // 
            this.btnPrePage.Location = new System.Drawing.Point(139, 25);
            this.btnPrePage.Name = "";
            this.btnPrePage.Size = new System.Drawing.Size(109, 37);
            this.btnPrePage.TabIndex = 6;
            this.btnPrePage.Text = "";
            this.btnPrePage.Click += new System.EventHandler(this.btnPrePage_Click);
            // 
            // btnHome12305
            // 
            this.btnHome12305.Location = new System.Drawing.Point(254, 25);
            this.btnHome12305.Name = "";
            this.btnHome12305.Size = new System.Drawing.Size(109, 37);
            this.btnHome12305.TabIndex = 6;
            this.btnHome12305.Text = "";
            this.btnHome12305.Click += new System.EventHandler(this.btnHome12305_Click);
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Location = new System.Drawing.Point(10, 25);
            this.btnUpgrade.Name = "";
            this.btnUpgrade.Size = new System.Drawing.Size(123, 37);
            this.btnUpgrade.TabIndex = 2;
            this.btnUpgrade.Text = "";
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // Frm12305
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1227, 742);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.grCapture);
            this.Name = "";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm12305_FormClosing);
            this.Load += new System.EventHandler(this.Frm12305_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grCapture)).EndInit();
            this.grCapture.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

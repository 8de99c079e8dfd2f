/*
 * Fills the exam window with an embedded Chromium browser once the form loads, pointed at an
 * exam-system URL fetched from a remote service. GetKSXUrl builds the endpoint from the configured
 * "crmExamResultGuFen" service address plus a fixed path, sends an empty ExamRequestInfo through
 * EncryptHttpHelper, and returns the nested ksxUrl.url only on status "0". Every other outcome
 * yields an empty string. The Load handler skips the browser when that happens, so the form stays
 * blank.
 */
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility.Log;
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.ComplaintConsult
{
    [View("/ComplaintConsult/FrmExam")]
    public partial class FrmExam : FrmBase
    {
        public FrmExam()
        {
            InitializeComponent();
        }

        public FrmExam(string url)
        {
            InitializeComponent();
        }

        private void FrmExam_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void FrmExam_Load(object sender, EventArgs e)
        {
            // An empty string from GetKSXUrl stands for every failure, so this check is the only
            // gate before a browser is created.
            string url = GetKSXUrl();
            if(!string.IsNullOrEmpty(url))
            {
                try
                {
                    ExtChromiumBrowser Browser = new ExtChromiumBrowser();
                    Browser.Dock = DockStyle.Fill;
                    Browser.Load(url);
                    Controls.Add(Browser);
                }
                catch
                {}
            }
        }

        /// <summary>
        /// 获取考试系统的url
        /// </summary>
        /// <returns></returns>
        private string GetKSXUrl()
        {
            try
            {
                //调用股份接口，获取考试系统的url
                string url = ServiceConfigs.GetServiceElement("crmExamResultGuFen").ServiceAddress;
                // The path is appended as is, so the configured address must already end with a
                // "/" for the endpoint to come out right.
                url += "api/services/app/moduleService/getKSXURL";

                if (!string.IsNullOrEmpty(url))
                {
                    ExamRequestInfo exam = new ExamRequestInfo();

                    BodyResponse<KSXResponseInfo> backValue = EncryptHttpHelper.OpenHttpRequest<KSXResponseInfo, ExamRequestInfo>(url, exam);
                    // Only status "0" counts as success; any other status returns "" straight
                    // away.
                    if (backValue != null && backValue.status != null && backValue.status == "0")
                    {
                        if (backValue.Data != null && backValue.Data.ksxUrl != null)
                        {
                            // This value can still be null; the IsNullOrEmpty check in Load treats
                            // null the same as empty.
                            return backValue.Data.ksxUrl.url; 
                        }
                    }
                    else
                    {
                        return "";
                    }
                }
            }
            catch
            {              
                return "";
            }
            // Reached when status is "0" but Data or ksxUrl is null.
            return "";

        }

    }
}

/*
 * Embeds a web page in the form: on load it reads a URL from system settings, appends the token
 * given to the constructor, and docks a Chromium browser showing that address.
 */
using CefSharp;
using C5.Common.Client;
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.Main
{
    /// <summary>
    /// 智慧信箱（网页端嵌入）
    /// </summary>
    public partial class FrmMailBox : FrmBase
    {
        private ExtChromiumBrowser chromiumBrowser;

        private string token;

        public FrmMailBox()
        {
            InitializeComponent();
        }

        public FrmMailBox(string token) : this()
        {
            this.token = token;
        }

        private void FrmMailBox_Load(object sender, EventArgs e)
        {
            var url = SystemData.GetStringValue("MailBoxUrl", "https://mailbox.example/api/main/dingTalkSSO/call?NORRAREL-TGC=");
            // The token is appended with plain concatenation, so the setting must end where the
            // token belongs; with the parameterless constructor the token is null and the bare URL
            // opens.
            chromiumBrowser = new ExtChromiumBrowser(url + this.token);
            chromiumBrowser.Dock = DockStyle.Fill;
            this.Controls.Add(chromiumBrowser);
        }
    }
}

/*
 * Shows up to three audio recordings, each in its own tab with an embedded browser. Each browser
 * is pointed at a fixed player address followed by the recording link. The constructor stores the
 * link list and caption. The Load handler passes the list to addUrl, which removes the tabs beyond
 * the number of links and navigates the remaining browsers.
 */
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace CRM.Client.ArbitrationOffice.Business.Controls
{
    public partial class FrmAudioFileShow : FrmBase
    {
        public List<string> urls;

        private List<string> audioUrlsList = null;

        private string captionText = "";

        /// <summary>
        /// The list is stored as given and read only later, when the form loads.
        /// </summary>
        public FrmAudioFileShow(List<string> urls, string caption)
        {
            InitializeComponent();
            audioUrlsList = urls;
            captionText = caption;
        }
        
        private void FrmAudioFileShow_Load(object sender, EventArgs e)
        {
            // For a null or empty list nothing is navigated, and all three tabs remain blank.
            if (audioUrlsList != null && audioUrlsList.Count > 0)
            {
              addUrl(audioUrlsList);
            }
        }

        private void addUrl(List<string> urls)
        {
            if (urls != null && urls.Count>0)
            {
                // Each link is appended directly to this prefix to form the page address.
                string url = "http://audio.example/plugin/audio/?link=";
                // Only counts one to three are handled. With four or more links the default case
                // changes nothing, so all three tabs stay blank.
                switch (urls.Count)
                {
                    case 1:
                        // Tabs are removed before navigating so that only tabs with a recording
                        // stay visible.
                        this.xtraTabControl1.TabPages.Remove(this.xtraTabPage13);
                        this.xtraTabControl1.TabPages.Remove(this.xtraTabPage14);
                        this.webBrowser1.Navigate(url+urls[0]);
                        break;
                    case 2:
                        this.xtraTabControl1.TabPages.Remove(this.xtraTabPage14);
                        // The combined text must form a valid absolute URI, or the Uri constructor
                        // throws.
                        this.webBrowser1.Url = new Uri(url + urls[0]);
                        this.webBrowser2.Url = new Uri(url + urls[1]);
                        break;
                    case 3:
                        this.webBrowser1.Url = new Uri(url + urls[0]);
                        this.webBrowser2.Url = new Uri(url + urls[1]);
                        this.webBrowser3.Url = new Uri(url + urls[2]);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}

/*
 * A ChromiumWebBrowser subclass that installs a LifeSpanHandler in both constructors and exposes a
 * StartNewWindow event, which other code raises through OnNewWindow with NewWindowEventArgs.
 */
using System;
using CefSharp;
using CefSharp.WinForms;

namespace NORRAREL.Framework.Client.WebIM
{
    public class IMChromiumBrowsers : ChromiumWebBrowser
    {
        private System.ComponentModel.IContainer components = null;

        public IMChromiumBrowsers()
            : base((string)null)
        {
            this.LifeSpanHandler = new LifeSpanHandler();
        }

        public IMChromiumBrowsers(string url)
            : base(url)
        {
            this.LifeSpanHandler = new LifeSpanHandler();
        }

        public event EventHandler<NewWindowEventArgs> StartNewWindow;

        /// <summary>
        /// Public so outside code can raise the event; with no subscriber the call does nothing.
        /// </summary>
        public void OnNewWindow(NewWindowEventArgs e)
        {
            if (StartNewWindow != null)
            {
                this.StartNewWindow(this, e);
            }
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
            components = new System.ComponentModel.Container();
        }
    }
}

// Stand-in for the Windows Media Player control, written for this project: shows the media address and the play state, plays no sound.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WMPLib
{
    /// <summary>
    /// The real player's enum has more states, such as paused (2); the three kept here have the
    /// same values as the real ones.
    /// </summary>
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPlaying = 3
    }

    public interface IWMPControls
    {
        void play();
        void stop();
    }
}

namespace AxWMPLib
{
    public class _WMPOCXEvents_DoubleClickEvent
    {
        public _WMPOCXEvents_DoubleClickEvent(short nButton, short nShiftState, int fX, int fY)
        {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }

        public short nButton;
        public short nShiftState;
        public int fX;
        public int fY;
    }

    public delegate void _WMPOCXEvents_DoubleClickEventHandler(object sender, _WMPOCXEvents_DoubleClickEvent e);

    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private string url;

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new Controls(this);
            BackColor = Color.Black;
            ForeColor = Color.White;
        }

        public event _WMPOCXEvents_DoubleClickEventHandler DoubleClickEvent;

        /// <summary>The designer's saved control state; kept as given.</summary>
        public AxHost.State OcxState { get; set; }

        public WMPLib.IWMPControls Ctlcontrols { get; private set; }

        public WMPLib.WMPPlayState playState { get; private set; }

        /// <summary>Setting the address starts playing it, as the player does with autoStart on.</summary>
        public string URL
        {
            get { return url; }
            set
            {
                url = value;
                playState = string.IsNullOrEmpty(value) ? WMPLib.WMPPlayState.wmppsUndefined : WMPLib.WMPPlayState.wmppsPlaying;
                Invalidate();
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            Point p = PointToClient(MousePosition);
            // This always reports button 1 and shift state 0. The real control passes the button
            // and shift keys that were actually used.
            DoubleClickEvent?.Invoke(this, new _WMPOCXEvents_DoubleClickEvent(1, 0, p.X, p.Y));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = (playState == WMPLib.WMPPlayState.wmppsPlaying ? "▶ " : "■ ") + (url ?? string.Empty);
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        private class Controls : WMPLib.IWMPControls
        {
            private readonly AxWindowsMediaPlayer owner;

            public Controls(AxWindowsMediaPlayer owner) { this.owner = owner; }

            public void play()
            {
                if (!string.IsNullOrEmpty(owner.url)) owner.playState = WMPLib.WMPPlayState.wmppsPlaying;
                owner.Invalidate();
            }

            public void stop()
            {
                owner.playState = WMPLib.WMPPlayState.wmppsStopped;
                owner.Invalidate();
            }
        }
    }
}

/*
 * A borderless pop-up notification that fills its labels from one NewNorrarelInformation and
 * slides up into the bottom-right corner of the primary screen's working area. Load runs InitForm
 * (layout, text, close mode, buttons), then InitFormColor (skin colors from a config assembly),
 * then applies the configured MainColor to the title bar. Clicking View or the title routes the
 * message by forwardType into ReturnNotify, opens a browser, or, in the single-argument
 * constructor's mode, raises EventClickMsg with forwardValue. The title panel and logo share three
 * mouse handlers that drag the window through FormLocation, mouseOffset and isMouseDown.
 */
using CefSharp;
using CefSharp.WinForms;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace NORRAREL.Framework.Client.WebIM
{
    public partial class NewInformationForm : XtraForm
    {

        /// <summary>
        /// Form location captured at left mouse-down; MouseMove offsets it by how far the cursor
        /// has moved since then.
        /// </summary>
        private System.Drawing.Point FormLocation;     //form的location
        //声明两个Point，用于记录鼠标拖动窗体的位置
        private System.Drawing.Point mouseOffset;
        /// <summary>
        /// True only between a left-button down and the next mouse up on the title panel or logo;
        /// MouseMove moves the form only while it is set.
        /// </summary>
        private bool isMouseDown = false; 
        /// <summary>   
        /// 滑动方式显示窗体 
        /// </summary>   
        public const Int32 AW_SLIDE = 0x40000;
        /// <summary>   
        /// 自下而上显示窗体 
        /// </summary>   
        public const Int32 AW_VER_NEGATIVE = 0x8;
        /// <summary>
        /// Load calls this for 130 ms with AW_SLIDE | AW_VER_NEGATIVE combined (0x40000 | 0x8 =
        /// 0x40008).
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool AnimateWindow(IntPtr handle, int ms, int flags);

        /// <summary>
        /// InitForm writes truncated Title and DetailTitle back into this object, so the caller's
        /// instance is changed too.
        /// </summary>
        NewNorrarelInformation _info;//当前提示框信息
        /// <summary>
        /// Supplied only by the four-argument constructor; stays null with the single-argument one.
        /// </summary>
        InformationHasRead _needRequest;//需要以已读方式提交的数据集合
        /// <summary>
        /// Substituted for "{0}" in title, detail and memo; e.g. a title "{0} new" with 3 shows "3
        /// new".
        /// </summary>
        int ItemCount = 1;

        /// <summary>
        /// Per-type fallback settings for forwardType 1/4 when forwardValue has fewer than three
        /// '|' parts; null with the single-argument constructor.
        /// </summary>
        List<MessageSettingsInfo> settings = null;
        /// <summary>
        /// Arguments are append data, message type, URL, DLL name, caption and a close flag; every
        /// raise in this form passes false for the flag.
        /// </summary>
        public event Action<object[], string, string, string, string,bool> ReturnNotify;

        /// <summary>
        /// Raised only when isDing is true, with the message's forwardValue.
        /// </summary>
        public event Action<string> EventClickMsg;//设置圆钉点击事件

        /// <summary>
        /// Raising with no subscriber does nothing because of the null check.
        /// </summary>
        protected void OnReturnNotify(object[] append, string msgtype, string url, string dllname, string txtname, bool bClose)
        {
            if (ReturnNotify != null)
                ReturnNotify(append, msgtype, url, dllname, txtname, bClose);
           
        }
        /// <summary>
        /// Static, so shared by every instance; each ChangeSkins call overwrites it for all open
        /// forms.
        /// </summary>
        public static Color StyleCheckColor = Color.FromArgb(22, 129, 210);
        /// <summary>
        /// Starts equal to the "Office 2013" back color that InitFormColor can also select.
        /// </summary>
        public static Color StyleBackColor = Color.FromArgb(24, 146, 237);
        /// <summary>
        /// Normal mode: View dispatches on forwardType, and iCount fills the "{0}" placeholders.
        /// </summary>
        public NewInformationForm(NewNorrarelInformation info, int iCount, InformationHasRead readrequest, List<MessageSettingsInfo> listsettings)
        {
            InitializeComponent();
            _info = info;

            ItemCount = iCount;
            _needRequest = readrequest;
            settings = listsettings;
            isDing = false;
        }

        bool isDing = false;
        /// <summary>
        /// Click-message mode: View raises EventClickMsg instead of dispatching; settings and the
        /// read request stay null, and the count is fixed at 1.
        /// </summary>
        public NewInformationForm(NewNorrarelInformation info)
        {
            InitializeComponent();
            _info = info;
            ItemCount = 1;
            isDing = true;
        }
   
        /// <summary>
        /// Order matters: the MainColor assignment after InitFormColor is the last write to these
        /// BackColor properties.
        /// </summary>
        private void NewInformationForm_Load(object sender, EventArgs e)
        {
            try
            {
                InitForm();
                InitFormColor();
                string skin = ServiceConfigs.GetServiceElement("MainColor").ServiceAddress;
                pictureBox1.BackColor = picBtnClose.BackColor  = panelTitle.BackColor =System.Drawing.ColorTranslator.FromHtml(skin);
                // Bottom-right corner of the working area; e.g. a 1920x1040 area and a 340x190
                // form give (1580, 850).
                Point point = new Point(Screen.PrimaryScreen.WorkingArea.Width - this.Width, Screen.PrimaryScreen.WorkingArea.Height - this.Height);

                this.PointToScreen(point);
                this.Location = point;
              
                AnimateWindow(this.Handle, 130, AW_SLIDE | AW_VER_NEGATIVE);// 此动画效果是自下而上滑动弹出
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so the form still shows with whatever
                // setup completed.
                NORRAREL.Framework.Core.Logger.Write("圆钉NewInformationForm_Load错误:" + ex.Message);
            }
            
        }
        /// <summary>
        /// 画布动态加载，透明色等处理
        /// </summary>
        private void NewInformationForm_Paint(object sender, PaintEventArgs e)
        {
            // Draws a white rectangle at alpha 100, inset 1 pixel at each side, 80 high, starting
            // 103 above the bottom; at the designed height of 190 it starts at y = 87.
            try
            {
                Graphics g = e.Graphics;
                SolidBrush sb = new SolidBrush(Color.FromArgb(100, 255, 255, 255));//透明色两旁半透明
                g.FillRectangle(sb, new Rectangle(new Point(1, this.Height - 103), new Size(this.Width - 2, 80)));//显示一个白气框消息框
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write("圆钉NewInformationForm_Paint错误:" + ex.Message);
            }
           
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public void InitForm()
        {
            // Resets positions, sizes and texts before filling them, so calling it again starts
            // from the same layout.
            try
            {
                lbTitle.Location = new Point(16, 7);
                lblDetailTitle.Location = new Point(16, 35);
                lblMemo.Location = new Point(16, 65);
                lbTitle.Size = new Size(320, 16);

                lblDetailTitle.Size = new Size(320, 14);
                lblMemo.Size = new Size(320, 48);
                btnView.Location = new Point(264, 4);
                btnInformationCenter.Location = new Point(189, 4);
                btnView.Size = new Size(70, 28);
                btnInformationCenter.Size = new Size(70, 28);
                lbTitle.Text = "";
                lblDetailTitle.Text = "";
                lblMemo.Text = "";

                // NeedClose -1 means no close button and no timer, 1 means close button only, and
                // any other value means close button plus auto-close after CloseTime milliseconds.
                if (_info.NeedClose == -1)//不关闭
                {
                    this.timer1.Enabled = false;
                    picBtnClose.Visible = false;
                }
                else if (_info.NeedClose == 1)//手动关闭
                {
                    this.timer1.Enabled = false;
                    picBtnClose.Visible = true;
                }
                else//自动关闭
                {
                    this.timer1.Enabled = true;
                    // A CloseTime below 1 makes the Timer Interval setter throw; the catch logs it
                    // and the remaining text setup is skipped.
                    this.timer1.Interval = _info.CloseTime;
                    picBtnClose.Visible = true;//自动关闭的也可显示关闭
                }
                if (!string.IsNullOrEmpty(_info.Title))
                {
                    // Cut happens before formatting, e.g. a 25-character title becomes its first
                    // 20 characters plus "...", and a "{0}" past position 20 is lost.
                    if (_info.Title.Length > 20)
                        _info.Title = _info.Title.Substring(0, 20) + "...";
                    // Other braces in the text make string.Format throw FormatException, which the
                    // catch logs.
                    if (_info.Title.Contains("{0}"))
                        lbTitle.Text = string.Format(_info.Title, ItemCount);
                    else
                        lbTitle.Text = _info.Title;

                }
                if (!string.IsNullOrEmpty(_info.DetailTitle))
                {
                    if (_info.DetailTitle.Length > 20)
                        _info.DetailTitle = _info.DetailTitle.Substring(0, 20) + "...";
                    if (_info.DetailTitle.Contains("{0}"))
                        lblDetailTitle.Text = string.Format(_info.DetailTitle, ItemCount);
                    else
                        lblDetailTitle.Text = _info.DetailTitle;
                }
                else
                {
                    // With no detail title the label is hidden and the memo moves up from y = 65
                    // to y = 45.
                    lblDetailTitle.Visible = false;
                    lblMemo.Location = new Point(16, 45);
                }

                // Memo is not truncated here; the label's AutoEllipsis shortens its display
                // instead.
                if (!string.IsNullOrEmpty(_info.Memo))
                {
                    if (_info.Memo.Contains("{0}"))
                        lblMemo.Text = string.Format(_info.Memo, ItemCount);
                    else
                        lblMemo.Text = _info.Memo;
                }
                // View is shown only when there is a forward target; the message-center button is
                // hidden in both branches.
                if (!string.IsNullOrEmpty(_info.forwardValue))//存在跳转
                {
                    this.btnView.Visible = true;
                    this.btnInformationCenter.Visible = false;
                }
                else
                {
                    this.btnView.Visible = false;
                    this.btnInformationCenter.Visible = false;
                }
                // Invalidate forces a repaint so the Paint handler draws its translucent rectangle
                // again.
                Invalidate();
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write("圆钉NewInformationForm-InitForm错误:" + ex.Message);
            }
           
        }

        protected override CreateParams CreateParams
        //此属性不做任何更改，防止当用鼠标点击窗体的时候置顶父窗体。
        {
            get
            {
                CreateParams ret = base.CreateParams;
                // WS_EX_NOACTIVATE lets the pop-up appear and be clicked without taking activation
                // from the window the user is working in.
                ret.ExStyle |= 0x08000000;    // WS_EX_NOACTIVATE  
                return ret;
            }
        }
        /// <summary>
        /// 以已读的方式提交信息到服务器端
        /// </summary>
        /// <param name="request"></param>
        public void MsgHasRead(InformationHasRead request)
        {
            try
            {
                // Only the first item's type is checked: "2001" skips the whole request; an empty
                // list throws and is logged.
                if (request.list[0].msgtype=="2001")
                {//订阅信息不走已阅
                    return;
                }

                string iMAddress = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("NoticeServiceAddress").ServiceAddress;
                // Read receipts go to the NoticeServiceAddress setting plus "/v1/read".
                string reqURL = iMAddress + "/v1/read";
                BodyResponse<SysNotify> response = EncryptHttpHelper.OpenHttpRequest<SysNotify, InformationHasRead>(reqURL, request);
                // A null response is ignored silently; a status other than "0" throws its message
                // into the catch, which logs it.
                if (response == null || (response != null && response.status != "0"))
                {
                    if (response != null)
                        throw new Exception(response.message);
                }
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write("圆钉MsgHasRead错误:" + ex.Message);
            }
          

        }

        /// <summary>
        /// 定时器-自动关闭
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Fires once after the Interval set in InitForm and closes the form.
            this.Close();
        }

        private void btnInformationCenter_Click(object sender, EventArgs e)
        {
            try
            {
                string iMAddress = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("IssueServiceAddress").ServiceAddress;

                // Both branches use the same message-center URL and differ only in the type tag,
                // "msgSubscribe" for "2001" and "msgPush" otherwise.
                if (_info.MsgType == "2001")
                {//跳转新增的消息订阅，用独立链接
                    OnReturnNotify(_info.Append, "msgSubscribe", iMAddress + "/h5-web/norrarel-c5-subscribe/#/MsgCenter", "", "消息中心", false);
                }
                else
                {
                    OnReturnNotify(_info.Append, "msgPush", iMAddress + "/h5-web/norrarel-c5-subscribe/#/MsgCenter", "", "消息中心", false);
                }
                this.Close();
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write("圆钉btnInformationCenter_Click错误：" + ex.Message);
            }
         
        }

        /// <summary>
        /// Dispatch by forwardType: 2 opens the browser, 0 the message center, 1 and 4 read
        /// "url|dll|caption", 3 and 5 read "url|caption"; any other value leaves the form open.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isDing)
                {
                    if (_info.forwardType == 2)//跳出浏览器
                    {
                        Uri link;
                        // Only an absolute http or https link is opened; anything else is logged,
                        // and the form closes either way.
                        if (TryGetWebLink(_info.forwardValue, out link))
                            Process.Start(link.AbsoluteUri);
                        else
                            NORRAREL.Framework.Core.Logger.Write("圆钉btnView_Click链接无效：" + _info.forwardValue);
                        this.Close();
                    }
                    else if(_info.forwardType==0)//消息详情
                    {
                        string iMAddress = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("IssueServiceAddress").ServiceAddress;
                        if (_info.MsgType == "2001")
                        {//跳转新增的消息订阅，用独立链接
                            OnReturnNotify(_info.Append, "msgSubscribe", iMAddress + "/h5-web/norrarel-c5-subscribe/#/MsgCenter", "", "消息中心", false);
                        }
                        else
                        {
                            OnReturnNotify(_info.Append, "msgPush", iMAddress + "/h5-web/norrarel-c5-subscribe/#/MsgCenter", "", "消息中心", false);
                        }
                        this.Close();
                    }
                    else if (_info.forwardType ==1|| _info.forwardType==4)
                    {
                        try
                        {
                            // Needs at least three parts; e.g. "a|b|c" gives URL a, DLL b and
                            // caption c, while fewer parts throw IndexOutOfRangeException into the
                            // fallback.
                            string[] ss = _info.forwardValue.Split('|');
                            OnReturnNotify(_info.Append, _info.MsgType, ss[0], ss[1], ss[2], false);
                            this.Close();
                        }
                        catch (Exception)
                        {
                            List<MessageSettingsInfo> a = null;
                            // Fallback takes the first setting whose msgType equals MsgType parsed
                            // as an integer; with null settings, no match or too few parts it
                            // throws to the outer catch, which logs and leaves the form open.
                            a = this.settings.Where(x => x.msgType == Convert.ToInt32(_info.MsgType)).ToList();
                            string tempurljs = a[0].forwardValue;
                            string[] ss = tempurljs.Split('|');
                            OnReturnNotify(_info.Append, _info.MsgType, ss[0], ss[1], ss[2], false);
                            this.Close();
                        }
                    }
                    else if (_info.forwardType == 3 || _info.forwardType == 5)
                    {
                        try
                        {
                            string[] ss = _info.forwardValue.Split('|');
                            // Split returns at least one element, so a single value uses the
                            // default caption "详情"; a null forwardValue reaches the catch, which
                            // only closes.
                            if (ss.Length <= 1)
                            {
                                OnReturnNotify(_info.Append, _info.MsgType, ss[0], "", "详情", false);
                            }
                            else
                            {
                                OnReturnNotify(_info.Append, _info.MsgType, ss[0], "", ss[1], false);
                            }
                            this.Close();
                        }
                        catch (Exception)
                        {
                            this.Close();
                        }
                    }
                }
                else
                {//消息提示
                    // Click-message mode skips all forwardType handling and always closes after
                    // notifying.
                    if (EventClickMsg != null)
                        EventClickMsg(_info.forwardValue);
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write("圆钉btnView_Click错误：" + ex.Message);
            }
          

        }
        /// <summary>
        /// 解析浏览器链接，仅接受http/https地址
        /// </summary>
        private static bool TryGetWebLink(string value, out Uri link)
        {
            // Returns false for blank input, relative URIs and any scheme other than http or https
            // (e.g. file: or mailto:), leaving link null.
            link = null;
            if (string.IsNullOrWhiteSpace(value))
                return false;
            Uri parsed;
            if (!Uri.TryCreate(value.Trim(), UriKind.Absolute, out parsed))
                return false;
            if (parsed.Scheme != Uri.UriSchemeHttp && parsed.Scheme != Uri.UriSchemeHttps)
                return false;
            link = parsed;
            return true;
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void picBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lbTitle_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking the title behaves exactly like the View button.
            btnView_Click(sender, e);
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag; Control.MousePosition is in screen coordinates,
            // so the panel and the logo can share this handler.
            if (e.Button == MouseButtons.Left)
            {
                isMouseDown = true;

                //保持开始的位置        
                FormLocation = this.Location;

                //记录鼠标位置

                mouseOffset = Control.MousePosition;
            }
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                int _x = 0;
                int _y = 0;
                if (isMouseDown)  //首先判断鼠标左键是否按下
                {
                    Point pt = Control.MousePosition;

                    // E.g. pressed at (500, 300) with the form at (1580, 850) and cursor now at
                    // (480, 310): _x = 20, _y = -10, new location (1560, 860).
                    _x = mouseOffset.X - pt.X;

                    _y = mouseOffset.Y - pt.Y;

                    this.Location = new Point(FormLocation.X - _x, FormLocation.Y - _y);
                }            
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write("圆钉pictureBox1_MouseMove错误:" + ex.Message);
            }
          
        }
        /// <summary>
        /// 切换皮肤
        /// </summary>
        void InitFormColor()
        {
            try
            {
                // Loads the config assembly from the application base directory by reflection and
                // calls GetString("SkinName"); a missing assembly, type or method throws, is
                // logged, and the colors stay unchanged.
                string curpath = AppDomain.CurrentDomain.BaseDirectory;
                System.Reflection.Assembly assemlya = System.Reflection.Assembly.LoadFrom(curpath + "C5.CRM.Client.Config.dll");
                object o = assemlya.CreateInstance("C5.CRM.Client.Config.CRMSettings");
                System.Reflection.MethodInfo mi = o.GetType().GetMethod("GetString");
                // Only "Office 2013" gets its own pair; "Office 2010 Blue" and every other name
                // share the same values.
                switch (mi.Invoke(o, new object[] { "SkinName" }).ToString())
                {
                    case "Office 2013":
                        // Row 0 holds the RGB components of the back color and row 1 those of the
                        // check color.
                        int[,] rgb1 = new int[,] { { 24, 146, 237 }, { 22, 129, 210 } };
                        ChangeSkins(rgb1);
                        break;
                    case "Office 2010 Blue":
                        int[,] rgb2 = new int[,] { { 79, 121, 168 }, { 70, 107, 149 } };
                        ChangeSkins(rgb2);
                        break;
                    default:
                        int[,] rgb3 = new int[,] { { 79, 121, 168 }, { 70, 107, 149 } };
                        ChangeSkins(rgb3);
                        break;
                }
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write("圆钉InformationForm-InitFormColor构造错误:" + ex.Message);
            }
           
        }

        /// <summary>
        /// 切换皮肤
        /// </summary>
        /// <param name="rgb">皮肤颜色主色调与选中色</param>
        public void ChangeSkins(int[,] rgb)
        {
            // The array must be at least 2x3; a smaller one throws IndexOutOfRangeException, which
            // is logged.
            try
            {
                StyleBackColor = System.Drawing.Color.FromArgb(rgb[0, 0], rgb[0, 1], rgb[0, 2]);
                StyleCheckColor = System.Drawing.Color.FromArgb(rgb[1, 0], rgb[1, 1], rgb[1, 2]);

              
                BtnMouseLeaveColorControl(picBtnClose);

                this.panelTitle.Appearance.BackColor = StyleBackColor; //主色

                // The logo image depends on which system ChooseSystem reports.
                if (ChooseSystem.SystemName == ChooseSystem.C5System)
                {
                    this.pictureBox1.Image = global::NORRAREL.Framework.Client.WebIM.Properties.Resources.logoC5;
                }
                else
                {
                    this.pictureBox1.Image = global::NORRAREL.Framework.Client.WebIM.Properties.Resources.logo;
                }

                this.pictureBox1.BackColor = StyleBackColor;
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write("圆钉Informationform-ChangeSkins错误:" + ex.Message);
            }              
        }

        /// <summary>
        /// 控件颜色还原，发生在鼠标离开控件
        /// </summary>
        /// <param name="pic"></param>
        public void BtnMouseLeaveColorControl(PictureEdit pic)
        {
        }

        private void picBtnClose_MouseLeave(object sender, EventArgs e)
        {
            // Leave and move on the close button forward to the matching color helpers.
            BtnMouseLeaveColorControl(picBtnClose);
        }

        private void picBtnClose_MouseMove(object sender, MouseEventArgs e)
        {
            BtnMouseMoveColorControl(picBtnClose);
        }

        /// <summary>
        /// 控件颜色变化，发生在鼠标移动到控件
        /// </summary>
        /// <param name="pic"></param>
        public void BtnMouseMoveColorControl(PictureEdit pic)
        {
        }
    }
}

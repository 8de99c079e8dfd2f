/*
 * A warning dialog for a Taobao complaint completion request. On load it renders a fixed block of
 * styled HTML text in an embedded WebBrowser, and its two buttons close it with OK or Cancel for
 * the caller to act on. Script errors from the page are suppressed in two ways:
 * ScriptErrorsSuppressed is set, and a window Error handler marks each error as handled. Reset
 * blanks the browser content. Any exception during loading goes to the shared UI exception handler
 * instead of escaping the Load event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult {
    /// <summary>
    /// 淘宝投诉 完结时 提示界面
    /// </summary>
    public class FrmTaoBaoApplyCompleteInfo : NORRAREL.Framework.Client.CoreManager.FrmBase {
        private WebBrowser webBrowser1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.ComponentModel.IContainer components = null;

        public FrmTaoBaoApplyCompleteInfo() {
            InitializeComponent();
        }

        private void FrmTaoBaoApplyCompleteInfo_Load(object sender, EventArgs e) {
            // If the browser is still busy, the whole block below is skipped and the notice is not
            // shown.
            try {
                // The notice is one constant HTML fragment of styled paragraphs, appended once to
                // the builder.
                StringBuilder strBF = new StringBuilder();
                strBF.Append("<p><span style='font-size: 14px'><span style='color: #ff0000'><strong><span style='font-family: 宋体'>注意！！！ </span></strong></span></span></p> <p><span style = 'font-size: 14px' ><span style = 'font-family: 宋体' > <font color = '#000000' > 1 <font face = '宋体' >、请再次确认 </font></font></span><b> <span style = 'font-family: 宋体; color: rgb(255,0,0); font-weight: bold' ><font face = '宋体' > 客户已收到快件 </font></span></b><span style = 'font-family: 宋体' ><font color = '#000000' face = '宋体' > 且 </font></span><b> <span style = 'font-family: 宋体; color: rgb(255,0,0); font-weight: bold'><font face = '宋体' > 客户满意处理结果 </font></span></b><span style = 'font-family: 宋体' ><font color = '#000000' face = '宋体' >，否则视为 </font></span> <b><span style = 'font-family: 宋体; color: rgb(255,0,0); font-weight: bold'><font face = '宋体'> 虚假申请完结考核 </font> 500 <font face = '宋体' > 元 </font><font face = 'Calibri'>/</font><font face = '宋体'> 票 </font></span> </b><span style = 'font-family: 宋体' ><font color = '#000000' face = '宋体' >；</font></span></span></p> <p><span style = 'font-size: 14px'><span style = 'font-family: 宋体' ><font color = '#000000' > 2 <font face = '宋体' >、如因未处理到位造成 </font></font></span><b><span style = 'font-family: 宋体; color: rgb(255,0,0); font-weight: bold'> <font face = '宋体' > 二次申诉加罚 </font> 1000 <font face = '宋体' > 元 </font><font face = 'Calibri' >/</font> <font face = '宋体' > 票 </font></span></b><span style = 'font-family: 宋体' ><font color = '#000000' face = '宋体' >； </font></span></span></p><p><span style = 'font-size: 14px' ><font color = '#000000' ><span style = 'font-family: 宋体' > 3 <font face = '宋体' >、如未收到快件即申请完结容易造成二次申诉哦，务必谨慎回复并做好跟进至快件送达客户手上。</font></span></font></span></p><p><span style = 'font-size: 14px' ><span style = 'font-family: 宋体' ><font color = '#000000' > &nbsp;</font></span></span></p><p><span style = 'font-size: 14px' ><span style = 'font-family: 宋体' ><font color = '#000000' face = '宋体' > 温馨提示：淘宝虚假签收投诉如能 </font></span><b> <span style = 'font-family: 宋体; color: rgb(255,0,0); font-weight: bold' ><font face = '宋体' > 提供签收前短信或电话联系客户凭证 </font></span></b><span style = 'font-family: 宋体' ><font color = '#000000' face = '宋体' >，且 </font> </span><b><span style = 'font-family: 宋体; color: rgb(255,0,0); font-weight: bold' ><font face = '宋体' > 客户满意投诉处理结果，未造成二次申诉，可免考核哦 </font></span></b><span style = 'font-family: 宋体' ><font color = '#000000'  face = '宋体' >。</font></span></span></p>");


                //加载Html文件    
                if (!webBrowser1.IsBusy) {
                    // Document and its Window are null until some document exists in the control,
                    // so the error handler is attached only when both are present.
                    if (webBrowser1.Document != null) {
                        if (webBrowser1.Document.Window != null) {
                            webBrowser1.Document.Window.Error += new HtmlElementErrorEventHandler(Window_Error);
                        }
                    }

                    //清除错误信息  
                    webBrowser1.ScriptErrorsSuppressed = true;
                    webBrowser1.Left = 10;
                    webBrowser1.Top = 10;
                    // Assigning DocumentText below starts an asynchronous load of the HTML string,
                    // and this method returns before the page is rendered.
                    webBrowser1.Font = new Font("Tahoma", 9);
                    //加载Html文件  
                    webBrowser1.DocumentText = strBF.ToString();
                }
            }
            catch (Exception ex) {
                // Routes the exception through the framework's shared handler, so a rendering
                // failure does not stop the form from opening.
                CommonUI.HandleUIException(ex);
            }
        }

        private void Window_Error(object sender, HtmlElementErrorEventArgs e) {
            // Marking the error as handled stops the browser from showing its own script error
            // dialog.
            e.Handled = true;
        }

        /// <summary>
        /// 重置检测结果
        /// </summary>
        public void Reset() {
            // Loads an empty HTML string, which replaces the notice with a blank page.
            webBrowser1.DocumentText = "";
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e) {
        }

        //确认按钮事件
        private void btnOK_Click(object sender, EventArgs e) {
            // Setting DialogResult closes the modal form. ShowDialog then returns OK here, or
            // Cancel from btnCancel_Click.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        //取消按钮事件
        private void btnCancel_Click(object sender, EventArgs e) {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Top;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(23, 23);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(604, 360);
            this.webBrowser1.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(185, 371);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确认";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(319, 371);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmTaoBaoApplyCompleteInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 404);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.webBrowser1);
            this.MaximizeBox = false;
            this.Name = "FrmTaoBaoApplyCompleteInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "淘宝投诉申请完结提示";
            this.Load += new System.EventHandler(this.FrmTaoBaoApplyCompleteInfo_Load);
            this.ResumeLayout(false);

        }
    }
}

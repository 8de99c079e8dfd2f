/*
 * Manual test form: clicking the button parses the text box as JSON into a SegmentJsonInfo, posts
 * it to the persist URL through HttpHelper and shows only the reply's Reval code. Any exception,
 * including malformed JSON, shows -1 instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using C5.Framework.Client.Core;
using C5.Common.Client;
using C5.Mdm.Service.Contract.Struts;
using C5.CRM.Service.Contract.Struts;
using C5.Mdm.Service.Contract.Criterions;
using C5.Framework.Client.Controls.XtraGridEx;
using NORRAREL.Framework.Client.CoreManager;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Drawing.Printing;
using C5.CRM.Service.Wrapper;

namespace C5.Exp.Client.SegmentInput
{
    [View("/BillInput/FrmSegmentInputTest")]
    public class TestForm : FrmBase
    {
        public TestForm()
        {
            InitializeComponent();
        }

        private IContainer components = null;

        private Button btnText;
        private TextBox textBox1;

        /// <summary>
        /// Read once, when the class is first used, from the PdaPersistUrl setting, with a fixed
        /// fallback address.
        /// </summary>
        private static string upLoadUrl = SystemData.GetStringValue("PdaPersistUrl", "http://pda.example/smc/c5segmentcode/segmentcode!persistSmc.action");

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
            this.btnText = new Button();
            this.textBox1 = new TextBox();
            this.SuspendLayout();
            // 
            // btnText
            // 
            this.btnText.Location = new Point(208, 502);
            this.btnText.Name = "btnText";
            this.btnText.Size = new Size(87, 27);
            this.btnText.TabIndex = 0;
            this.btnText.Text = "查   询";
            this.btnText.UseVisualStyleBackColor = true;
            this.btnText.Click += new EventHandler(this.btnText_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(14, 14);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(538, 469);
            this.textBox1.TabIndex = 1;
            // 
            // TestForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(567, 569);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btnText);
            this.Name = "TestForm";
            this.Text = "TestForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnText_Click(object sender, EventArgs e)
        {
            try
            {
                SegmentJsonInfo segmentJsonInfo = JsonConvert.DeserializeObject<SegmentJsonInfo>(textBox1.Text);//反序列化
                BasePdaResponse<SegmentJsonInfo> basePdaResponse = HttpHelper.SendJsonData<BasePdaResponse<SegmentJsonInfo>>(upLoadUrl, segmentJsonInfo);

                // Msg is not displayed, so only the numeric code reaches the user.
                MessageBox.Show(basePdaResponse.Reval.ToString());
            }
            catch (Exception ex)
            {
                const string strReason = "服务器异常";
                // The error path builds a response object with Reval -1, so it displays the same
                // text a server reply of -1 would.
                BasePdaResponse<SegmentJsonInfo> basePdaResponse = new BasePdaResponse<SegmentJsonInfo>() { Msg = strReason, Reval = -1 };
                MessageBox.Show(basePdaResponse.Reval.ToString());
            }
        }
    }
}

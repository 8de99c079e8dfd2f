/*
 * A modal error dialog for update failures. Callers set ErrorMsg to fill the text box, show the
 * form, and read DialogResult. Retry yields Retry and Continue yields Ignore.
 */
namespace C5.Framework.Client.Updater
{
    using C5.Framework.Client.Updater.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class FrmError : Form
    {
        private Button btnContinue;
        private Button btnRetry;
        private IContainer components;
        private Label label1;
        private Label label2;
        private Label lblHeader;
        private PictureBox pictureBox1;
        private RichTextBox richTextBox1;
        public FrmError()
        {
            this.InitializeComponent();
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modally shown form and returns Ignore to the
            // ShowDialog caller.
            base.DialogResult = DialogResult.Ignore;
        }

        private void btnRetry_Click(object sender, EventArgs e)
        {
            // Returns Retry to the caller, which decides whether to attempt the update again.
            base.DialogResult = DialogResult.Retry;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmError));
            this.btnContinue = new Button();
            this.btnRetry = new Button();
            this.label1 = new Label();
            this.richTextBox1 = new RichTextBox();
            this.lblHeader = new Label();
            this.pictureBox1 = new PictureBox();
            this.label2 = new Label();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.btnContinue.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnContinue.ImeMode = ImeMode.NoControl;
            this.btnContinue.Location = new Point(230, 0xea);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new Size(80, 0x19);
            this.btnContinue.TabIndex = 30;
            this.btnContinue.Text = "继续";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new EventHandler(this.btnContinue_Click);
            this.btnRetry.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnRetry.ImeMode = ImeMode.NoControl;
            this.btnRetry.Location = new Point(9, 0xea);
            this.btnRetry.Name = "btnRetry";
            this.btnRetry.Size = new Size(80, 0x19);
            this.btnRetry.TabIndex = 0x1d;
            this.btnRetry.Text = "重试";
            this.btnRetry.UseVisualStyleBackColor = true;
            this.btnRetry.Click += new EventHandler(this.btnRetry_Click);
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(10, 0x59);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x3b, 13);
            this.label1.TabIndex = 0x1c;
            this.label1.Text = "错误信息：";
            this.richTextBox1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.richTextBox1.Location = new Point(9, 0x6d);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new Size(0x12e, 0x77);
            this.richTextBox1.TabIndex = 0x19;
            this.richTextBox1.Text = "";
            this.lblHeader.AutoSize = true;
            this.lblHeader.BackColor = Color.Transparent;
            this.lblHeader.Font = new Font("宋体", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblHeader.ImeMode = ImeMode.NoControl;
            this.lblHeader.Location = new Point(0x3f, 0x10);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(72, 16);
            this.lblHeader.TabIndex = 0x18;
            this.lblHeader.Text = "更新出错";
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = Resources.Delete;
            this.pictureBox1.Location = new Point(15, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x26, 0x22);
            this.pictureBox1.TabIndex = 0x1a;
            this.pictureBox1.TabStop = false;
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(15, 50);
            this.label2.MaximumSize = new Size(300, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x117, 26);
            this.label2.TabIndex = 0x1f;
            this.label2.Text = "部分内容在更新过程中发生以下错误。\r\n您可以重试，或者下次再更新";
            this.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x142, 0x10a);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.btnContinue);
            base.Controls.Add(this.btnRetry);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.richTextBox1);
            base.Controls.Add(this.lblHeader);
            base.Font = new Font("宋体", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Icon = (Icon) manager.GetObject("$Icon");
            base.Name = "FrmError";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "更新出错";
            ((ISupportInitialize) this.pictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Reads and writes the rich text box directly, so it reflects any edits made in the
        /// dialog.
        /// </summary>
        public string ErrorMsg
        {
            get
            {
                return this.richTextBox1.Text;
            }
            set
            {
                this.richTextBox1.Text = value;
            }
        }
    }
}

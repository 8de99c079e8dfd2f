/*
 * A small dialog that asks for a station code. It hands the code back through StationId and closes
 * with DialogResult.OK once the input passes its checks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C5.Framework.Client.Updater
{
    public class FrmInputStation : Form
    {
        private IContainer components = null;
        private TextBox txtStationId;
        private Button btnOk;
        private Label label1;

        public string StationId { get; set; }

        public FrmInputStation()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The input must be non-empty and exactly 6 characters after trimming. StationId keeps
            // the untrimmed text, so " 123456 " passes and is stored with its spaces.
            if (string.IsNullOrEmpty(txtStationId.Text))
            {
                MessageBox.Show("请输入网点编号");
                return;
            }
            if (txtStationId.Text.Trim().Length != 6)
            {
                MessageBox.Show("你输入的网点编号错误请重新输入");
                return;
            }

            StationId = txtStationId.Text;
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInputStation));
            this.txtStationId = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtStationId
            // 
            this.txtStationId.Location = new System.Drawing.Point(92, 25);
            this.txtStationId.Name = "txtStationId";
            this.txtStationId.Size = new System.Drawing.Size(151, 21);
            this.txtStationId.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(168, 63);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确认";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "网点编号";
            // 
            // FrmInputStation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(282, 104);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtStationId);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmInputStation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请输入网点编号";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

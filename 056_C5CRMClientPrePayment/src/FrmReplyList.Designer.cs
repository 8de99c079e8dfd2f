namespace C5.CRM.Client.PrePayment
{
    partial class FrmReplyList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.backstageViewControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.backstageViewClientControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.btn_Reply = new DevExpress.XtraEditors.SimpleButton();
            this.txtContent = new DevExpress.XtraEditors.MemoEdit();
            this.webHuiyuan = new System.Windows.Forms.WebBrowser();
            this.backstageViewClientControl2 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.btnGenReply = new DevExpress.XtraEditors.SimpleButton();
            this.txtGenContent = new DevExpress.XtraEditors.MemoEdit();
            this.webGeneryComplaint = new System.Windows.Forms.WebBrowser();
            this.backstageViewClientControl3 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.btnTaobaoReply = new DevExpress.XtraEditors.SimpleButton();
            this.txtTaoBaoContent = new DevExpress.XtraEditors.MemoEdit();
            this.webTaoBao = new System.Windows.Forms.WebBrowser();
            this.backstageViewClientControl4 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.btnUpReply = new DevExpress.XtraEditors.SimpleButton();
            this.txtUpContent = new DevExpress.XtraEditors.MemoEdit();
            this.webUp = new System.Windows.Forms.WebBrowser();
            this.backstageViewTabItem1 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewItemSeparator1 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.backstageViewTabItem2 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewItemSeparator2 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.backstageViewTabItem3 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewItemSeparator3 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.backstageViewTabItem4 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl1)).BeginInit();
            this.backstageViewControl1.SuspendLayout();
            this.backstageViewClientControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).BeginInit();
            this.backstageViewClientControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGenContent.Properties)).BeginInit();
            this.backstageViewClientControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaoBaoContent.Properties)).BeginInit();
            this.backstageViewClientControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpContent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // backstageViewControl1
            // 
            this.backstageViewControl1.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Blue;
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl1);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl2);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl3);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl4);
            this.backstageViewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backstageViewControl1.Items.AddRange(new DevExpress.XtraBars.Ribbon.BackstageViewItemBase[] {
            this.backstageViewTabItem1,
            this.backstageViewItemSeparator1,
            this.backstageViewTabItem2,
            this.backstageViewItemSeparator2,
            this.backstageViewTabItem3,
            this.backstageViewItemSeparator3,
            this.backstageViewTabItem4});
            this.backstageViewControl1.Location = new System.Drawing.Point(0, 0);
            this.backstageViewControl1.Name = "backstageViewControl1";
            this.backstageViewControl1.SelectedTab = this.backstageViewTabItem4;
            this.backstageViewControl1.SelectedTabIndex = 6;
            this.backstageViewControl1.Size = new System.Drawing.Size(861, 554);
            this.backstageViewControl1.Style = DevExpress.XtraBars.Ribbon.BackstageViewStyle.Office2013;
            this.backstageViewControl1.TabIndex = 0;
            this.backstageViewControl1.Text = "backstageViewControl1";
            // 
            // backstageViewClientControl1
            // 
            this.backstageViewClientControl1.Controls.Add(this.btn_Reply);
            this.backstageViewClientControl1.Controls.Add(this.txtContent);
            this.backstageViewClientControl1.Controls.Add(this.webHuiyuan);
            this.backstageViewClientControl1.Location = new System.Drawing.Point(132, 0);
            this.backstageViewClientControl1.Name = "backstageViewClientControl1";
            this.backstageViewClientControl1.Size = new System.Drawing.Size(729, 554);
            this.backstageViewClientControl1.TabIndex = 1;
            // 
            // btn_Reply
            // 
            this.btn_Reply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.btn_Reply.Location = new System.Drawing.Point(642, 523);
            this.btn_Reply.Name = "btn_Reply";
            this.btn_Reply.Size = new System.Drawing.Size(75, 23);
            this.btn_Reply.TabIndex = 2;
            this.btn_Reply.Text = "回复";
            this.btn_Reply.Click += new System.EventHandler(this.btn_Reply_Click);
            // 
            // txtContent
            // 
            this.txtContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtContent.Location = new System.Drawing.Point(0, 412);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(729, 105);
            this.txtContent.TabIndex = 1;
            // 
            // webHuiyuan
            // 
            this.webHuiyuan.Dock = System.Windows.Forms.DockStyle.Top;
            this.webHuiyuan.Location = new System.Drawing.Point(0, 0);
            this.webHuiyuan.MinimumSize = new System.Drawing.Size(20, 20);
            this.webHuiyuan.Name = "webHuiyuan";
            this.webHuiyuan.Size = new System.Drawing.Size(729, 412);
            this.webHuiyuan.TabIndex = 0;
            // 
            // backstageViewClientControl2
            // 
            this.backstageViewClientControl2.Controls.Add(this.btnGenReply);
            this.backstageViewClientControl2.Controls.Add(this.txtGenContent);
            this.backstageViewClientControl2.Controls.Add(this.webGeneryComplaint);
            this.backstageViewClientControl2.Location = new System.Drawing.Point(132, 0);
            this.backstageViewClientControl2.Name = "backstageViewClientControl2";
            this.backstageViewClientControl2.Size = new System.Drawing.Size(729, 554);
            this.backstageViewClientControl2.TabIndex = 2;
            // 
            // btnGenReply
            // 
            this.btnGenReply.Location = new System.Drawing.Point(642, 519);
            this.btnGenReply.Name = "btnGenReply";
            this.btnGenReply.Size = new System.Drawing.Size(75, 23);
            this.btnGenReply.TabIndex = 2;
            this.btnGenReply.Text = "回复";
            this.btnGenReply.Click += new System.EventHandler(this.btnGenReply_Click);
            // 
            // txtGenContent
            // 
            this.txtGenContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGenContent.Location = new System.Drawing.Point(0, 415);
            this.txtGenContent.Name = "txtGenContent";
            this.txtGenContent.Size = new System.Drawing.Size(729, 96);
            this.txtGenContent.TabIndex = 1;
            // 
            // webGeneryComplaint
            // 
            this.webGeneryComplaint.Dock = System.Windows.Forms.DockStyle.Top;
            this.webGeneryComplaint.Location = new System.Drawing.Point(0, 0);
            this.webGeneryComplaint.MinimumSize = new System.Drawing.Size(20, 20);
            this.webGeneryComplaint.Name = "webGeneryComplaint";
            this.webGeneryComplaint.Size = new System.Drawing.Size(729, 415);
            this.webGeneryComplaint.TabIndex = 0;
            // 
            // backstageViewClientControl3
            // 
            this.backstageViewClientControl3.Controls.Add(this.btnTaobaoReply);
            this.backstageViewClientControl3.Controls.Add(this.txtTaoBaoContent);
            this.backstageViewClientControl3.Controls.Add(this.webTaoBao);
            this.backstageViewClientControl3.Location = new System.Drawing.Point(132, 0);
            this.backstageViewClientControl3.Name = "backstageViewClientControl3";
            this.backstageViewClientControl3.Size = new System.Drawing.Size(729, 554);
            this.backstageViewClientControl3.TabIndex = 3;
            // 
            // btnTaobaoReply
            // 
            this.btnTaobaoReply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.btnTaobaoReply.Location = new System.Drawing.Point(642, 519);
            this.btnTaobaoReply.Name = "btnTaobaoReply";
            this.btnTaobaoReply.Size = new System.Drawing.Size(75, 23);
            this.btnTaobaoReply.TabIndex = 2;
            this.btnTaobaoReply.Text = "回复";
            this.btnTaobaoReply.Click += new System.EventHandler(this.btnTaobaoReply_Click);
            // 
            // txtTaoBaoContent
            // 
            this.txtTaoBaoContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtTaoBaoContent.Location = new System.Drawing.Point(0, 415);
            this.txtTaoBaoContent.Name = "txtTaoBaoContent";
            this.txtTaoBaoContent.Size = new System.Drawing.Size(729, 96);
            this.txtTaoBaoContent.TabIndex = 1;
            // 
            // webTaoBao
            // 
            this.webTaoBao.Dock = System.Windows.Forms.DockStyle.Top;
            this.webTaoBao.Location = new System.Drawing.Point(0, 0);
            this.webTaoBao.MinimumSize = new System.Drawing.Size(20, 20);
            this.webTaoBao.Name = "webTaoBao";
            this.webTaoBao.Size = new System.Drawing.Size(729, 415);
            this.webTaoBao.TabIndex = 0;
            // 
            // backstageViewClientControl4
            // 
            this.backstageViewClientControl4.Controls.Add(this.btnUpReply);
            this.backstageViewClientControl4.Controls.Add(this.txtUpContent);
            this.backstageViewClientControl4.Controls.Add(this.webUp);
            this.backstageViewClientControl4.Location = new System.Drawing.Point(132, 0);
            this.backstageViewClientControl4.Name = "backstageViewClientControl4";
            this.backstageViewClientControl4.Size = new System.Drawing.Size(729, 554);
            this.backstageViewClientControl4.TabIndex = 4;
            // 
            // btnUpReply
            // 
            this.btnUpReply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.btnUpReply.Location = new System.Drawing.Point(642, 519);
            this.btnUpReply.Name = "btnUpReply";
            this.btnUpReply.Size = new System.Drawing.Size(75, 23);
            this.btnUpReply.TabIndex = 2;
            this.btnUpReply.Text = "回复";
            this.btnUpReply.Click += new System.EventHandler(this.btnUpReply_Click);
            // 
            // txtUpContent
            // 
            this.txtUpContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtUpContent.Location = new System.Drawing.Point(0, 415);
            this.txtUpContent.Name = "txtUpContent";
            this.txtUpContent.Size = new System.Drawing.Size(729, 96);
            this.txtUpContent.TabIndex = 1;
            // 
            // webUp
            // 
            this.webUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.webUp.Location = new System.Drawing.Point(0, 0);
            this.webUp.MinimumSize = new System.Drawing.Size(20, 20);
            this.webUp.Name = "webUp";
            this.webUp.Size = new System.Drawing.Size(729, 415);
            this.webUp.TabIndex = 0;
            // 
            // backstageViewTabItem1
            // 
            this.backstageViewTabItem1.Caption = "会员留言";
            this.backstageViewTabItem1.ContentControl = this.backstageViewClientControl1;
            this.backstageViewTabItem1.Name = "backstageViewTabItem1";
            this.backstageViewTabItem1.Selected = false;
            // 
            // backstageViewItemSeparator1
            // 
            this.backstageViewItemSeparator1.Name = "backstageViewItemSeparator1";
            // 
            // backstageViewTabItem2
            // 
            this.backstageViewTabItem2.Caption = "普通投诉";
            this.backstageViewTabItem2.ContentControl = this.backstageViewClientControl2;
            this.backstageViewTabItem2.Name = "backstageViewTabItem2";
            this.backstageViewTabItem2.Selected = false;
            // 
            // backstageViewItemSeparator2
            // 
            this.backstageViewItemSeparator2.Name = "backstageViewItemSeparator2";
            // 
            // backstageViewTabItem3
            // 
            this.backstageViewTabItem3.Caption = "淘宝投诉";
            this.backstageViewTabItem3.ContentControl = this.backstageViewClientControl3;
            this.backstageViewTabItem3.Name = "backstageViewTabItem3";
            this.backstageViewTabItem3.Selected = false;
            // 
            // backstageViewItemSeparator3
            // 
            this.backstageViewItemSeparator3.Name = "backstageViewItemSeparator3";
            // 
            // backstageViewTabItem4
            // 
            this.backstageViewTabItem4.Caption = "升级投诉";
            this.backstageViewTabItem4.ContentControl = this.backstageViewClientControl4;
            this.backstageViewTabItem4.Name = "backstageViewTabItem4";
            this.backstageViewTabItem4.Selected = true;
            // 
            // FrmReplyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(861, 554);
            this.Controls.Add(this.backstageViewControl1);
            this.Name = "FrmReplyList";
            this.Text = "回复信息";
            this.Load += new System.EventHandler(this.FrmReplyList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl1)).EndInit();
            this.backstageViewControl1.ResumeLayout(false);
            this.backstageViewClientControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).EndInit();
            this.backstageViewClientControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtGenContent.Properties)).EndInit();
            this.backstageViewClientControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTaoBaoContent.Properties)).EndInit();
            this.backstageViewClientControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUpContent.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.BackstageViewControl backstageViewControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl2;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl3;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl4;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem2;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator2;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem3;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator3;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem4;
        private DevExpress.XtraEditors.MemoEdit txtContent;
        private System.Windows.Forms.WebBrowser webHuiyuan;
        private System.Windows.Forms.WebBrowser webGeneryComplaint;
        private System.Windows.Forms.WebBrowser webTaoBao;
        private System.Windows.Forms.WebBrowser webUp;
        private DevExpress.XtraEditors.SimpleButton btn_Reply;
        private DevExpress.XtraEditors.MemoEdit txtGenContent;
        private DevExpress.XtraEditors.MemoEdit txtTaoBaoContent;
        private DevExpress.XtraEditors.SimpleButton btnUpReply;
        private DevExpress.XtraEditors.MemoEdit txtUpContent;
        private DevExpress.XtraEditors.SimpleButton btnTaobaoReply;
        private DevExpress.XtraEditors.SimpleButton btnGenReply;
    }
}

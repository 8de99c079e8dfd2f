using System;
using System.Windows.Forms;

namespace C5.CRM.Client.InternationalComplaintConsult.UserControls
{
    public partial class ucInternationalReplyLanguage
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gpcToReply = new DevExpress.XtraEditors.GroupControl();
            this.btnFinished = new DevExpress.XtraEditors.SimpleButton();
            this.btnReply = new DevExpress.XtraEditors.SimpleButton();
            this.meOftenLanguageName = new DevExpress.XtraEditors.MemoEdit();
            this.cbbReplyReferred = new DevExpress.XtraEditors.LookUpEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gpcToReply)).BeginInit();
            this.gpcToReply.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meOftenLanguageName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbReplyReferred.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // gpcToReply
            //
            this.gpcToReply.Controls.Add(this.btnFinished);
            this.gpcToReply.Controls.Add(this.btnReply);
            this.gpcToReply.Controls.Add(this.meOftenLanguageName);
            this.gpcToReply.Controls.Add(this.cbbReplyReferred);
            this.gpcToReply.Controls.Add(this.label7);
            this.gpcToReply.Controls.Add(this.label8);
            this.gpcToReply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcToReply.Location = new System.Drawing.Point(0, 0);
            this.gpcToReply.Name = "gpcToReply";
            this.gpcToReply.Size = new System.Drawing.Size(560, 213);
            this.gpcToReply.TabIndex = 38;
            this.gpcToReply.Text = "电话投诉回复用语：";
            this.gpcToReply.Paint += new System.Windows.Forms.PaintEventHandler(this.gpcToReply_Paint);
            //
            // btnFinished
            //
            this.btnFinished.Location = new System.Drawing.Point(181, 174);
            this.btnFinished.Name = "btnFinished";
            this.btnFinished.Size = new System.Drawing.Size(75, 23);
            this.btnFinished.TabIndex = 596;
            this.btnFinished.Text = "结束";
            this.btnFinished.Click += new System.EventHandler(this.btnFinished_Click);
            //
            // btnReply
            //
            this.btnReply.Location = new System.Drawing.Point(76, 175);
            this.btnReply.Name = "btnReply";
            this.btnReply.Size = new System.Drawing.Size(75, 23);
            this.btnReply.TabIndex = 595;
            this.btnReply.Text = "回复";
            this.btnReply.Click += new System.EventHandler(this.btnReply_Click);
            //
            // meOftenLanguageName
            //
            this.meOftenLanguageName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.meOftenLanguageName.Location = new System.Drawing.Point(76, 70);
            this.meOftenLanguageName.Name = "meOftenLanguageName";
            this.meOftenLanguageName.Size = new System.Drawing.Size(462, 93);
            this.meOftenLanguageName.TabIndex = 590;
            //
            // cbbReplyReferred
            //
            this.cbbReplyReferred.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbReplyReferred.Location = new System.Drawing.Point(76, 40);
            this.cbbReplyReferred.Name = "cbbReplyReferred";
            this.cbbReplyReferred.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbReplyReferred.Size = new System.Drawing.Size(462, 20);
            this.cbbReplyReferred.TabIndex = 589;
            this.cbbReplyReferred.EditValueChanged += new System.EventHandler(cbbReplyReferred_EditValueChanged_1);
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(13, 108);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 14);
            this.label7.TabIndex = 592;
            this.label7.Text = "回复用语:";
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(27, 45);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 14);
            this.label8.TabIndex = 591;
            this.label8.Text = "回复人";
            //
            // ucInternationalReplyLanguage
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcToReply);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ucInternationalReplyLanguage";
            this.Size = new System.Drawing.Size(560, 213);
            this.Load += new System.EventHandler(this.ucInternationalReplyLanguage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcToReply)).EndInit();
            this.gpcToReply.ResumeLayout(false);
            this.gpcToReply.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meOftenLanguageName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbReplyReferred.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl gpcToReply;
        private DevExpress.XtraEditors.MemoEdit meOftenLanguageName;
        private DevExpress.XtraEditors.LookUpEdit cbbReplyReferred;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.SimpleButton btnFinished;
        private DevExpress.XtraEditors.SimpleButton btnReply;
    }
}

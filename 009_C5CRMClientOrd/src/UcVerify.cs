/*
 * Lets a user record the result of an exception review. A radio group holds two options with
 * values 40 and 50, and a memo holds the comment. Choosing an option fills the memo with that
 * option's preset text, and Load picks the first option when none is set. Save builds a new
 * ReportVerifyInfo from the form and the signed-in user, then calls the host's DoSave. Cancel only
 * calls DoCancel. SetData sets the option before the text, so stored content replaces the preset
 * text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.Ord
{

    /// <summary>
    /// 异常复核控件
    /// </summary>
    public class UcVerify : UcBaseControl
    {

        #region 属性
        /// <summary>
        /// 保存按钮点击委托
        /// </summary>
        public Action DoSave;
        /// <summary>
        /// 复核实体信息
        /// </summary>
        public ReportVerifyInfo ReportVerifyInfo;

        /// <summary>
        /// 返回按钮点击委托
        /// </summary>
        public Action DoCancel;

        #endregion

        #region 控件

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl gcVerify;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.MemoEdit txtCheckComent;
        private DevExpress.XtraEditors.RadioGroup rgCheck;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        #endregion

        public UcVerify()
        {
            InitializeComponent();
        }

         #region 私有方法

        private void btnSave_Click(object sender, EventArgs e)
        {
            OnDoSave();
        }
         /// <summary>
         /// Removes the group border, for hosts that show the control without a frame.
         /// </summary>
         public void SetStely()
        {
            gcVerify.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }

          /// <summary>
          /// click event of save button
          /// </summary>
          private void OnDoSave()
        {
            // With no DoSave handler nothing is built, and ReportVerifyInfo keeps its earlier
            // value. SaveDate runs first so that the handler finds ReportVerifyInfo already filled
            // from the form.
            if (DoSave != null)
            {
                SaveDate();
                DoSave();
            }
        }

           /// <summary>
           /// 保存数据
           /// </summary>
           private void SaveDate()
        {    
                // Replaces ReportVerifyInfo with a new record on every save, so each save gets a
                // fresh GUID ID. Creator code, name and station come from AuthManager's signed-in
                // user, and the time comes from CoreTime.SystemTime.
                ReportVerifyInfo = new ReportVerifyInfo
                {
                    CheckContent = txtCheckComent.Text,
                    DeleteTag = 0,
                    CreateUserCode = AuthManager.AuthUserInfo.LoginName,
                    CreateUserName = AuthManager.AuthUserInfo.UserName,
                    CreateStationCode = AuthManager.AuthUserInfo.StationId,
                    CreateStationName = AuthManager.AuthUserInfo.StationName,
                    CreateTime = CoreTime.SystemTime,
                    ID =Guid.NewGuid().ToString()
                };
            // EditValue is the value of the chosen radio item, 40 for the first option and 50 for
            // the second. With nothing selected it would be null, and Convert.ToInt32 would give
            // 0.
            ReportVerifyInfo.CheckFlag =Convert.ToInt32( rgCheck.EditValue);

        }

         /// <summary>
         /// 加载事件
         /// </summary>
         /// <param name="sender"></param>
         /// <param name="e"></param>
        private void ucVerify_Load(object sender, EventArgs e)
        {
            // The default applies only when SetData has not already chosen an option.
            if (rgCheck.SelectedIndex==-1)
            {
                rgCheck.SelectedIndex = 0;
                txtCheckComent.Text = "异常已排除,可以上报";
            }

        }

        /// <summary>
        /// 点击返回按钮事件
        /// </summary>
        private void OnDoCancel()
        {
            if (DoCancel != null)
            {
                DoCancel();
            }
        }

          /// <summary>
          /// 取消按钮事件
          /// </summary>
          /// <param name="sender"></param>
          /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            OnDoCancel();
        }
         /// <summary>
         /// 给界面赋值
         /// </summary>
         /// <param name="reportVerifyInfo"></param>
        public void SetData(ReportVerifyInfo reportVerifyInfo)
        {
            // Setting the index raises SelectedIndexChanged, which writes the preset text, and the
            // next line then overwrites it with the stored content. Any flag other than 40, such
            // as 50, selects the second option.
            rgCheck.SelectedIndex = reportVerifyInfo.CheckFlag == 40 ? 0 : 1;
            txtCheckComent.Text = reportVerifyInfo.CheckContent;
        }
        /// <summary>
        /// 单选项选择改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rgCheck_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every selection change discards whatever the user typed and puts in that option's
            // preset text.
            if (rgCheck.SelectedIndex == 0)
            {
                txtCheckComent.Text = "异常已排除,可以上报";
            }
            if (rgCheck.SelectedIndex == 1)
            {
                txtCheckComent.Text = "异常未排除,无法上报";
            }
        }

        #endregion

        #region 组件设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The radio items carry the values 40 and 50, which reach CheckFlag through EditValue when
        /// saving.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcVerify = new DevExpress.XtraEditors.GroupControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtCheckComent = new DevExpress.XtraEditors.MemoEdit();
            this.rgCheck = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcVerify)).BeginInit();
            this.gcVerify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckComent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgCheck.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcVerify
            // 
            this.gcVerify.AllowDrop = true;
            this.gcVerify.AutoSize = true;
            this.gcVerify.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.gcVerify.Controls.Add(this.panelControl1);
            this.gcVerify.Dock = DockStyle.Fill;
            this.gcVerify.Location = new Point(0, 0);
            this.gcVerify.Name = "gcVerify";
            this.gcVerify.Size = new Size(458, 165);
            this.gcVerify.TabIndex = 0;
            this.gcVerify.Text = "";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.txtCheckComent);
            this.panelControl1.Controls.Add(this.rgCheck);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(2, 22);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(454, 141);
            this.panelControl1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(138, 115);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(31, 115);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // txtCheckComent
            // 
            this.txtCheckComent.Location = new Point(72, 42);
            this.txtCheckComent.Name = "txtCheckComent";
            this.txtCheckComent.Size = new Size(373, 67);
            this.txtCheckComent.TabIndex = 9;
            // 
            // rgCheck
            // 
            this.rgCheck.Location = new Point(72, 3);
            this.rgCheck.Name = "rgCheck";
            this.rgCheck.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(40, "异常已排除,可以上报"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(50, "异常未排除,无法上报")});
            this.rgCheck.Size = new Size(373, 33);
            this.rgCheck.TabIndex = 8;
            this.rgCheck.SelectedIndexChanged += new EventHandler(this.rgCheck_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = Color.Red;
            this.labelControl2.Location = new Point(9, 70);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(48, 14);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = Color.Red;
            this.labelControl1.Location = new Point(10, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(48, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "";
            // 
            // UcVerify
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gcVerify);
            this.Name = "UcVerify";
            this.Size = new Size(458, 165);
            this.Load += new EventHandler(this.ucVerify_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcVerify)).EndInit();
            this.gcVerify.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckComent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgCheck.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

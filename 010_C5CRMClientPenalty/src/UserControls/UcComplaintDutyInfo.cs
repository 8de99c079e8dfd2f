/*
 * Shows one complaint duty record as read-only text: the handler, handling time, station, amount
 * and handling text, each in a grey read-only box beside a caption. The record can arrive in two
 * ways. With the constructor that takes a ComplaintDutyInfo, the Load handler fills the fields
 * once the control loads at run time. With LoadData, the fields are filled at once. Initialize
 * copies the record into the boxes, picks the caption wording from DutyType, and then asks
 * PenaltyDao for the station name to display.
 */
#region

using C5.CRM.Client.Penalty.Dao;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

#endregion

namespace C5.CRM.Client.Penalty.UserControls
{
    /// <summary>
    /// 获取投诉责任信息
    /// </summary>
    public class UcComplaintDutyInfo : UcBaseControl
    {
        #region AUTO

        private PanelControl panelControl1;
        private MemoEdit meProcessContent;
        private TextEdit txtProcessTime;
        private TextEdit txtProcessUserName;
        private LabelControl labelControl7;
        private TextEdit txtDutyMoney;
        private LabelControl lblDutyMoney;
        private LabelControl labelControl5;
        private LabelControl lblProcessContent;
        private LabelControl lblStation;
        private LabelControl labelControl1;
        private TextEdit txtStationName;
        /// <summary>
        /// Record being shown; while it is null, Initialize leaves every box and caption as
        /// InitializeComponent set them.
        /// </summary>
        private ComplaintDutyInfo CurrentDuty { get; set; }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        public UcComplaintDutyInfo()
        {
            InitializeComponent();
        }

        public void UcComplaintDutyInfo_Load(object sender, EventArgs e)
        {
            // Initialize runs only at run time, as judged by the DesignMode property below.
            if (!DesignMode)
            {
                Initialize();
            }
        }


        /// <summary>
        /// Reports design mode when the license manager is in design-time mode or the current
        /// process name, upper-cased, equals DEVENV, so any casing of the Visual Studio process
        /// name matches.
        /// </summary>
        protected bool DesignMode
        {
            get
            {
                bool isDesignMode = false;
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                {
                    isDesignMode = true;
                }
                else if (Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))
                {
                    isDesignMode = true;
                }
                return isDesignMode;
            }

        }
        #endregion  AUTO

        public UcComplaintDutyInfo(ComplaintDutyInfo item)
            : this()
        {
            // Only stores the record; the boxes stay empty until the Load event calls Initialize.
            CurrentDuty = item;
        }


        /// <summary>
        /// 初始化相应的操作.
        /// </summary>
        private void Initialize()
        {
            if (CurrentDuty != null)
            {
                //处理人
                txtProcessUserName.Text = CurrentDuty.ProcessUserName;
                //处理时间
                txtProcessTime.Text = CurrentDuty.ProcessTime == null
                                          ? null
                                          : UtilityHelper.FormatTime(CurrentDuty.ProcessTime.Value);

                txtStationName.Text = CurrentDuty.StationCode;
                // A missing amount is shown as 0 rather than left blank, while a missing
                // ProcessTime above leaves the time box empty.
                txtDutyMoney.Text = (CurrentDuty.DutyMoney ?? 0).ToString();
                meProcessContent.Text = CurrentDuty.ProcessContent;


                // A DutyType of 0 turns the three captions into reward wording; any other duty
                // gets the default captions back.
                if (CurrentDuty.DutyType != null && CurrentDuty.DutyType == 0)
                {
                    lblDutyMoney.Text = "奖励金额";
                    lblProcessContent.Text = "奖励原因";
                    lblStation.Text = "奖励网点";


                }
                else
                {
                    // A null DutyType also lands here, as does any non-zero value such as 1.
                    lblDutyMoney.Text = "责任金额";
                    lblProcessContent.Text = "处理原因";
                    lblStation.Text = "责任网点";
                }

                // Replaces the station code written above with the name PenaltyDao returns for it;
                // this lookup runs on every Initialize, including each LoadData call.
                txtStationName.Text = PenaltyDao.Instance.RetrieveStationNameByCode(CurrentDuty.StationCode);
            }
        }

        /// <summary>
        /// 加载投诉责任信息
        /// </summary>
        /// <param name="complaintDuty"> </param>
        public void LoadData(ComplaintDutyInfo complaintDuty)
        {
            CurrentDuty = complaintDuty;
            // Unlike the constructor path, this fills the fields immediately, so it also works on
            // a control that has already loaded; passing null keeps the previous values on screen,
            // because Initialize then does nothing.
            Initialize();
        }


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is touched only when disposing is true, keeping
            // finalizer-time cleanup away from managed objects.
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
            panelControl1 = new PanelControl();
            txtStationName = new TextEdit();
            txtProcessTime = new TextEdit();
            txtProcessUserName = new TextEdit();
            labelControl7 = new LabelControl();
            txtDutyMoney = new TextEdit();
            lblDutyMoney = new LabelControl();
            labelControl5 = new LabelControl();
            lblProcessContent = new LabelControl();
            lblStation = new LabelControl();
            labelControl1 = new LabelControl();
            meProcessContent = new MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtStationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDutyMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(meProcessContent.Properties)).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(txtStationName);
            panelControl1.Controls.Add(txtProcessTime);
            panelControl1.Controls.Add(txtProcessUserName);
            panelControl1.Controls.Add(labelControl7);
            panelControl1.Controls.Add(txtDutyMoney);
            panelControl1.Controls.Add(lblDutyMoney);
            panelControl1.Controls.Add(labelControl5);
            panelControl1.Controls.Add(lblProcessContent);
            panelControl1.Controls.Add(lblStation);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Controls.Add(meProcessContent);
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(900, 76);
            panelControl1.TabIndex = 0;
            // 
            // txtStationName
            // 
            txtStationName.Location = new System.Drawing.Point(56, 30);
            txtStationName.Name = "txtStationName";
            txtStationName.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            txtStationName.Properties.Appearance.Options.UseBackColor = true;
            txtStationName.Properties.ReadOnly = true;
            txtStationName.Size = new System.Drawing.Size(159, 20);
            txtStationName.TabIndex = 3;
            // 
            // txtProcessTime
            // 
            txtProcessTime.Location = new System.Drawing.Point(276, 7);
            txtProcessTime.Name = "txtProcessTime";
            txtProcessTime.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            txtProcessTime.Properties.Appearance.Options.UseBackColor = true;
            txtProcessTime.Properties.ReadOnly = true;
            txtProcessTime.Size = new System.Drawing.Size(141, 20);
            txtProcessTime.TabIndex = 1;
            // 
            // txtProcessUserName
            // 
            txtProcessUserName.Location = new System.Drawing.Point(56, 7);
            txtProcessUserName.Name = "txtProcessUserName";
            txtProcessUserName.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            txtProcessUserName.Properties.Appearance.Options.UseBackColor = true;
            txtProcessUserName.Properties.ReadOnly = true;
            txtProcessUserName.Size = new System.Drawing.Size(159, 20);
            txtProcessUserName.TabIndex = 0;
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(424, 33);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(12, 14);
            labelControl7.TabIndex = 13;
            labelControl7.Text = "元";
            // 
            // txtDutyMoney
            // 
            txtDutyMoney.Location = new System.Drawing.Point(276, 30);
            txtDutyMoney.Name = "txtDutyMoney";
            txtDutyMoney.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            txtDutyMoney.Properties.Appearance.Options.UseBackColor = true;
            txtDutyMoney.Properties.ReadOnly = true;
            txtDutyMoney.Size = new System.Drawing.Size(141, 20);
            txtDutyMoney.TabIndex = 5;
            // 
            // lblDutyMoney
            // 
            lblDutyMoney.Location = new System.Drawing.Point(222, 33);
            lblDutyMoney.Name = "lblDutyMoney";
            lblDutyMoney.Size = new System.Drawing.Size(48, 14);
            lblDutyMoney.TabIndex = 11;
            lblDutyMoney.Text = "责任金额";
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(222, 7);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(48, 14);
            labelControl5.TabIndex = 10;
            labelControl5.Text = "处理时间";
            // 
            // lblProcessContent
            // 
            lblProcessContent.Location = new System.Drawing.Point(457, 32);
            lblProcessContent.Name = "lblProcessContent";
            lblProcessContent.Size = new System.Drawing.Size(48, 14);
            lblProcessContent.TabIndex = 9;
            lblProcessContent.Text = "处理原因";
            // 
            // lblStation
            // 
            lblStation.Location = new System.Drawing.Point(4, 33);
            lblStation.Name = "lblStation";
            lblStation.Size = new System.Drawing.Size(48, 14);
            lblStation.TabIndex = 8;
            lblStation.Text = "责任网点";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(19, 7);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(36, 14);
            labelControl1.TabIndex = 7;
            labelControl1.Text = "处理人";
            // 
            // meProcessContent
            // 
            meProcessContent.EditValue = "";
            meProcessContent.Location = new System.Drawing.Point(512, 10);
            meProcessContent.Name = "meProcessContent";
            meProcessContent.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            meProcessContent.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            meProcessContent.Properties.Appearance.Options.UseBackColor = true;
            meProcessContent.Properties.Appearance.Options.UseForeColor = true;
            meProcessContent.Properties.ReadOnly = true;
            meProcessContent.Size = new System.Drawing.Size(379, 59);
            meProcessContent.TabIndex = 6;
            // 
            // UcComplaintDutyInfo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panelControl1);
            Font = new System.Drawing.Font("Tahoma", 9F);
            Name = "UcComplaintDutyInfo";
            Size = new System.Drawing.Size(900, 76);
            Load += new System.EventHandler(UcComplaintDutyInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtStationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDutyMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(meProcessContent.Properties)).EndInit();
            ResumeLayout(false);

        }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C5.CRM.Client.BasicData
{
    partial class FrmAddUserWorkInfo
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.autoAssistStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.teWorkStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.teWorkEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.autoAssistUserCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtActivePushCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtUpperLimit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancle = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddWorkInfo = new DevExpress.XtraEditors.SimpleButton();
            this.rgActiveFillUpFlag = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dtWorkDate = new DevExpress.XtraEditors.DateEdit();
            this.rgIsPushTaoBao = new DevExpress.XtraEditors.RadioGroup();
            this.labIsPushTaoBao = new DevExpress.XtraEditors.LabelControl();
            this.rgIsPushPinDuoDuo = new DevExpress.XtraEditors.RadioGroup();
            this.lblIsPushPinDuoDuo = new DevExpress.XtraEditors.LabelControl();
            this.rgIsPushUpgradeIntercept = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.rgIsWorkRest = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.rgIsPushGeneral = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.rgIsPushSanDan = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.rgIsPushCustomerHead = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.rgIsPushbyteDance = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.rgIsPushCustomerStar = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.autoAssistStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWorkStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWorkEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoAssistUserCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActivePushCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpperLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgActiveFillUpFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtWorkDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtWorkDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIsPushTaoBao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIsPushPinDuoDuo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIsPushUpgradeIntercept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIsWorkRest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIsPushGeneral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIsPushSanDan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIsPushCustomerHead.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIsPushbyteDance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIsPushCustomerStar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(65, 41);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(105, 18);
            this.labelControl4.TabIndex = 255;
            this.labelControl4.Text = "协助人网点代码：";
            // 
            // autoAssistStationCode
            // 
            this.autoAssistStationCode.ItemCount = 0;
            this.autoAssistStationCode.Location = new System.Drawing.Point(168, 37);
            this.autoAssistStationCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.autoAssistStationCode.Name = "autoAssistStationCode";
            this.autoAssistStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoAssistStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoAssistStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoAssistStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.autoAssistStationCode.SelectAll = false;
            this.autoAssistStationCode.SelectItem = null;
            this.autoAssistStationCode.SelectValue = null;
            this.autoAssistStationCode.Size = new System.Drawing.Size(205, 24);
            this.autoAssistStationCode.TabIndex = 254;
            this.autoAssistStationCode.TriggersEnabled = true;
            // 
            // teWorkStartTime
            // 
            this.teWorkStartTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teWorkStartTime.Location = new System.Drawing.Point(168, 193);
            this.teWorkStartTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teWorkStartTime.Name = "teWorkStartTime";
            this.teWorkStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teWorkStartTime.Size = new System.Drawing.Size(135, 24);
            this.teWorkStartTime.TabIndex = 257;
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new System.Drawing.Point(106, 197);
            this.lbComplaintTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new System.Drawing.Size(60, 18);
            this.lbComplaintTime.TabIndex = 258;
            this.lbComplaintTime.Text = "工作开始：";
            // 
            // teWorkEndTime
            // 
            this.teWorkEndTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teWorkEndTime.Location = new System.Drawing.Point(168, 228);
            this.teWorkEndTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teWorkEndTime.Name = "teWorkEndTime";
            this.teWorkEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teWorkEndTime.Size = new System.Drawing.Size(133, 24);
            this.teWorkEndTime.TabIndex = 260;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(106, 230);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 18);
            this.labelControl1.TabIndex = 261;
            this.labelControl1.Text = "工作结束：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(120, 77);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 18);
            this.labelControl2.TabIndex = 263;
            this.labelControl2.Text = "发件人：";
            // 
            // autoAssistUserCode
            // 
            this.autoAssistUserCode.ItemCount = 0;
            this.autoAssistUserCode.Location = new System.Drawing.Point(168, 73);
            this.autoAssistUserCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.autoAssistUserCode.Name = "autoAssistUserCode";
            this.autoAssistUserCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoAssistUserCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoAssistUserCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoAssistUserCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.autoAssistUserCode.SelectAll = false;
            this.autoAssistUserCode.SelectItem = null;
            this.autoAssistUserCode.SelectValue = null;
            this.autoAssistUserCode.Size = new System.Drawing.Size(203, 24);
            this.autoAssistUserCode.TabIndex = 262;
            this.autoAssistUserCode.TriggersEnabled = true;
            // 
            // txtActivePushCount
            // 
            this.txtActivePushCount.EditValue = "";
            this.txtActivePushCount.Location = new System.Drawing.Point(168, 262);
            this.txtActivePushCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtActivePushCount.Name = "txtActivePushCount";
            this.txtActivePushCount.Size = new System.Drawing.Size(205, 24);
            this.txtActivePushCount.TabIndex = 264;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(79, 266);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(90, 18);
            this.labelControl3.TabIndex = 265;
            this.labelControl3.Text = "主动推送数量：";
            // 
            // txtUpperLimit
            // 
            this.txtUpperLimit.EditValue = "";
            this.txtUpperLimit.Location = new System.Drawing.Point(168, 306);
            this.txtUpperLimit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUpperLimit.Name = "txtUpperLimit";
            this.txtUpperLimit.Size = new System.Drawing.Size(205, 24);
            this.txtUpperLimit.TabIndex = 266;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(79, 310);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(90, 18);
            this.labelControl5.TabIndex = 267;
            this.labelControl5.Text = "接收任务上限：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(79, 352);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(90, 18);
            this.labelControl6.TabIndex = 269;
            this.labelControl6.Text = "补充协助流量：";
            // 
            // btnCancle
            // 
            this.btnCancle.Location = new System.Drawing.Point(240, 673);
            this.btnCancle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(74, 32);
            this.btnCancle.TabIndex = 271;
            this.btnCancle.Text = "取消";
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnAddWorkInfo
            // 
            this.btnAddWorkInfo.Location = new System.Drawing.Point(106, 673);
            this.btnAddWorkInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAddWorkInfo.Name = "btnAddWorkInfo";
            this.btnAddWorkInfo.Size = new System.Drawing.Size(74, 32);
            this.btnAddWorkInfo.TabIndex = 270;
            this.btnAddWorkInfo.Text = "保存";
            this.btnAddWorkInfo.Click += new System.EventHandler(this.btnAddWorkInfo_Click);
            // 
            // rgActiveFillUpFlag
            // 
            this.rgActiveFillUpFlag.EditValue = 0;
            this.rgActiveFillUpFlag.Location = new System.Drawing.Point(168, 345);
            this.rgActiveFillUpFlag.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rgActiveFillUpFlag.Name = "rgActiveFillUpFlag";
            this.rgActiveFillUpFlag.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgActiveFillUpFlag.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rgActiveFillUpFlag.Properties.Appearance.Options.UseBackColor = true;
            this.rgActiveFillUpFlag.Properties.Appearance.Options.UseFont = true;
            this.rgActiveFillUpFlag.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgActiveFillUpFlag.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "否"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "是")});
            this.rgActiveFillUpFlag.Size = new System.Drawing.Size(205, 35);
            this.rgActiveFillUpFlag.TabIndex = 272;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(106, 112);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 18);
            this.labelControl8.TabIndex = 276;
            this.labelControl8.Text = "工作日期：";
            // 
            // dtWorkDate
            // 
            this.dtWorkDate.EditValue = null;
            this.dtWorkDate.Location = new System.Drawing.Point(168, 109);
            this.dtWorkDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtWorkDate.Name = "dtWorkDate";
            this.dtWorkDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtWorkDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtWorkDate.Size = new System.Drawing.Size(205, 24);
            this.dtWorkDate.TabIndex = 275;
            // 
            // rgIsPushTaoBao
            // 
            this.rgIsPushTaoBao.EditValue = 0;
            this.rgIsPushTaoBao.Location = new System.Drawing.Point(168, 382);
            this.rgIsPushTaoBao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rgIsPushTaoBao.Name = "rgIsPushTaoBao";
            this.rgIsPushTaoBao.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgIsPushTaoBao.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rgIsPushTaoBao.Properties.Appearance.Options.UseBackColor = true;
            this.rgIsPushTaoBao.Properties.Appearance.Options.UseFont = true;
            this.rgIsPushTaoBao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgIsPushTaoBao.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "否"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "是")});
            this.rgIsPushTaoBao.Size = new System.Drawing.Size(205, 35);
            this.rgIsPushTaoBao.TabIndex = 448;
            // 
            // labIsPushTaoBao
            // 
            this.labIsPushTaoBao.Location = new System.Drawing.Point(51, 389);
            this.labIsPushTaoBao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labIsPushTaoBao.Name = "labIsPushTaoBao";
            this.labIsPushTaoBao.Size = new System.Drawing.Size(120, 18);
            this.labIsPushTaoBao.TabIndex = 447;
            this.labIsPushTaoBao.Text = "淘宝普通问题推送 :";
            // 
            // rgIsPushPinDuoDuo
            // 
            this.rgIsPushPinDuoDuo.EditValue = 0;
            this.rgIsPushPinDuoDuo.Location = new System.Drawing.Point(168, 419);
            this.rgIsPushPinDuoDuo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rgIsPushPinDuoDuo.Name = "rgIsPushPinDuoDuo";
            this.rgIsPushPinDuoDuo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgIsPushPinDuoDuo.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rgIsPushPinDuoDuo.Properties.Appearance.Options.UseBackColor = true;
            this.rgIsPushPinDuoDuo.Properties.Appearance.Options.UseFont = true;
            this.rgIsPushPinDuoDuo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgIsPushPinDuoDuo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "否"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "是")});
            this.rgIsPushPinDuoDuo.Size = new System.Drawing.Size(205, 35);
            this.rgIsPushPinDuoDuo.TabIndex = 450;
            // 
            // lblIsPushPinDuoDuo
            // 
            this.lblIsPushPinDuoDuo.Location = new System.Drawing.Point(38, 426);
            this.lblIsPushPinDuoDuo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblIsPushPinDuoDuo.Name = "lblIsPushPinDuoDuo";
            this.lblIsPushPinDuoDuo.Size = new System.Drawing.Size(135, 18);
            this.lblIsPushPinDuoDuo.TabIndex = 449;
            this.lblIsPushPinDuoDuo.Text = "拼多多普通问题推送 :";
            // 
            // rgIsPushUpgradeIntercept
            // 
            this.rgIsPushUpgradeIntercept.EditValue = 0;
            this.rgIsPushUpgradeIntercept.Location = new System.Drawing.Point(168, 456);
            this.rgIsPushUpgradeIntercept.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rgIsPushUpgradeIntercept.Name = "rgIsPushUpgradeIntercept";
            this.rgIsPushUpgradeIntercept.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgIsPushUpgradeIntercept.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rgIsPushUpgradeIntercept.Properties.Appearance.Options.UseBackColor = true;
            this.rgIsPushUpgradeIntercept.Properties.Appearance.Options.UseFont = true;
            this.rgIsPushUpgradeIntercept.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgIsPushUpgradeIntercept.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "否"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "是")});
            this.rgIsPushUpgradeIntercept.Size = new System.Drawing.Size(205, 35);
            this.rgIsPushUpgradeIntercept.TabIndex = 452;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(24, 463);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(150, 18);
            this.labelControl9.TabIndex = 451;
            this.labelControl9.Text = "升级拦截截单类推送 :";
            // 
            // rgIsWorkRest
            // 
            this.rgIsWorkRest.EditValue = 1;
            this.rgIsWorkRest.Location = new System.Drawing.Point(168, 148);
            this.rgIsWorkRest.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rgIsWorkRest.Name = "rgIsWorkRest";
            this.rgIsWorkRest.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgIsWorkRest.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rgIsWorkRest.Properties.Appearance.Options.UseBackColor = true;
            this.rgIsWorkRest.Properties.Appearance.Options.UseFont = true;
            this.rgIsWorkRest.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgIsWorkRest.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "否")});
            this.rgIsWorkRest.Size = new System.Drawing.Size(205, 35);
            this.rgIsWorkRest.TabIndex = 454;
            this.rgIsWorkRest.SelectedIndexChanged += new System.EventHandler(this.rgIsWorkRest_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(106, 156);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 18);
            this.labelControl7.TabIndex = 453;
            this.labelControl7.Text = "是否休息：";
            // 
            // rgIsPushGeneral
            // 
            this.rgIsPushGeneral.EditValue = 0;
            this.rgIsPushGeneral.Location = new System.Drawing.Point(168, 493);
            this.rgIsPushGeneral.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rgIsPushGeneral.Name = "rgIsPushGeneral";
            this.rgIsPushGeneral.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgIsPushGeneral.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rgIsPushGeneral.Properties.Appearance.Options.UseBackColor = true;
            this.rgIsPushGeneral.Properties.Appearance.Options.UseFont = true;
            this.rgIsPushGeneral.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgIsPushGeneral.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "否"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "是")});
            this.rgIsPushGeneral.Size = new System.Drawing.Size(205, 35);
            this.rgIsPushGeneral.TabIndex = 456;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(24, 500);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(150, 18);
            this.labelControl10.TabIndex = 455;
            this.labelControl10.Text = "快递首问其它类推送 ：";
            // 
            // rgIsPushSanDan
            // 
            this.rgIsPushSanDan.EditValue = 0;
            this.rgIsPushSanDan.Location = new System.Drawing.Point(168, 530);
            this.rgIsPushSanDan.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rgIsPushSanDan.Name = "rgIsPushSanDan";
            this.rgIsPushSanDan.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgIsPushSanDan.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rgIsPushSanDan.Properties.Appearance.Options.UseBackColor = true;
            this.rgIsPushSanDan.Properties.Appearance.Options.UseFont = true;
            this.rgIsPushSanDan.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgIsPushSanDan.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "否"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "是")});
            this.rgIsPushSanDan.Size = new System.Drawing.Size(205, 35);
            this.rgIsPushSanDan.TabIndex = 458;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(51, 537);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(120, 18);
            this.labelControl11.TabIndex = 457;
            this.labelControl11.Text = "散件异常推送 ：";
            // 
            // rgIsPushCustomerHead
            // 
            this.rgIsPushCustomerHead.EditValue = 1;
            this.rgIsPushCustomerHead.Location = new System.Drawing.Point(168, 567);
            this.rgIsPushCustomerHead.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rgIsPushCustomerHead.Name = "rgIsPushCustomerHead";
            this.rgIsPushCustomerHead.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgIsPushCustomerHead.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rgIsPushCustomerHead.Properties.Appearance.Options.UseBackColor = true;
            this.rgIsPushCustomerHead.Properties.Appearance.Options.UseFont = true;
            this.rgIsPushCustomerHead.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgIsPushCustomerHead.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "否"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "是")});
            this.rgIsPushCustomerHead.Size = new System.Drawing.Size(205, 35);
            this.rgIsPushCustomerHead.TabIndex = 460;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(24, 574);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(150, 18);
            this.labelControl12.TabIndex = 459;
            this.labelControl12.Text = "客户大客户推送权限 :";
            // 
            // rgIsPushbyteDance
            // 
            this.rgIsPushbyteDance.EditValue = 1;
            this.rgIsPushbyteDance.Location = new System.Drawing.Point(166, 638);
            this.rgIsPushbyteDance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rgIsPushbyteDance.Name = "rgIsPushbyteDance";
            this.rgIsPushbyteDance.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgIsPushbyteDance.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rgIsPushbyteDance.Properties.Appearance.Options.UseBackColor = true;
            this.rgIsPushbyteDance.Properties.Appearance.Options.UseFont = true;
            this.rgIsPushbyteDance.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgIsPushbyteDance.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "否"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "是")});
            this.rgIsPushbyteDance.Size = new System.Drawing.Size(205, 35);
            this.rgIsPushbyteDance.TabIndex = 462;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(52, 645);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(120, 18);
            this.labelControl13.TabIndex = 461;
            this.labelControl13.Text = "抖音推送权限 :";
            // 
            // rgIsPushCustomerStar
            // 
            this.rgIsPushCustomerStar.EditValue = 1;
            this.rgIsPushCustomerStar.Location = new System.Drawing.Point(166, 604);
            this.rgIsPushCustomerStar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rgIsPushCustomerStar.Name = "rgIsPushCustomerStar";
            this.rgIsPushCustomerStar.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgIsPushCustomerStar.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rgIsPushCustomerStar.Properties.Appearance.Options.UseBackColor = true;
            this.rgIsPushCustomerStar.Properties.Appearance.Options.UseFont = true;
            this.rgIsPushCustomerStar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgIsPushCustomerStar.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "否"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "是")});
            this.rgIsPushCustomerStar.Size = new System.Drawing.Size(205, 35);
            this.rgIsPushCustomerStar.TabIndex = 464;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(22, 612);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(150, 18);
            this.labelControl14.TabIndex = 463;
            this.labelControl14.Text = "客户之星推送权限 :";
            // 
            // FrmAddUserWorkInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 718);
            this.Controls.Add(this.rgIsPushCustomerStar);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.rgIsPushbyteDance);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.rgIsPushCustomerHead);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.rgIsPushSanDan);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.rgIsPushGeneral);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.rgIsWorkRest);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.rgIsPushUpgradeIntercept);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.rgIsPushPinDuoDuo);
            this.Controls.Add(this.lblIsPushPinDuoDuo);
            this.Controls.Add(this.rgIsPushTaoBao);
            this.Controls.Add(this.labIsPushTaoBao);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.dtWorkDate);
            this.Controls.Add(this.rgActiveFillUpFlag);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnAddWorkInfo);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtUpperLimit);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtActivePushCount);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.autoAssistUserCode);
            this.Controls.Add(this.teWorkEndTime);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.teWorkStartTime);
            this.Controls.Add(this.lbComplaintTime);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.autoAssistStationCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddUserWorkInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加工作信息";
            this.Load += new System.EventHandler(this.FrmAddUserWorkInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.autoAssistStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWorkStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWorkEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoAssistUserCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActivePushCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpperLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgActiveFillUpFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtWorkDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtWorkDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIsPushTaoBao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIsPushPinDuoDuo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIsPushUpgradeIntercept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIsWorkRest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIsPushGeneral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIsPushSanDan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIsPushCustomerHead.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIsPushbyteDance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIsPushCustomerStar.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        protected NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoAssistStationCode;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TimeEdit teWorkStartTime;
        protected DevExpress.XtraEditors.LabelControl lbComplaintTime;
        private DevExpress.XtraEditors.TimeEdit teWorkEndTime;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        protected NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoAssistUserCode;
        protected DevExpress.XtraEditors.TextEdit txtActivePushCount;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.TextEdit txtUpperLimit;
        protected DevExpress.XtraEditors.LabelControl labelControl5;
        protected DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnCancle;
        protected DevExpress.XtraEditors.SimpleButton btnAddWorkInfo;
        private DevExpress.XtraEditors.RadioGroup rgActiveFillUpFlag;
        protected DevExpress.XtraEditors.LabelControl labelControl8;
        protected DevExpress.XtraEditors.DateEdit dtWorkDate;
        private DevExpress.XtraEditors.RadioGroup rgIsPushTaoBao;
        protected DevExpress.XtraEditors.LabelControl labIsPushTaoBao;
        private DevExpress.XtraEditors.RadioGroup rgIsPushPinDuoDuo;
        protected DevExpress.XtraEditors.LabelControl lblIsPushPinDuoDuo;
        private DevExpress.XtraEditors.RadioGroup rgIsPushUpgradeIntercept;
        protected DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.RadioGroup rgIsWorkRest;
        protected DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.RadioGroup rgIsPushGeneral;
        protected DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.RadioGroup rgIsPushSanDan;
        protected DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.RadioGroup rgIsPushCustomerHead;
        protected DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.RadioGroup rgIsPushbyteDance;
        protected DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.RadioGroup rgIsPushCustomerStar;
        protected DevExpress.XtraEditors.LabelControl labelControl14;



    }
}

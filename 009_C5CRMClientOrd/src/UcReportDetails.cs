/*
 * Shows one order report as a read-only detail panel, with order fields in the upper group and the
 * report itself in the lower group. The constructor builds the editors and fills the report-type
 * radio group and the channel lookup from enums. A caller then passes an OrderReportInfo to
 * SetReportInfo, which copies each field into its editor, formats times as text and maps the
 * channel string and report type number onto those two enum-bound controls. InitializeComponent
 * sets every editor read-only, so the panel only displays data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.BaseConfig;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Common;

namespace C5.CRM.Client.Ord
{
    public class UcReportDetails : UcBaseControl
    {
        /// <summary>
        /// Stays null unless the designer adds components; Dispose checks for null before releasing
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl gcOrder;
        private DevExpress.XtraEditors.GroupControl gcReport;
        private DevExpress.XtraEditors.TextEdit txtCreateStation;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtCustomPhone;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtCustomAddress;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtCustomName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtOrderNo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtCollectionStation;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtAcceptTime;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtSingleTime;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtCreateTime;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtAcceptStation;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtSingleStation;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtSalesman;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtCollectionTime;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.MemoEdit txtReportContent;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        /// <summary>
        /// The designer gives it two blank items, and SetReportInfo only ever selects index 0 or 1.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgReportType;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txtReporter;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtReportTime;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtReportStation;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtReportState;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        /// <summary>
        /// A read-only lookup that starts with the empty string as its EditValue; SetReportInfo
        /// replaces that with an int taken from OrderChannelType.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueOrderChannel;

        public UcReportDetails()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the helper fills controls that only exist
            // once it has run.
            C5.Common.Client.EnumBindHelper.InitRadioGroup(rgReportType, typeof(ReportType));
            
            C5.Common.Client.EnumBindHelper.InitLookUpEdit(lueOrderChannel, typeof(OrderChannelType));          
        }

        /// <summary>
        /// 设置投诉详细信息
        /// </summary>
        /// <param name="orderReportInfo"></param>
        public void SetReportInfo(C5.CRM.Service.Contract.Model.OrderReportInfo orderReportInfo)
        {
            //判断订单来源是电话还是互联网
            //10，电话，20，互联网
            if (orderReportInfo.OrderChannel == "MANUAL")
            {
                // orderReportInfo must not be null, since its fields are read without a check. The
                // match is exact and case-sensitive, so a channel that is neither string leaves
                // the lookup at its previous value, which is the empty string on the first call.
                lueOrderChannel.EditValue = Convert.ToInt32(OrderChannelType.MANUAL);
            }
            if (orderReportInfo.OrderChannel == "INTERNET")
            {
                lueOrderChannel.EditValue = Convert.ToInt32(OrderChannelType.INTERNET);
            }
            txtOrderNo.Text = orderReportInfo.OrderNO;
            // ReportState is turned into a VerifyStates member, and the box shows that member's
            // description text rather than the number.
            txtReportState.Text = EnumDescription.GetFieldText(EnumHelper.GetEnumByValue<VerifyStates>(orderReportInfo.ReportState));
            txtCustomName.Text = orderReportInfo.SenderName;
            txtCustomPhone.Text = orderReportInfo.SenderMobile;
            txtCustomAddress.Text = orderReportInfo.SenderAddress;
            txtCreateStation.Text = orderReportInfo.OrderStationName;
            txtSingleStation.Text = orderReportInfo.AssignName;
            txtAcceptStation.Text = orderReportInfo.AcceptStationName;
            txtCollectionStation.Text = orderReportInfo.CanvassStationName;

            if (orderReportInfo.OrderTime != null)
            {
                // The value goes through its string form and back, parsed under the current
                // culture, and a string that does not parse throws FormatException. It is then
                // shown with zero-padded 24-hour time. A null time leaves the box unchanged; the
                // same applies to the four time blocks below.
                DateTime tmpTime = Convert.ToDateTime(orderReportInfo.OrderTime.ToString());
                txtCreateTime.Text = tmpTime.ToString("yyyy-MM-dd HH:mm:ss");
            }
            if (orderReportInfo.AssignTime != null)
            {
                DateTime tmpTime = Convert.ToDateTime(orderReportInfo.AssignTime.ToString());
                txtSingleTime.Text = tmpTime.ToString("yyyy-MM-dd HH:mm:ss");
            }
            if (orderReportInfo.AcceptTime != null)
            {
                DateTime tmpTime = Convert.ToDateTime(orderReportInfo.AcceptTime.ToString());
                txtAcceptTime.Text = tmpTime.ToString("yyyy-MM-dd HH:mm:ss");
            }
            if (orderReportInfo.CanvassTime != null)
            {
                DateTime tmpTime = Convert.ToDateTime(orderReportInfo.CanvassTime.ToString());
                txtCollectionTime.Text = tmpTime.ToString("yyyy-MM-dd HH:mm:ss");
            }
            txtSalesman.Text = orderReportInfo.AcceptCanvassEmpName;
            // The report station comes from the report's creating station, unlike txtCreateStation
            // above, which shows the order's station.
            txtReportStation.Text = orderReportInfo.CreateStationName;
            if (orderReportInfo.CreateTime != null)
            {
                DateTime tmpTime = Convert.ToDateTime(orderReportInfo.CreateTime.ToString());
                txtReportTime.Text = tmpTime.ToString("yyyy-MM-dd HH:mm:ss");
            }
            txtReporter.Text = orderReportInfo.CreateUserName;
            // Only ReportType 1 selects the first item; any other value, such as 0 or 2, selects
            // the second.
            rgReportType.SelectedIndex =   (orderReportInfo.ReportType == 1)?0:1;
            txtReportContent.Text = orderReportInfo.Content;

            rgReportType.BackColor = System.Drawing.Color.FromArgb(207, 221, 238);           
        }

        /// <summary>
        /// Releases the container when disposing, then lets the base class release the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// gcReport is added to Controls before gcOrder, so the Top-docked order group is laid out
        /// first and the Fill-docked report group takes the remaining height, 367 − 154 = 213.
        /// Labels and control names are set to empty strings here, and every editor is set
        /// read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcOrder = new DevExpress.XtraEditors.GroupControl();
            this.txtSalesman = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtCollectionTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtCollectionStation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtAcceptTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtSingleTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtCreateTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtAcceptStation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtSingleStation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtCreateStation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrderNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtReportState = new DevExpress.XtraEditors.TextEdit();
            this.gcReport = new DevExpress.XtraEditors.GroupControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.lueOrderChannel = new DevExpress.XtraEditors.LookUpEdit();
            this.txtReportContent = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.rgReportType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtReporter = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtReportTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtReportStation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrder)).BeginInit();
            this.gcOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCollectionTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCollectionStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcceptTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSingleTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcceptStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSingleStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReport)).BeginInit();
            this.gcReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueOrderChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReporter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportStation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcOrder
            // 
            this.gcOrder.AlwaysScrollActiveControlIntoView = false;
            this.gcOrder.Controls.Add(this.txtSalesman);
            this.gcOrder.Controls.Add(this.labelControl14);
            this.gcOrder.Controls.Add(this.txtCollectionTime);
            this.gcOrder.Controls.Add(this.labelControl13);
            this.gcOrder.Controls.Add(this.txtCollectionStation);
            this.gcOrder.Controls.Add(this.labelControl12);
            this.gcOrder.Controls.Add(this.txtAcceptTime);
            this.gcOrder.Controls.Add(this.labelControl11);
            this.gcOrder.Controls.Add(this.txtSingleTime);
            this.gcOrder.Controls.Add(this.labelControl10);
            this.gcOrder.Controls.Add(this.txtCreateTime);
            this.gcOrder.Controls.Add(this.labelControl9);
            this.gcOrder.Controls.Add(this.txtAcceptStation);
            this.gcOrder.Controls.Add(this.labelControl8);
            this.gcOrder.Controls.Add(this.txtSingleStation);
            this.gcOrder.Controls.Add(this.labelControl7);
            this.gcOrder.Controls.Add(this.txtCreateStation);
            this.gcOrder.Controls.Add(this.labelControl6);
            this.gcOrder.Controls.Add(this.txtCustomPhone);
            this.gcOrder.Controls.Add(this.labelControl5);
            this.gcOrder.Controls.Add(this.txtCustomAddress);
            this.gcOrder.Controls.Add(this.labelControl4);
            this.gcOrder.Controls.Add(this.txtCustomName);
            this.gcOrder.Controls.Add(this.labelControl3);
            this.gcOrder.Controls.Add(this.labelControl2);
            this.gcOrder.Controls.Add(this.txtOrderNo);
            this.gcOrder.Controls.Add(this.labelControl1);
            this.gcOrder.Controls.Add(this.txtReportState);
            this.gcOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcOrder.Location = new System.Drawing.Point(0, 0);
            this.gcOrder.Name = "";
            this.gcOrder.Size = new System.Drawing.Size(671, 154);
            this.gcOrder.TabIndex = 0;
            this.gcOrder.Text = "";
            // 
            // txtSalesman
            // 
            this.txtSalesman.Location = new System.Drawing.Point(509, 131);
            this.txtSalesman.Name = "";
            this.txtSalesman.Properties.AllowFocused = false;
            this.txtSalesman.Properties.ReadOnly = true;
            this.txtSalesman.Size = new System.Drawing.Size(150, 20);
            this.txtSalesman.TabIndex = 27;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(466, 133);
            this.labelControl14.Name = "";
            this.labelControl14.Size = new System.Drawing.Size(36, 14);
            this.labelControl14.TabIndex = 26;
            this.labelControl14.Text = "";
            // 
            // txtCollectionTime
            // 
            this.txtCollectionTime.Location = new System.Drawing.Point(296, 131);
            this.txtCollectionTime.Name = "";
            this.txtCollectionTime.Properties.AllowFocused = false;
            this.txtCollectionTime.Properties.ReadOnly = true;
            this.txtCollectionTime.Size = new System.Drawing.Size(150, 20);
            this.txtCollectionTime.TabIndex = 25;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(242, 133);
            this.labelControl13.Name = "";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 24;
            this.labelControl13.Text = "";
            // 
            // txtCollectionStation
            // 
            this.txtCollectionStation.Location = new System.Drawing.Point(61, 131);
            this.txtCollectionStation.Name = "";
            this.txtCollectionStation.Properties.AllowFocused = false;
            this.txtCollectionStation.Properties.ReadOnly = true;
            this.txtCollectionStation.Size = new System.Drawing.Size(150, 20);
            this.txtCollectionStation.TabIndex = 23;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(7, 133);
            this.labelControl12.Name = "";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 22;
            this.labelControl12.Text = "";
            // 
            // txtAcceptTime
            // 
            this.txtAcceptTime.Location = new System.Drawing.Point(508, 104);
            this.txtAcceptTime.Name = "";
            this.txtAcceptTime.Properties.AllowFocused = false;
            this.txtAcceptTime.Properties.ReadOnly = true;
            this.txtAcceptTime.Size = new System.Drawing.Size(150, 20);
            this.txtAcceptTime.TabIndex = 21;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(454, 106);
            this.labelControl11.Name = "";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "";
            // 
            // txtSingleTime
            // 
            this.txtSingleTime.Location = new System.Drawing.Point(296, 104);
            this.txtSingleTime.Name = "";
            this.txtSingleTime.Properties.AllowFocused = false;
            this.txtSingleTime.Properties.ReadOnly = true;
            this.txtSingleTime.Size = new System.Drawing.Size(150, 20);
            this.txtSingleTime.TabIndex = 19;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(218, 106);
            this.labelControl10.Name = "";
            this.labelControl10.Size = new System.Drawing.Size(72, 14);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "";
            // 
            // txtCreateTime
            // 
            this.txtCreateTime.Location = new System.Drawing.Point(61, 104);
            this.txtCreateTime.Name = "";
            this.txtCreateTime.Properties.AllowFocused = false;
            this.txtCreateTime.Properties.ReadOnly = true;
            this.txtCreateTime.Size = new System.Drawing.Size(150, 20);
            this.txtCreateTime.TabIndex = 17;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(7, 106);
            this.labelControl9.Name = "";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "";
            // 
            // txtAcceptStation
            // 
            this.txtAcceptStation.Location = new System.Drawing.Point(509, 79);
            this.txtAcceptStation.Name = "";
            this.txtAcceptStation.Properties.AllowFocused = false;
            this.txtAcceptStation.Properties.ReadOnly = true;
            this.txtAcceptStation.Size = new System.Drawing.Size(150, 20);
            this.txtAcceptStation.TabIndex = 15;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(454, 80);
            this.labelControl8.Name = "";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "";
            // 
            // txtSingleStation
            // 
            this.txtSingleStation.Location = new System.Drawing.Point(296, 79);
            this.txtSingleStation.Name = "";
            this.txtSingleStation.Properties.AllowFocused = false;
            this.txtSingleStation.Properties.ReadOnly = true;
            this.txtSingleStation.Size = new System.Drawing.Size(150, 20);
            this.txtSingleStation.TabIndex = 13;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(242, 80);
            this.labelControl7.Name = "";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "";
            // 
            // txtCreateStation
            // 
            this.txtCreateStation.Location = new System.Drawing.Point(61, 79);
            this.txtCreateStation.Name = "";
            this.txtCreateStation.Properties.AllowFocused = false;
            this.txtCreateStation.Properties.ReadOnly = true;
            this.txtCreateStation.Size = new System.Drawing.Size(150, 20);
            this.txtCreateStation.TabIndex = 11;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(7, 80);
            this.labelControl6.Name = "";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "";
            // 
            // txtCustomPhone
            // 
            this.txtCustomPhone.Location = new System.Drawing.Point(509, 53);
            this.txtCustomPhone.Name = "";
            this.txtCustomPhone.Properties.AllowFocused = false;
            this.txtCustomPhone.Properties.ReadOnly = true;
            this.txtCustomPhone.Size = new System.Drawing.Size(150, 20);
            this.txtCustomPhone.TabIndex = 9;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(454, 53);
            this.labelControl5.Name = "";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "";
            // 
            // txtCustomAddress
            // 
            this.txtCustomAddress.Location = new System.Drawing.Point(61, 53);
            this.txtCustomAddress.Name = "";
            this.txtCustomAddress.Properties.AllowFocused = false;
            this.txtCustomAddress.Properties.ReadOnly = true;
            this.txtCustomAddress.Size = new System.Drawing.Size(385, 20);
            this.txtCustomAddress.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(7, 53);
            this.labelControl4.Name = "";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "";
            // 
            // txtCustomName
            // 
            this.txtCustomName.Location = new System.Drawing.Point(509, 26);
            this.txtCustomName.Name = "";
            this.txtCustomName.Properties.AllowFocused = false;
            this.txtCustomName.Properties.ReadOnly = true;
            this.txtCustomName.Size = new System.Drawing.Size(150, 20);
            this.txtCustomName.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(454, 29);
            this.labelControl3.Name = "";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(242, 29);
            this.labelControl2.Name = "";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Location = new System.Drawing.Point(61, 26);
            this.txtOrderNo.Name = "";
            this.txtOrderNo.Properties.AllowFocused = false;
            this.txtOrderNo.Properties.ReadOnly = true;
            this.txtOrderNo.Size = new System.Drawing.Size(150, 20);
            this.txtOrderNo.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(19, 29);
            this.labelControl1.Name = "";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "";
            // 
            // txtReportState
            // 
            this.txtReportState.Location = new System.Drawing.Point(296, 26);
            this.txtReportState.Name = "";
            this.txtReportState.Properties.AllowFocused = false;
            this.txtReportState.Properties.ReadOnly = true;
            this.txtReportState.Size = new System.Drawing.Size(150, 20);
            this.txtReportState.TabIndex = 3;
            // 
            // gcReport
            // 
            this.gcReport.Controls.Add(this.labelControl20);
            this.gcReport.Controls.Add(this.lueOrderChannel);
            this.gcReport.Controls.Add(this.txtReportContent);
            this.gcReport.Controls.Add(this.labelControl19);
            this.gcReport.Controls.Add(this.rgReportType);
            this.gcReport.Controls.Add(this.labelControl18);
            this.gcReport.Controls.Add(this.txtReporter);
            this.gcReport.Controls.Add(this.labelControl17);
            this.gcReport.Controls.Add(this.txtReportTime);
            this.gcReport.Controls.Add(this.labelControl16);
            this.gcReport.Controls.Add(this.txtReportStation);
            this.gcReport.Controls.Add(this.labelControl15);
            this.gcReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcReport.Location = new System.Drawing.Point(0, 154);
            this.gcReport.Name = "";
            this.gcReport.Size = new System.Drawing.Size(671, 213);
            this.gcReport.TabIndex = 1;
            this.gcReport.Text = "";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(453, 61);
            this.labelControl20.Name = "";
            this.labelControl20.Size = new System.Drawing.Size(48, 14);
            this.labelControl20.TabIndex = 256;
            this.labelControl20.Text = "";
            // 
            // lueOrderChannel
            // 
            this.lueOrderChannel.EditValue = "";
            this.lueOrderChannel.Location = new System.Drawing.Point(508, 58);
            this.lueOrderChannel.Name = "";
            this.lueOrderChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueOrderChannel.Properties.ReadOnly = true;
            this.lueOrderChannel.Size = new System.Drawing.Size(150, 20);
            this.lueOrderChannel.TabIndex = 257;
            // 
            // txtReportContent
            // 
            this.txtReportContent.Location = new System.Drawing.Point(61, 93);
            this.txtReportContent.Name = "";
            this.txtReportContent.Properties.AllowFocused = false;
            this.txtReportContent.Properties.ReadOnly = true;
            this.txtReportContent.Size = new System.Drawing.Size(598, 78);
            this.txtReportContent.TabIndex = 35;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(7, 130);
            this.labelControl19.Name = "";
            this.labelControl19.Size = new System.Drawing.Size(48, 14);
            this.labelControl19.TabIndex = 34;
            this.labelControl19.Text = "";
            // 
            // rgReportType
            // 
            this.rgReportType.Location = new System.Drawing.Point(61, 52);
            this.rgReportType.Name = "";
            this.rgReportType.Properties.AllowFocused = false;
            this.rgReportType.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 245, 247);
            this.rgReportType.Properties.Appearance.Options.UseBackColor = true;
            this.rgReportType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "")});
            this.rgReportType.Properties.ReadOnly = true;
            this.rgReportType.Size = new System.Drawing.Size(220, 33);
            this.rgReportType.TabIndex = 33;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(7, 61);
            this.labelControl18.Name = "";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 32;
            this.labelControl18.Text = "";
            // 
            // txtReporter
            // 
            this.txtReporter.Location = new System.Drawing.Point(509, 26);
            this.txtReporter.Name = "";
            this.txtReporter.Properties.AllowFocused = false;
            this.txtReporter.Properties.ReadOnly = true;
            this.txtReporter.Size = new System.Drawing.Size(150, 20);
            this.txtReporter.TabIndex = 28;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(466, 28);
            this.labelControl17.Name = "";
            this.labelControl17.Size = new System.Drawing.Size(36, 14);
            this.labelControl17.TabIndex = 31;
            this.labelControl17.Text = "";
            // 
            // txtReportTime
            // 
            this.txtReportTime.Location = new System.Drawing.Point(296, 26);
            this.txtReportTime.Name = "";
            this.txtReportTime.Properties.AllowFocused = false;
            this.txtReportTime.Properties.ReadOnly = true;
            this.txtReportTime.Size = new System.Drawing.Size(150, 20);
            this.txtReportTime.TabIndex = 30;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(242, 28);
            this.labelControl16.Name = "";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 29;
            this.labelControl16.Text = "";
            // 
            // txtReportStation
            // 
            this.txtReportStation.Location = new System.Drawing.Point(61, 26);
            this.txtReportStation.Name = "";
            this.txtReportStation.Properties.ReadOnly = true;
            this.txtReportStation.Size = new System.Drawing.Size(150, 20);
            this.txtReportStation.TabIndex = 28;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(7, 28);
            this.labelControl15.Name = "";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "";
            // 
            // UcReportDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcReport);
            this.Controls.Add(this.gcOrder);
            this.Name = "";
            this.Size = new System.Drawing.Size(671, 367);
            ((System.ComponentModel.ISupportInitialize)(this.gcOrder)).EndInit();
            this.gcOrder.ResumeLayout(false);
            this.gcOrder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCollectionTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCollectionStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcceptTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSingleTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcceptStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSingleStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReport)).EndInit();
            this.gcReport.ResumeLayout(false);
            this.gcReport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueOrderChannel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReporter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportStation.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

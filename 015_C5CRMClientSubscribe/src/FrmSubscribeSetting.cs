/*
 * Shows a personal subscription settings form with four check boxes and keeps them in step with a
 * remote settings service. On load, InitSubscribeSetting fetches the user's settings by GET and
 * routes the items by numeric code to the three Init*SubSettings methods. Those methods tick boxes
 * and record each setting id in hstIds under the check box name. Only after that are the Click
 * handlers attached, so each click in ChkUpdateSubSettings can look up its id by name and post the
 * new flag. Both requests carry AuthManager.AuthTicket, and errors surface through CommonUI.
 */
namespace C5.CRM.Client.Subscribe
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using Newtonsoft.Json;
    using NORRAREL.Framework.Client.CoreManager;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using C5.Common.Client;
    using NORRAREL.SecurityCenter.Core;
    using NORRAREL.WDGJ.Client.CommonBusiness;
    using C5.Mdm.Client.Service;
    using System.Collections.Generic;

    [View("/Subscribe/FrmSubscribeSetting")]
    public class FrmSubscribeSetting : FrmBase
    {
        private PanelControl pcMain;
        private LayoutControl layoutControl1;
        private LayoutControlGroup lcgMain;
        private PanelControl panelControl3;
        private PanelControl panelControl2;
        private PanelControl pcWaybillNoTrance;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem1;
        private LabelControl labelControl1;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private CheckEdit chkApp;
        private CheckEdit chkPc;
        private CheckEdit chkIssue;
        private CheckEdit chkWaybillno;
        /// <summary>
        /// The base address comes from the SubsURL system setting, with a built-in default, and is
        /// read once when the form instance is created.
        /// </summary>
        public readonly string sSelectSubURl = $"{SystemData.GetStringValue("SubsURL", "http://203.0.113.10:6001")}/v1/settings/personal";
        public readonly string sUpdateSubURL = $"{SystemData.GetStringValue("SubsURL", "http://203.0.113.10:6001")}/v1/settings/personal/set";
        /// <summary>
        /// Maps a check box Name to the server id of its setting. It is filled only during
        /// InitSubscribeSetting and read on every click.
        /// </summary>
        public Hashtable hstIds = new Hashtable();
        private IContainer components = null;

        public FrmSubscribeSetting()
        {
            this.InitializeComponent();
        }

        private void FrmSubscribeSetting_Load(object sender, EventArgs e)
        {
            InitSubscribeSetting();
            // Handlers are attached after initialization, so hstIds is already filled before any
            // click can post.
            chkWaybillno.Click += ChkUpdateSubSettings;
            chkIssue.Click += ChkUpdateSubSettings;
            chkPc.Click += ChkUpdateSubSettings;
            chkApp.Click += ChkUpdateSubSettings;
        }

        /// <summary>
        /// 订阅状态改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ChkUpdateSubSettings(object sender, EventArgs e)
        {
            // A null id from hstIds, when the server sent no item for this box, is serialized as
            // JSON null.
            var chk = (CheckEdit)sender;
            if (chk != null)
            {
                //取消订阅
                var Subscribe = chk.Checked;
                // The code treats Checked as the state before the click. For example, a box that
                // is ticked when clicked sends flag false and reports an unsubscribe. The whole
                // JSON string is then lowercased, including the id value.
                var values = JsonConvert.SerializeObject(new { id = hstIds[chk.Name], flag = !chk.Checked });
                try
                { 
                    string responseValue = SubscribeHttpUtils.SendPostRequest(values.ToLower(), sUpdateSubURL, AuthManager.AuthTicket);
                    var responseContent = JsonConvert.DeserializeObject<C5.CRM.Service.Contract.Model.DataResult<String>>(responseValue);
                    // This check is case-sensitive, unlike the one in InitSubscribeSetting.
                    if (responseContent?.message == "success" )
                    {
                        CommonUI.ShowAlertSurcess(MdiParent, Subscribe ? "取消订阅成功" : "订阅成功");
                    }
                    else
                    {
                        CommonUI.ShowErrorMessageBox(responseContent?.message);
                    }
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// 初始化订阅设置
        /// </summary>
        public void InitSubscribeSetting()
        {
            try
            {
                // Any exception here, including a FormatException from int.Parse on a non-numeric
                // code, goes to HandleUIException, and the boxes stay as designed.
                var responseValue = SubscribeHttpUtils.SendGetRequest(sSelectSubURl, AuthManager.AuthTicket);
                var responseContent = JsonConvert.DeserializeObject<C5.CRM.Service.Contract.Model.DataResult<C5.CRM.Service.Contract.Model.MutiResponse<C5.CRM.Service.Contract.Model.PersonalSettings>>>(responseValue);
                if (responseContent != null && responseContent.message?.ToLower() == "success")
                {
                    //显示运单轨迹设置
                    if (responseContent.data?.items != null && responseContent.data.items.Count > 0)
                    {
                        // Code 1000 feeds the waybill box, 1100 the issue box, and 1600 and 1700
                        // the PC and APP boxes. Items with other codes are dropped.
                        InitWaybillSubSettings(responseContent.data.items.Where(p => int.Parse(p.code) == 1000).ToList());
                        InitProSubSettings(responseContent.data.items.Where(p => int.Parse(p.code) == 1100).ToList());
                        InitSysSubSettings(responseContent.data.items.Where(p => int.Parse(p.code) == 1600 || int.Parse(p.code) == 1700).ToList());
                    }

                }
                else
                {
                    CommonUI.ShowErrorMessageBox(responseContent?.message);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 走件流程
        /// </summary>
        /// <param name="list"></param>
        public void InitWaybillSubSettings(IList<C5.CRM.Service.Contract.Model.PersonalSettings> list)
        {
            if (list != null ? list.Count > 0 : false)
            {
                // Only the first item with code 1000 is used. Hashtable.Add throws if the key
                // already exists, so this must run once per form instance.
                hstIds.Add(chkWaybillno.Name, list[0].id);
                // Boxes are only ever ticked here, never cleared, so a false flag leaves the
                // designer's unchecked state.
                if (list[0].flag.ToLower() == "true")
                {
                    chkWaybillno.Checked = true;
                }
            }
        }

        /// <summary>
        /// 问题件更新
        /// </summary>
        /// <param name="list"></param>
        public void InitProSubSettings(IList<C5.CRM.Service.Contract.Model.PersonalSettings> list)
        {
            if (list != null ? list.Count > 0 : false)
            {
                hstIds.Add(chkIssue.Name, list[0].id);
                if (list[0].flag.ToLower() == "true")
                {
                    chkIssue.Checked = true;
                }
            }
        }

        /// <summary>
        /// PC/APP
        /// </summary>
        /// <param name="list"></param>
        public void InitSysSubSettings(IList<C5.CRM.Service.Contract.Model.PersonalSettings> list)
        {
            if (list != null ? list.Count > 0 : false)
            {
                // Unlike the other two init methods, this walks every item. A second item with the
                // same code would make Add throw.
                foreach (var item in list)
                {
                    switch (int.Parse(item.code))
                    {
                        case 1600:
                            hstIds.Add(chkPc.Name, item.id);
                            if (item.flag.ToLower() == "true")
                                chkPc.Checked = true;
                            break;
                        case 1700:
                            hstIds.Add(chkApp.Name, item.id);
                            if (item.flag.ToLower() == "true")
                                chkApp.Checked = true;
                            break;
                        default:
                            break;
                    }
                }

            }
        }

        /// <summary>
        /// Disposes the designer container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacks three panels in fixed-size layout items: waybill at y 0 with height 69, issue at
        /// y 69 with height 73, and system at y 142 with height 86. An empty item from y 228 fills
        /// the remaining 341. The method also wires Load to FrmSubscribeSetting_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.pcMain = new PanelControl();
            this.layoutControl1 = new LayoutControl();
            this.panelControl3 = new PanelControl();
            this.chkApp = new CheckEdit();
            this.chkPc = new CheckEdit();
            this.labelControl3 = new LabelControl();
            this.panelControl2 = new PanelControl();
            this.chkIssue = new CheckEdit();
            this.labelControl2 = new LabelControl();
            this.pcWaybillNoTrance = new PanelControl();
            this.chkWaybillno = new CheckEdit();
            this.labelControl1 = new LabelControl();
            this.lcgMain = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            ((ISupportInitialize)(this.pcMain)).BeginInit();
            this.pcMain.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((ISupportInitialize)(this.chkApp.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkPc.Properties)).BeginInit();
            ((ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)(this.chkIssue.Properties)).BeginInit();
            ((ISupportInitialize)(this.pcWaybillNoTrance)).BeginInit();
            this.pcWaybillNoTrance.SuspendLayout();
            ((ISupportInitialize)(this.chkWaybillno.Properties)).BeginInit();
            ((ISupportInitialize)(this.lcgMain)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            base.SuspendLayout();
            this.pcMain.Controls.Add(this.layoutControl1);
            this.pcMain.Dock = DockStyle.Fill;
            this.pcMain.Location = new System.Drawing.Point(0, 0);
            this.pcMain.Name = "pcMain";
            this.pcMain.Size = new System.Drawing.Size(864, 593);
            this.pcMain.TabIndex = 0;
            this.layoutControl1.Controls.Add(this.panelControl3);
            this.layoutControl1.Controls.Add(this.panelControl2);
            this.layoutControl1.Controls.Add(this.pcWaybillNoTrance);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1060, 467, 250, 350);
            this.layoutControl1.Root = this.lcgMain;
            this.layoutControl1.Size = new System.Drawing.Size(860, 589);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.panelControl3.Controls.Add(this.chkApp);
            this.panelControl3.Controls.Add(this.chkPc);
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Location = new System.Drawing.Point(12, 154);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(836, 82);
            this.panelControl3.TabIndex = 6;
            this.chkApp.Location = new System.Drawing.Point(120, 35);
            this.chkApp.Name = "chkApp";
            this.chkApp.Properties.Caption = "APP通知";
            this.chkApp.Size = new System.Drawing.Size(70, 19);
            this.chkApp.TabIndex = 11;
            this.chkPc.Location = new System.Drawing.Point(27, 35);
            this.chkPc.Name = "chkPc";
            this.chkPc.Properties.Caption = "PC通知";
            this.chkPc.Size = new System.Drawing.Size(62, 19);
            this.chkPc.TabIndex = 10;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl3.Location = new System.Drawing.Point(5, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 17);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "订阅系统选择";
            this.panelControl2.Controls.Add(this.chkIssue);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Location = new System.Drawing.Point(12, 81);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(836, 69);
            this.panelControl2.TabIndex = 5;
            this.chkIssue.Location = new System.Drawing.Point(27, 35);
            this.chkIssue.Name = "chkIssue";
            this.chkIssue.Properties.Caption = "订阅";
            this.chkIssue.Size = new System.Drawing.Size(62, 19);
            this.chkIssue.TabIndex = 12;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl2.Location = new System.Drawing.Point(5, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(98, 17);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "问题件更新订阅";
            this.pcWaybillNoTrance.Controls.Add(this.chkWaybillno);
            this.pcWaybillNoTrance.Controls.Add(this.labelControl1);
            this.pcWaybillNoTrance.Location = new System.Drawing.Point(12, 12);
            this.pcWaybillNoTrance.Name = "pcWaybillNoTrance";
            this.pcWaybillNoTrance.Size = new System.Drawing.Size(836, 65);
            this.pcWaybillNoTrance.TabIndex = 4;
            this.chkWaybillno.Location = new System.Drawing.Point(27, 30);
            this.chkWaybillno.Name = "chkWaybillno";
            this.chkWaybillno.Properties.Caption = "订阅";
            this.chkWaybillno.Size = new System.Drawing.Size(62, 19);
            this.chkWaybillno.TabIndex = 13;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl1.Location = new System.Drawing.Point(5, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(112, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "走件流程更新订阅";
            this.lcgMain.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.lcgMain.GroupBordersVisible = false;
            this.lcgMain.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem3, this.emptySpaceItem1 });
            this.lcgMain.Location = new System.Drawing.Point(0, 0);
            this.lcgMain.Name = "Root";
            this.lcgMain.Size = new System.Drawing.Size(860, 589);
            this.lcgMain.TextVisible = false;
            this.layoutControlItem1.Control = this.pcWaybillNoTrance;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(840, 69);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(840, 69);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(840, 69);
            this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = this.panelControl2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(840, 73);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(840, 73);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(840, 73);
            this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem3.Control = this.panelControl3;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(840, 86);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(840, 86);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(840, 86);
            this.layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 228);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(840, 341);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            base.ClientSize = new System.Drawing.Size(864, 593);
            base.Controls.Add(this.pcMain);
            base.Name = "FrmSubscribeSetting";
            this.Text = "订阅设置";
            base.Load += new EventHandler(this.FrmSubscribeSetting_Load);
            ((ISupportInitialize)(this.pcMain)).EndInit();
            this.pcMain.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((ISupportInitialize)(this.chkApp.Properties)).EndInit();
            ((ISupportInitialize)(this.chkPc.Properties)).EndInit();
            ((ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((ISupportInitialize)(this.chkIssue.Properties)).EndInit();
            ((ISupportInitialize)(this.pcWaybillNoTrance)).EndInit();
            this.pcWaybillNoTrance.ResumeLayout(false);
            this.pcWaybillNoTrance.PerformLayout();
            ((ISupportInitialize)(this.chkWaybillno.Properties)).EndInit();
            ((ISupportInitialize)(this.lcgMain)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            base.ResumeLayout(false);
        }
    }
}

/*
 * Collects one note and one handling choice from the user, then submits them as a separate request
 * for each SuperAreaInfo in a batch through OverRangeHelper. The caller passes the list and a flag
 * to the constructor. On Load, the first entry's VenderCode and status names decide which of three
 * radio groups get hidden. GetStatus later reads the value of the last group still visible.
 * Picking a radio item fills an empty note with that item's description. btnDeal_Click checks the
 * note and the choice, sends the requests, counts those the helper reports as handled and sets
 * DialogResult to OK once the loop completes.
 */
namespace C5.CRM.Client.IssueExpress
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using NORRAREL.Framework.Client.CoreManager;
    using NORRAREL.SecurityCenter.Core;
    using NORRAREL.WDGJ.Client.CommonBusiness;

    public class BatchDealForm : FrmBase
    {
        /// <summary>
        /// Records to process. Only the first entry decides which choice groups are shown, but
        /// every entry gets its own request.
        /// </summary>
        private List<SuperAreaInfo> SuperAreaInfos;
        /// <summary>
        /// When true, each request's note gets the logged-in user's station id and name appended.
        /// </summary>
        private bool IsConcentArea;
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private RadioGroup rgTelleraProcessing;
        private RadioGroup rgTellera;
        private RadioGroup rgPaid;
        private MemoEdit txtDealContent;
        private SimpleButton btnDeal;
        private SimpleButton btnCancel;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem lcPaid;
        private LayoutControlItem lcTellera;
        private LayoutControlItem lcTELLERAProdessing;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;

        /// <summary>
        /// With this constructor the list stays empty, so Load always disables the deal button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BatchDealForm()
        {
            this.SuperAreaInfos = new List<SuperAreaInfo>();
            this.IsConcentArea = false;
            this.components = null;
            this.InitializeComponent();
        }


        /// <summary>
        /// Stores the caller's list reference itself, which may be null; Load then shows a message
        /// and disables btnDeal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BatchDealForm(List<SuperAreaInfo> list, bool isConcentArea)
        {
            this.SuperAreaInfos = new List<SuperAreaInfo>();
            this.IsConcentArea = false;
            this.components = null;
            this.InitializeComponent();
            this.SuperAreaInfos = list;
            this.IsConcentArea = isConcentArea;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BatchDealForm_Load(object sender, EventArgs e)
        {
            // Null and empty lists are handled alike: the form stays open, but nothing can be
            // submitted.
            if ((this.SuperAreaInfos == null) || (this.SuperAreaInfos.Count <= 0))
            {
                CommonUI.ShowMessageBox("请选择至少一个面单数据！");
                this.btnDeal.Enabled = false;
            }
            else if (this.SuperAreaInfos[0].VenderCode == TransferTypeEnum.Tellera.ToString())
            {
                // For Tellera records only the rgPaid choices remain.
                this.lcTellera.Visibility = LayoutVisibility.Never;
                this.lcTELLERAProdessing.Visibility = LayoutVisibility.Never;
                this.rgPaid.Focus();
            }
            else if (this.SuperAreaInfos[0].VenderCode == TransferTypeEnum.COM.ToString())
            {
                // COM records hide groups by status pair. Any other pair or VenderCode hides
                // nothing here, leaving visibility as InitializeComponent set it, and GetStatus
                // then takes the last visible group.
                if ((this.SuperAreaInfos[0].StatusInName == "已签收") && (this.SuperAreaInfos[0].StatusName == "国际正常件"))
                {
                    this.lcPaid.Visibility = LayoutVisibility.Never;
                    this.lcTELLERAProdessing.Visibility = LayoutVisibility.Never;
                    this.rgTellera.Focus();
                }
                else if ((this.SuperAreaInfos[0].StatusInName == "派送退回") && (this.SuperAreaInfos[0].StatusName == "邮件邮资不足"))
                {
                    this.lcPaid.Visibility = LayoutVisibility.Never;
                    this.lcTellera.Visibility = LayoutVisibility.Never;
                    this.rgTelleraProcessing.Focus();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDeal_Click(object sender, EventArgs e)
        {
            // A note equal to the memo's NullText prompt counts as empty, so the prompt alone is
            // rejected.
            if (string.IsNullOrEmpty(this.txtDealContent.Text.Trim()) || (this.txtDealContent.Properties.NullText == this.txtDealContent.Text.Trim()))
            {
                CommonUI.ShowMessageBox("请填写处理内容！");
                this.txtDealContent.Focus();
            }
            else
            {
                // Null means no visible group has a selection.
                string status = this.GetStatus();
                if (string.IsNullOrEmpty(status))
                {
                    CommonUI.ShowMessageBox("请选择处理方式！");
                }
                else
                {
                    this.ShowProgress();
                    // One helper instance is reused for every request in the batch.
                    OverRangeHelper helper = new OverRangeHelper();
                    // Counts only requests the helper reports as handled; a false return is
                    // skipped without stopping the loop.
                    int dealtCount = 0;
                    if ((this.SuperAreaInfos != null) && (this.SuperAreaInfos.Count > 0))
                    {
                        try
                        {
                            // With five entries where the helper returns true for three, the loop
                            // completes and the message reports 3.
                            foreach (SuperAreaInfo superAreaInfo in this.SuperAreaInfos)
                            {
                                // Each request carries the entry's own time, status id, amount and
                                // SourceOrgCode, plus the shared note and chosen status, with an
                                // empty DealNumber.
                                OverRangeDealRequestInfo requestInfo = new OverRangeDealRequestInfo();
                                requestInfo.CreateTime = superAreaInfo.CreateTime;
                                requestInfo.StatusId = superAreaInfo.StatusId;
                                requestInfo.DestAmt = superAreaInfo.DestAmt;
                                requestInfo.DealNumber = "";
                                requestInfo.SourceContent = this.txtDealContent.Text.Trim();
                                if (this.IsConcentArea)
                                {
                                    // The suffix comes from the current user, so every entry in
                                    // the batch gets the same text.
                                    requestInfo.SourceContent = requestInfo.SourceContent + "，修改操作站点：" + AuthManager.AuthUserInfo.StationId + "-" + AuthManager.AuthUserInfo.StationName + "-集散";
                                }
                                requestInfo.Status = status;
                                requestInfo.dealOrgCode = superAreaInfo.SourceOrgCode;
                                if (helper.DealExpuzInfo(requestInfo))
                                {
                                    dealtCount++;
                                }
                            }
                            CommonUI.ShowMessageBox("本次处理成功" + dealtCount + "单！");
                            // Set even when some entries returned false; for a modally shown form
                            // this closes it and tells the caller the batch ran.
                            base.DialogResult = DialogResult.OK;
                            base.HideProgress();
                        }
                        catch (Exception ex)
                        {
                            // An exception ends the loop; the count so far and the error are shown,
                            // and DialogResult stays unset, so the form remains open.
                            base.HideProgress();
                            CommonUI.ShowMessageBox("本次处理成功" + dealtCount + "单，处理中断：" + ex.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks the Paid, Tellera and TelleraProcessing items in that order, and a later visible
        /// one overwrites an earlier value; only LayoutVisibility.Always counts. The result is the
        /// selected RadioGroupItem's value, its first constructor argument, not its description.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetStatus()
        {
            object editValue = null;
            if (this.lcPaid.Visibility == LayoutVisibility.Always)
            {
                editValue = this.rgPaid.EditValue;
            }
            if (this.lcTellera.Visibility == LayoutVisibility.Always)
            {
                editValue = this.rgTellera.EditValue;
            }
            if (this.lcTELLERAProdessing.Visibility == LayoutVisibility.Always)
            {
                editValue = this.rgTelleraProcessing.EditValue;
            }
            if (editValue != null)
            {
                return editValue.ToString();
            }
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rgPaid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fills the note only when it is empty or still equals the prompt, so typed text is
            // kept. The item's Description is copied, which for the first two rgTellera items is
            // shorter than the value sent as status.
            if (string.IsNullOrEmpty(this.txtDealContent.Text.Trim()) || (this.txtDealContent.Text.Trim() == this.txtDealContent.Properties.NullText))
            {
                this.txtDealContent.Text = this.rgPaid.Properties.Items[this.rgPaid.SelectedIndex].Description;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rgTellera_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same fill rule as rgPaid_SelectedIndexChanged.
            if (string.IsNullOrEmpty(this.txtDealContent.Text.Trim()) || (this.txtDealContent.Text.Trim() == this.txtDealContent.Properties.NullText))
            {
                this.txtDealContent.Text = this.rgTellera.Properties.Items[this.rgTellera.SelectedIndex].Description;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rgTelleraProcessing_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtDealContent.Text.Trim()) || (this.txtDealContent.Text.Trim() == this.txtDealContent.Properties.NullText))
            {
                this.txtDealContent.Text = this.rgTelleraProcessing.Properties.Items[this.rgTelleraProcessing.SelectedIndex].Description;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not from
            // finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and stacks their layout items at fixed heights: the note at y 0 with
        /// height 132, rgPaid at 132 (33), rgTellera at 165 (31) and rgTelleraProcessing at 196
        /// (34), ending at 230 where the button row starts. That row holds a 307-wide spacer,
        /// btnDeal at 307 (width 70), a 10-wide gap at 377 and btnCancel at 387, ending at 457, the
        /// width of the items above. The Load handler is attached here too.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.rgTelleraProcessing = new RadioGroup();
            this.rgTellera = new RadioGroup();
            this.rgPaid = new RadioGroup();
            this.txtDealContent = new MemoEdit();
            this.btnDeal = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.lcPaid = new LayoutControlItem();
            this.lcTellera = new LayoutControlItem();
            this.lcTELLERAProdessing = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControl1.BeginInit();
            this.layoutControl1.SuspendLayout();
            this.rgTelleraProcessing.Properties.BeginInit();
            this.rgTellera.Properties.BeginInit();
            this.rgPaid.Properties.BeginInit();
            this.txtDealContent.Properties.BeginInit();
            this.layoutControlGroup1.BeginInit();
            this.layoutControlItem1.BeginInit();
            this.lcPaid.BeginInit();
            this.lcTellera.BeginInit();
            this.lcTELLERAProdessing.BeginInit();
            this.layoutControlItem5.BeginInit();
            this.layoutControlItem6.BeginInit();
            this.emptySpaceItem1.BeginInit();
            this.emptySpaceItem2.BeginInit();
            base.SuspendLayout();
            this.layoutControl1.Controls.Add(this.rgTelleraProcessing);
            this.layoutControl1.Controls.Add(this.rgTellera);
            this.layoutControl1.Controls.Add(this.rgPaid);
            this.layoutControl1.Controls.Add(this.txtDealContent);
            this.layoutControl1.Controls.Add(this.btnDeal);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(0x215, 0x9d, 0x1b1, 350));
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(0x1dd, 0xe9);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            
            this.rgTelleraProcessing.Location = new Point(12, 0xd0);
            this.rgTelleraProcessing.Name = "rgTelleraProcessing";
            RadioGroupItem[] items = new RadioGroupItem[] { new RadioGroupItem("收寄局没收A类邮件；没收不再二次投递A类邮件", "收寄局没收A类邮件；没收不再二次投递A类邮件"), new RadioGroupItem("收寄局没收A类邮件；没收再次二次投递A类邮件", "收寄局没收A类邮件；没收再次二次投递A类邮件"), new RadioGroupItem("收寄局没收A类邮件；退回B类邮件", "收寄局没收A类邮件；退回B类邮件") };
            this.rgTelleraProcessing.Properties.Items.AddRange(items);
            this.rgTelleraProcessing.Properties.ItemsLayout = RadioGroupItemsLayout.Flow;
            this.rgTelleraProcessing.Size = new Size(0x1c5, 0x1e);
            this.rgTelleraProcessing.StyleController = this.layoutControl1;
            this.rgTelleraProcessing.TabIndex = 7;
            this.rgTelleraProcessing.SelectedIndexChanged += new EventHandler(this.rgTelleraProcessing_SelectedIndexChanged);

            this.rgTellera.Location = new Point(12, 0xb1);
            this.rgTellera.Name = "rgTellera";
            RadioGroupItem[] itemArray2 = new RadioGroupItem[] { new RadioGroupItem("收寄局没收A类邮件；没收不再二次投递A类邮件", "没收不再二次投递A类邮件"), new RadioGroupItem("收寄局没收A类邮件；没收再次二次投递A类邮件", "没收再次二次投递A类邮件"), new RadioGroupItem("收寄局没收A类邮件；投投出报欠单", "收寄局没收A类邮件；投投出报欠单") };
            this.rgTellera.Properties.Items.AddRange(itemArray2);
            this.rgTellera.Properties.ItemsLayout = RadioGroupItemsLayout.Flow;
            this.rgTellera.Size = new Size(0x1c5, 0x1b);
            this.rgTellera.StyleController = this.layoutControl1;
            this.rgTellera.TabIndex = 6;
            this.rgTellera.SelectedIndexChanged += new EventHandler(this.rgTellera_SelectedIndexChanged);

            this.rgPaid.Location = new Point(12, 0x90);
            this.rgPaid.Name = "rgPaid";
            RadioGroupItem[] itemArray3 = new RadioGroupItem[] { new RadioGroupItem("已补邮资重新发出", "已补邮资重新发出"), new RadioGroupItem("收寄局没收A类邮件；投投出报欠单", "收寄局没收A类邮件；投投出报欠单") };
            this.rgPaid.Properties.Items.AddRange(itemArray3);
            this.rgPaid.Properties.ItemsLayout = RadioGroupItemsLayout.Flow;
            this.rgPaid.Size = new Size(0x1c5, 0x1d);
            this.rgPaid.StyleController = this.layoutControl1;
            this.rgPaid.TabIndex = 5;
            this.rgPaid.SelectedIndexChanged += new EventHandler(this.rgPaid_SelectedIndexChanged);

            this.txtDealContent.Location = new Point(12, 12);
            this.txtDealContent.Name = "txtDealContent";
            this.txtDealContent.Properties.NullText = "请输入处理结果备注信息";
            this.txtDealContent.Size = new Size(0x1c5, 0x80);
            this.txtDealContent.StyleController = this.layoutControl1;
            this.txtDealContent.TabIndex = 9;
            this.btnDeal.Location = new Point(0x13f, 0xf2);
            this.btnDeal.Name = "btnDeal";
            this.btnDeal.Size = new Size(0x42, 0x17);
            this.btnDeal.StyleController = this.layoutControl1;
            this.btnDeal.TabIndex = 5;
            this.btnDeal.Text = "确认处理";
            this.btnDeal.Click += new EventHandler(this.btnDeal_Click);
            this.btnCancel.Location = new Point(0x18f, 0xf2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x42, 0x17);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.lcPaid, this.lcTellera, this.lcTELLERAProdessing, this.layoutControlItem5, this.layoutControlItem6, this.emptySpaceItem1, this.emptySpaceItem2 });
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new Size(0x1dd, 0x115);
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.txtDealContent;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.MaxSize = new Size(0x1c9, 0x84);
            this.layoutControlItem1.MinSize = new Size(0x1c9, 0x84);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(0x1c9, 0x84);
            this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            this.lcPaid.Control = this.rgPaid;
            this.lcPaid.Location = new Point(0, 0x84);
            this.lcPaid.MaxSize = new Size(0x1c9, 0x21);
            this.lcPaid.MinSize = new Size(0x1c9, 0x21);
            this.lcPaid.Name = "lcPaid";
            this.lcPaid.Size = new Size(0x1c9, 0x21);
            this.lcPaid.SizeConstraintsType = SizeConstraintsType.Custom;
            this.lcPaid.TextSize = new Size(0, 0);
            this.lcPaid.TextVisible = false;
            this.lcTellera.Control = this.rgTellera;
            this.lcTellera.Location = new Point(0, 0xa5);
            this.lcTellera.MaxSize = new Size(0x1c9, 0x1f);
            this.lcTellera.MinSize = new Size(0x1c9, 0x1f);
            this.lcTellera.Name = "lcTellera";
            this.lcTellera.Size = new Size(0x1c9, 0x1f);
            this.lcTellera.SizeConstraintsType = SizeConstraintsType.Custom;
            this.lcTellera.TextSize = new Size(0, 0);
            this.lcTellera.TextVisible = false;
            this.lcTELLERAProdessing.Control = this.rgTelleraProcessing;
            this.lcTELLERAProdessing.Location = new Point(0, 0xc4);
            this.lcTELLERAProdessing.MaxSize = new Size(0x1c9, 0x22);
            this.lcTELLERAProdessing.MinSize = new Size(0x1c9, 0x22);
            this.lcTELLERAProdessing.Name = "lcTELLERAProdessing";
            this.lcTELLERAProdessing.Size = new Size(0x1c9, 0x22);
            this.lcTELLERAProdessing.SizeConstraintsType = SizeConstraintsType.Custom;
            this.lcTELLERAProdessing.TextSize = new Size(0, 0);
            this.lcTELLERAProdessing.TextVisible = false;
            this.layoutControlItem5.Control = this.btnDeal;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem5.Location = new Point(0x133, 230);
            this.layoutControlItem5.MaxSize = new Size(70, 0x1b);
            this.layoutControlItem5.MinSize = new Size(70, 0x1b);
            this.layoutControlItem5.Name = "layoutControlItem3";
            this.layoutControlItem5.Size = new Size(70, 0x1b);
            this.layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "layoutControlItem1";
            this.layoutControlItem5.TextLocation = Locations.Left;
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem6.Control = this.btnCancel;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem6.Location = new Point(0x183, 230);
            this.layoutControlItem6.MaxSize = new Size(70, 0x1b);
            this.layoutControlItem6.MinSize = new Size(70, 0x1b);
            this.layoutControlItem6.Name = "layoutControlItem4";
            this.layoutControlItem6.Size = new Size(70, 0x1b);
            this.layoutControlItem6.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "layoutControlItem4";
            this.layoutControlItem6.TextLocation = Locations.Left;
            this.layoutControlItem6.TextSize = new Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(0x179, 230);
            this.emptySpaceItem1.MaxSize = new Size(10, 0x1b);
            this.emptySpaceItem1.MinSize = new Size(10, 0x1b);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(10, 0x1b);
            this.emptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new Point(0, 230);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(307, 0x1b);
            this.emptySpaceItem2.TextSize = new Size(0, 0);

            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1dd, 0xe9);
            base.Controls.Add(this.layoutControl1);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "BatchDealForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "批量处理";
            base.Load += new EventHandler(this.BatchDealForm_Load);
            this.layoutControl1.EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.rgTelleraProcessing.Properties.EndInit();
            this.rgTellera.Properties.EndInit();
            this.rgPaid.Properties.EndInit();
            this.txtDealContent.Properties.EndInit();
            this.layoutControlGroup1.EndInit();
            this.layoutControlItem1.EndInit();
            this.lcPaid.EndInit();
            this.lcTellera.EndInit();
            this.lcTELLERAProdessing.EndInit();
            this.layoutControlItem5.EndInit();
            this.layoutControlItem6.EndInit();
            this.emptySpaceItem1.EndInit();
            this.emptySpaceItem2.EndInit();
            base.ResumeLayout(false);
        }
    }
}

/*
 * Implements a satisfaction-evaluation panel in which the user picks a rating and types a reason,
 * then either completes or sends back a malfunction record. A host first calls InitCompleteInfo,
 * which binds the rating list and either opens the fields for input or shows an existing
 * evaluation read-only; EnabledButton separately controls the send-back button. Each button click
 * validates the inputs, raises its event with a MalfunctionProcessInfo built from the fields and
 * the logged-in user, then calls Reset. Reset disables both buttons and locks the fields until the
 * host initializes the panel again.
 */
namespace C5.CRM.Client.MalfunctionRepair
{
    using C5.CRM.Service.MalfunctionRepair.Contract;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using NORRAREL.Framework.Client.CoreManager;
    using NORRAREL.SecurityCenter.Core;

    public class UcSatisfactionEvaluation : UcBaseControl
    {
        /// <summary>
        /// Backing delegates for the two events; each stays null until a handler subscribes, which
        /// is why the click handlers test for null before invoking.
        /// </summary>
        private Action<object, EventArgs, MalfunctionProcessInfo> onComplete;
        private Action<object, EventArgs, MalfunctionProcessInfo> onCancelApplyEnd;
        private IContainer components = null;
        private LayoutControl layoutControl1;
        private SimpleButton btnCancelApplyEnd;
        private MemoEdit txtReason;
        private SimpleButton btnCompelte;
        private LookUpEdit luSatisfaction;
        private LabelControl labelControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem3;

        /// <summary>
        /// Custom add/remove accessors update the delegate without a lock: combine or remove
        /// against a snapshot, then CompareExchange stores the result only if the field still holds
        /// that snapshot, retrying when another thread changed it in between.
        /// </summary>
        public event Action<object, EventArgs, MalfunctionProcessInfo> Complete
        {
            add
            {
                Action<object, EventArgs, MalfunctionProcessInfo> action;
                Action<object, EventArgs, MalfunctionProcessInfo> complete = this.onComplete;
                do
                {
                    action = complete;
                    Action<object, EventArgs, MalfunctionProcessInfo> action3 = (Action<object, EventArgs, MalfunctionProcessInfo>) Delegate.Combine(action, value);
                    complete = Interlocked.CompareExchange<Action<object, EventArgs, MalfunctionProcessInfo>>(ref this.onComplete, action3, action);
                }
                while (complete != action);
            }
            remove
            {
                Action<object, EventArgs, MalfunctionProcessInfo> action;
                Action<object, EventArgs, MalfunctionProcessInfo> complete = this.onComplete;
                do
                {
                    action = complete;
                    Action<object, EventArgs, MalfunctionProcessInfo> action3 = (Action<object, EventArgs, MalfunctionProcessInfo>) Delegate.Remove(action, value);
                    complete = Interlocked.CompareExchange<Action<object, EventArgs, MalfunctionProcessInfo>>(ref this.onComplete, action3, action);
                }
                while (complete != action);
            }
        }

        public event Action<object, EventArgs, MalfunctionProcessInfo> CancelApplyEnd
        {
            add
            {
                Action<object, EventArgs, MalfunctionProcessInfo> action;
                Action<object, EventArgs, MalfunctionProcessInfo> cancelApplyEnd = this.onCancelApplyEnd;
                do
                {
                    action = cancelApplyEnd;
                    Action<object, EventArgs, MalfunctionProcessInfo> action3 = (Action<object, EventArgs, MalfunctionProcessInfo>) Delegate.Combine(action, value);
                    cancelApplyEnd = Interlocked.CompareExchange<Action<object, EventArgs, MalfunctionProcessInfo>>(ref this.onCancelApplyEnd, action3, action);
                }
                while (cancelApplyEnd != action);
            }
            remove
            {
                Action<object, EventArgs, MalfunctionProcessInfo> action;
                Action<object, EventArgs, MalfunctionProcessInfo> cancelApplyEnd = this.onCancelApplyEnd;
                do
                {
                    action = cancelApplyEnd;
                    Action<object, EventArgs, MalfunctionProcessInfo> action3 = (Action<object, EventArgs, MalfunctionProcessInfo>) Delegate.Remove(action, value);
                    cancelApplyEnd = Interlocked.CompareExchange<Action<object, EventArgs, MalfunctionProcessInfo>>(ref this.onCancelApplyEnd, action3, action);
                }
                while (cancelApplyEnd != action);
            }
        }

        public UcSatisfactionEvaluation()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// ValidateData runs before the subscriber check, so validation messages still appear even
        /// with no handler attached; Reset runs only after a handler has been invoked.
        /// </summary>
        private void btnCancelApplyEnd_Click(object sender, EventArgs e)
        {
            if (this.ValidateData() && (this.onCancelApplyEnd != null))
            {
                this.onCancelApplyEnd(sender, e, this.GetMalfunctionProcessInfo());
                this.Reset();
            }
        }

        /// <summary>
        /// Same flow as the send-back button: if validation fails or no handler is attached, the
        /// fields and buttons keep their current state.
        /// </summary>
        private void btnCompelte_Click(object sender, EventArgs e)
        {
            if (this.ValidateData() && (this.onComplete != null))
            {
                this.onComplete(sender, e, this.GetMalfunctionProcessInfo());
                this.Reset();
            }
        }

        /// <summary>
        /// Affects only the send-back button; the complete button is enabled through
        /// InitCompleteInfo.
        /// </summary>
        public void EnabledButton(bool state)
        {
            this.btnCancelApplyEnd.Enabled = state;
        }

        /// <summary>
        /// Each call creates a new Guid for Id, so two calls for one evaluation give two different
        /// records. EditValue must hold a boxed int: unboxing null or another type throws before
        /// the object is built.
        /// </summary>
        public MalfunctionProcessInfo GetMalfunctionProcessInfo()
        {
            return new MalfunctionProcessInfo { Id = Guid.NewGuid().ToString(), ProcessOrgCode = AuthManager.AuthUserInfo.StationId, ProcessOrgName = AuthManager.AuthUserInfo.StationName, ProcessUserCode = AuthManager.AuthUserInfo.LoginName, ProcessUserName = AuthManager.AuthUserInfo.UserName, ProcessTime = new DateTime?(CoreTime.SystemTime), ReplyContent = this.txtReason.Text, Satisfaction = new decimal?((int) this.luSatisfaction.EditValue) };
        }

        /// <summary>
        /// The lookup is re-bound on every call before any value is set, so EditValue assignments
        /// below refer to the freshly bound enum items. The send-back button is left untouched
        /// here.
        /// </summary>
        public void InitCompleteInfo(bool state, MalfunctionApplyInfo obj)
        {
            C5.Common.Client.EnumBindHelper.InitLookUpEdit(this.luSatisfaction, typeof(C5.CRM.Service.MalfunctionRepair.Contract.Satisfaction), false);
            this.btnCompelte.Enabled = state;
            // True opens the panel for a new evaluation: first item selected, reason cleared, both
            // editors writable.
            if (state)
            {
                this.luSatisfaction.ItemIndex = 0;
                this.txtReason.Text = "";
                this.luSatisfaction.Properties.ReadOnly = false;
                this.txtReason.Properties.ReadOnly = false;
            }
            else
            {
                // False shows an existing evaluation read-only; a null obj or a missing
                // Satisfaction falls back to value 0.
                if (obj != null)
                {
                    if (obj.Satisfaction.HasValue)
                    {
                        this.luSatisfaction.EditValue = (int) obj.Satisfaction.Value;
                    }
                    else
                    {
                        this.luSatisfaction.EditValue = 0;
                    }
                    this.txtReason.Text = obj.EvaluationContent;
                }
                else
                {
                    this.luSatisfaction.EditValue = 0;
                    this.txtReason.Text = "";
                }
                this.luSatisfaction.Properties.ReadOnly = true;
                this.txtReason.Properties.ReadOnly = true;
            }
        }

        /// <summary>
        /// Builds the layout with both buttons disabled and both editors read-only, so nothing can
        /// be submitted until InitCompleteInfo or EnabledButton enables a button.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.btnCancelApplyEnd = new SimpleButton();
            this.txtReason = new MemoEdit();
            this.btnCompelte = new SimpleButton();
            this.luSatisfaction = new LookUpEdit();
            this.labelControl1 = new LabelControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            ((ISupportInitialize) this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize) this.txtReason.Properties).BeginInit();
            ((ISupportInitialize) this.luSatisfaction.Properties).BeginInit();
            ((ISupportInitialize) this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize) this.layoutControlItem1).BeginInit();
            ((ISupportInitialize) this.layoutControlItem2).BeginInit();
            ((ISupportInitialize) this.layoutControlItem3).BeginInit();
            ((ISupportInitialize) this.layoutControlItem4).BeginInit();
            ((ISupportInitialize) this.layoutControlItem5).BeginInit();
            ((ISupportInitialize) this.emptySpaceItem1).BeginInit();
            ((ISupportInitialize) this.emptySpaceItem3).BeginInit();
            base.SuspendLayout();
            this.layoutControl1.Controls.Add(this.btnCancelApplyEnd);
            this.layoutControl1.Controls.Add(this.txtReason);
            this.layoutControl1.Controls.Add(this.btnCompelte);
            this.layoutControl1.Controls.Add(this.luSatisfaction);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(0x2d4, 0x1b5, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(0x11d, 0xbc);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.btnCancelApplyEnd.Enabled = false;
            this.btnCancelApplyEnd.Location = new Point(0x91, 0xa4);
            this.btnCancelApplyEnd.MaximumSize = new Size(0x55, 0x16);
            this.btnCancelApplyEnd.MinimumSize = new Size(70, 0x16);
            this.btnCancelApplyEnd.Name = "btnCancelApplyEnd";
            this.btnCancelApplyEnd.Size = new Size(0x55, 0x16);
            this.btnCancelApplyEnd.StyleController = this.layoutControl1;
            this.btnCancelApplyEnd.TabIndex = 0x19;
            this.btnCancelApplyEnd.Text = "退回";
            this.btnCancelApplyEnd.Click += new EventHandler(this.btnCancelApplyEnd_Click);
            this.txtReason.Location = new Point(0x37, 0x2f);
            this.txtReason.Name = "txtReason";
            this.txtReason.Properties.ReadOnly = true;
            this.txtReason.Size = new Size(0xe4, 0x71);
            this.txtReason.StyleController = this.layoutControl1;
            this.txtReason.TabIndex = 0x17;
            this.btnCompelte.Enabled = false;
            this.btnCompelte.Location = new Point(0x38, 0xa4);
            this.btnCompelte.MaximumSize = new Size(0x55, 0x16);
            this.btnCompelte.MinimumSize = new Size(70, 0x16);
            this.btnCompelte.Name = "btnCompelte";
            this.btnCompelte.Size = new Size(0x55, 0x16);
            this.btnCompelte.StyleController = this.layoutControl1;
            this.btnCompelte.TabIndex = 0x18;
            this.btnCompelte.Text = "完成";
            this.btnCompelte.Click += new EventHandler(this.btnCompelte_Click);
            this.luSatisfaction.Location = new Point(0x37, 0x17);
            this.luSatisfaction.Name = "luSatisfaction";
            this.luSatisfaction.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.luSatisfaction.Properties.ReadOnly = true;
            this.luSatisfaction.Size = new Size(0xe4, 20);
            this.luSatisfaction.StyleController = this.layoutControl1;
            this.luSatisfaction.TabIndex = 0x15;
            this.labelControl1.Appearance.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.labelControl1.Location = new Point(2, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0xad, 0x11);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 0x13;
            this.labelControl1.Text = "服务满意度评价";
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem3, this.layoutControlItem4, this.layoutControlItem5, this.emptySpaceItem1, this.emptySpaceItem3 });
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(0x11d, 0xbc);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.labelControl1;
            this.layoutControlItem1.CustomizationFormText = "【塑造反思】";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "【塑造反思】";
            this.layoutControlItem1.Size = new Size(0x11d, 0x15);
            this.layoutControlItem1.Text = "【塑造反思】";
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = this.luSatisfaction;
            this.layoutControlItem2.CustomizationFormText = "满意度:";
            this.layoutControlItem2.Location = new Point(0, 0x15);
            this.layoutControlItem2.Name = "altTxt_WhatYouDid";
            this.layoutControlItem2.Size = new Size(0x11d, 0x18);
            this.layoutControlItem2.Text = "满意度:";
            this.layoutControlItem2.TextAlignMode = TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new Size(0x30, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            this.layoutControlItem3.Control = this.txtReason;
            this.layoutControlItem3.CustomizationFormText = "评价理由:";
            this.layoutControlItem3.Location = new Point(0, 0x2d);
            this.layoutControlItem3.Name = "alitem2";
            this.layoutControlItem3.Size = new Size(0x11d, 0x75);
            this.layoutControlItem3.Text = "评价理由:";
            this.layoutControlItem3.TextAlignMode = TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new Size(0x30, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            this.layoutControlItem4.Control = this.btnCompelte;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem4.Location = new Point(0x36, 0xa2);
            this.layoutControlItem4.Name = "layoutControlItem1";
            this.layoutControlItem4.Size = new Size(0x59, 0x1a);
            this.layoutControlItem4.Text = "layoutControlItem1";
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem5.Control = this.btnCancelApplyEnd;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem5.Location = new Point(0x8f, 0xa2);
            this.layoutControlItem5.Name = "layoutControlItem3";
            this.layoutControlItem5.Size = new Size(0x59, 0x1a);
            this.layoutControlItem5.Text = "layoutControlItem3";
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(0, 0xa2);
            this.emptySpaceItem1.MaxSize = new Size(0x36, 0x1a);
            this.emptySpaceItem1.MinSize = new Size(0x36, 0x1a);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(0x36, 0x1a);
            this.emptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new Point(232, 0xa2);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new Size(0x35, 0x1a);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new Size(0, 0);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.layoutControl1);
            base.Name = "UçShiguzhipingfen";
            base.Size = new Size(0x11d, 0xbc);
            ((ISupportInitialize) this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize) this.txtReason.Properties).EndInit();
            ((ISupportInitialize) this.luSatisfaction.Properties).EndInit();
            ((ISupportInitialize) this.layoutControlGroup1).EndInit();
            ((ISupportInitialize) this.layoutControlItem1).EndInit();
            ((ISupportInitialize) this.layoutControlItem2).EndInit();
            ((ISupportInitialize) this.layoutControlItem3).EndInit();
            ((ISupportInitialize) this.layoutControlItem4).EndInit();
            ((ISupportInitialize) this.layoutControlItem5).EndInit();
            ((ISupportInitialize) this.emptySpaceItem1).EndInit();
            ((ISupportInitialize) this.emptySpaceItem3).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Returns the panel to its locked state after a submit; ItemIndex 0 keeps EditValue an int
        /// so a later ValidateData cast does not fail.
        /// </summary>
        public void Reset()
        {
            this.btnCompelte.Enabled = false;
            this.btnCancelApplyEnd.Enabled = false;
            this.luSatisfaction.ItemIndex = 0;
            this.txtReason.Text = "";
            this.luSatisfaction.Properties.ReadOnly = true;
            this.txtReason.Properties.ReadOnly = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns false and shows a message in two cases. First, when the selected value is 3 or 4
        /// and the reason is empty. Second, when the reason is longer than 200 characters: 200
        /// passes, 201 fails, whatever the rating. Any other value may have an empty reason.
        /// </summary>
        private bool ValidateData()
        {
            if ((((int) this.luSatisfaction.EditValue) == 3) || (((int) this.luSatisfaction.EditValue) == 4))
            {
                if (string.IsNullOrEmpty(this.txtReason.Text))
                {
                    CommonUI.ShowMessageBox("满意度选择“比较不满意”或“很不满意”时，评价理由为必填信息。", "服务满意度评价");
                    return false;
                }
            }
            // Reaching here means any required reason is present, so only the length limit remains
            // to check.
            if (this.txtReason.Text.Length <= 200)
            {
                return true;
            }
            if (string.IsNullOrEmpty(this.txtReason.Text))
            {
                return true;
            }
            CommonUI.ShowMessageBox("满意度选择“比较不满意”或“很不满意”时，评价理由为必填信息，且不能超过200字.", "服务满意度评价");
            return false;
        }
    }
}

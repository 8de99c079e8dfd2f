/*
 * Lets the user split a fee formula into up to seven consecutive weight ranges, and loads the
 * visible destination groups for StartGroup. Range k runs from the odd-numbered box
 * txtWeight(2k-1) to the even-numbered box txtWeight(2k). Each end box's TextChanged handler sets
 * the next range's start to that end plus 0.0001, along with both tab captions and the next
 * Formula object's startWeight. The add and remove click handlers read the range number from the
 * last character of the button name, set WeightSection to the resulting range count, and attach or
 * detach the end box's TextChanged and Leave handlers. Leave runs TxtWeightCheck, which only
 * warns, while TextChanged decides whether the next add button is enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Midero.Entity;
using Midero.BLL;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Midero.Cache;
using DevExpress.XtraGrid;
using System.Data;
using Midero.Client.Common;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;


namespace Midero.Client.BasicData {
    public partial class FrmSpecialnewfeeformula : FrmBase {
         /// <summary>
         /// Copies one LhFeeFormula into editors passed in by the caller, so the same routine can
         /// fill any set of controls. calculateType goes to the lookup's EditValue, and every
         /// numeric field, including start, end and fee of the three overweight bands, is written
         /// with its default ToString(). Nothing is parsed or validated, and the formula is not
         /// changed.
         /// </summary>
         private void SetValueText(LhFeeFormula formula, LookUpEdit lookUpPrice,
            TextEdit txtOptFeeOther, TextEdit txtWightFeeOther, TextEdit txtAidFeeOther, TextEdit txtExtraFEEOther, TextEdit txtOverWStart01, TextEdit txtOverWEnd01, TextEdit txtOverWFee01, TextEdit txtOverWStart02, TextEdit txtOverWEnd02, TextEdit txtOverWFee02, TextEdit txtOverWStart03, TextEdit txtOverWEnd03, TextEdit txtOverWFee03) {
            lookUpPrice.EditValue = formula.calculateType;
            txtOptFeeOther.Text = formula.optFee.ToString();
            txtWightFeeOther.Text = formula.optWeightFee.ToString();
            txtAidFeeOther.Text = formula.aidDeliveryFee.ToString();
            txtExtraFEEOther.Text = formula.extraFee.ToString();
            txtOverWStart01.Text = formula.overweightStart.ToString();
            txtOverWEnd01.Text = formula.overweightEnd.ToString();
            txtOverWFee01.Text = formula.overweightFee.ToString();
            txtOverWStart02.Text = formula.overweightStartTwo.ToString();
            txtOverWEnd02.Text = formula.overweightEndTwo.ToString();
            txtOverWFee02.Text = formula.overweightFeeTwo.ToString();
            txtOverWStart03.Text = formula.overweightStartThree.ToString();
            txtOverWEnd03.Text = formula.overweightEndThree.ToString();
            txtOverWFee03.Text = formula.overweightFeeThree.ToString();
        }

        #region 页面加载 业务方法
        /// <summary>
        /// 初始化加载方法
        /// </summary>
        private void Initial() {
            // Any exception in these steps is swallowed, so a failed load leaves the form with
            // whatever the earlier steps had already set.
            try {
                // Clear empties the old list object before the reference is replaced, so any other
                // holder of that same list sees it empty.
                EndGroups.Clear();
                EndGroups = EndGroupBll.GetEndGroupsByStartGroupNotHeavy(StartGroup, null);
                // Only visible groups are bound, ordered by id. When none is visible the binding
                // source gets null rather than an empty sequence.
                bdsTSEndGroup.DataSource = EndGroups.Count(f => f.IsVisiable) == 0 ? null : EndGroups.Where(f => f.IsVisiable).OrderBy(l => l.id);
                txtEndGroup.Text = "已选择目的组0条";
                txtStartGroup.Text = StartGroup.groupName;
            } catch { }
        }

        /// <summary>
        /// 增加称段
        /// </summary>
        private void btnAddGroup_Click(object sender, EventArgs e) {
            var btnAdd = sender as SimpleButton;
            if (btnAdd == null)
                return;
            // The range number is the last character of the clicked button's name. btnAddGroup1
            // gives s = "1", so SetDataBindings(2) runs and WeightSection becomes 2. A name that
            // does not end in a digit makes Int32.Parse throw.
            string s = btnAdd.Name.ToCharArray()[btnAdd.Name.Length - 1].ToString();
            this.SetDataBindings(Int32.Parse(s) + 1);
            this.WeightSection = Int32.Parse(s) + 1;
            // Each case opens range s+1 the same way: it shows its gc control and tab page,
            // disables the clicked add button (and, from case "2" on, the previous remove button),
            // makes range s's end box editable, resets it to 0 and resets the next end box to
            // 9999.
            switch (s) {
                case "1":
                    this.layoutControl.Controls.Add(this.gc2);
                    this.btnAddGroup1.Enabled = false;
                    this.btnAddGroup2.Enabled = false;
                    this.txtWeight2.ReadOnly = false;
                    this.txtWeight2.Focus();
                    // Detaching before attaching keeps exactly one subscription even after a range
                    // has been added, removed and added again. Detaching a handler that is not
                    // attached does nothing.
                    this.txtWeight2.TextChanged -= new EventHandler(this.TxtWeight2_TextChanged);
                    this.txtWeight2.TextChanged += new EventHandler(this.TxtWeight2_TextChanged);
                    this.txtWeight2.Leave -= new EventHandler(this.TxtWeight2_Leave);
                    this.txtWeight2.Leave += new EventHandler(this.TxtWeight2_Leave);
                    this.tabControl.TabPages.Add(this.xtraTabPage2);
                    // This caption is overwritten by the TextChanged handler when the next line
                    // changes txtWeight2's text.
                    this.xtraTabPage1.Text = "0-";
                    // TextChanged is already attached, so this assignment runs
                    // TxtWeight2_TextChanged when the text changes. With 0 it sets txtWeight3 and
                    // FormulaSecond.startWeight to 0.0001 and the second tab to "0.0001-9999". It
                    // also leaves btnAddGroup2 disabled when txtWeight1 holds 0, because 0 is not
                    // above the start.
                    this.txtWeight2.Text = "0";
                    // The new last range ends at 9999, the same value btnRemove_Click writes back
                    // when a range is removed.
                    this.txtWeight4.Text = "9999";
                    this.txtWeight2.ReadOnly = false;
                    this.txtWeight2.Enabled = true;
                    this.txtWeight2.SelectionStart = this.txtWeight2.Text.Length;
                    // The new range's formula object gets the 9999 end weight here only in Modify
                    // mode.
                    if (this.ActionStr == "Modify")
                        this.FormulaSecond.endWeight = 9999;
                    return;
                case "2":
                    this.layoutControl.Controls.Add(this.gc3);
                    this.btnAddGroup2.Enabled = false;
                    this.btnRemove2.Enabled = false;
                    this.txtWeight4.ReadOnly = false;
                    this.txtWeight4.Enabled = true;
                    this.txtWeight4.Focus();
                    this.txtWeight4.TextChanged -= new EventHandler(this.TxtWeight4_TextChanged);
                    this.txtWeight4.TextChanged += new EventHandler(this.TxtWeight4_TextChanged);
                    this.txtWeight4.Leave -= new EventHandler(this.TxtWeight4_Leave);
                    this.txtWeight4.Leave += new EventHandler(this.TxtWeight4_Leave);
                    this.tabControl.TabPages.Add(this.xtraTabPage3);
                    this.txtWeight4.Text = "0";
                    this.txtWeight6.Text = "9999";
                    this.txtWeight6.Enabled = true;
                    this.txtWeight4.SelectionStart = this.txtWeight4.Text.Length;
                    if (this.ActionStr == "Modify")
                        this.FormulaThird.endWeight = 9999;
                    return;
                case "3":
                    this.layoutControl.Controls.Add(this.gc4);
                    this.btnAddGroup3.Enabled = false;
                    this.btnRemove3.Enabled = false;
                    this.txtWeight6.ReadOnly = false;
                    this.txtWeight6.Enabled = true;
                    this.txtWeight6.Focus();
                    this.txtWeight6.TextChanged -= new EventHandler(this.TxtWeight6_TextChanged);
                    this.txtWeight6.TextChanged += new EventHandler(this.TxtWeight6_TextChanged);
                    this.txtWeight6.Leave -= new EventHandler(this.TxtWeight6_Leave);
                    this.txtWeight6.Leave += new EventHandler(this.TxtWeight6_Leave);
                    this.tabControl.TabPages.Add(this.xtraTabPage4);
                    this.txtWeight6.Text = "0";
                    this.txtWeight8.Text = "9999";
                    this.txtWeight8.Enabled = true;
                    this.txtWeight6.SelectionStart = this.txtWeight6.Text.Length;
                    if (this.ActionStr == "Modify")
                        this.FormulaFourth.endWeight = 9999;
                    return;
                case "4":
                    this.layoutControl.Controls.Add(this.gc5);
                    this.btnAddGroup4.Enabled = false;
                    this.btnRemove4.Enabled = false;
                    this.txtWeight8.ReadOnly = false;
                    this.txtWeight8.Enabled = true;
                    this.txtWeight8.Focus();
                    this.txtWeight8.TextChanged -= new EventHandler(this.TxtWeight8_TextChanged);
                    this.txtWeight8.TextChanged += new EventHandler(this.TxtWeight8_TextChanged);
                    this.txtWeight8.Leave -= new EventHandler(this.TxtWeight8_Leave);
                    this.txtWeight8.Leave += new EventHandler(this.TxtWeight8_Leave);
                    this.tabControl.TabPages.Add(this.xtraTabPage5);
                    this.txtWeight8.Text = "0";
                    this.txtWeight10.Text = "9999";
                    this.txtWeight10.Enabled = true;
                    // Scrolling is turned on when the fifth range appears. Case "5" of
                    // btnRemove_Click turns it off again.
                    this.layoutControl.AutoScroll = true;
                    this.txtWeight8.SelectionStart = this.txtWeight8.Text.Length;
                    if (this.ActionStr == "Modify")
                        this.FormulaFifth.endWeight = 9999;
                    return;
                case "5":
                    this.layoutControl.Controls.Add(this.gc6);
                    this.btnAddGroup5.Enabled = false;
                    this.btnRemove5.Enabled = false;
                    this.txtWeight10.ReadOnly = false;
                    this.txtWeight10.Enabled = true;
                    this.txtWeight10.Focus();
                    this.txtWeight10.TextChanged -= new EventHandler(this.TxtWeight10_TextChanged);
                    this.txtWeight10.TextChanged += new EventHandler(this.TxtWeight10_TextChanged);
                    this.txtWeight10.Leave -= new EventHandler(this.TxtWeight10_Leave);
                    this.txtWeight10.Leave += new EventHandler(this.TxtWeight10_Leave);
                    this.tabControl.TabPages.Add(this.xtraTabPage6);
                    this.txtWeight10.Text = "0";
                    this.txtWeight12.Text = "9999";
                    this.txtWeight12.Enabled = true;
                    this.txtWeight10.SelectionStart = this.txtWeight10.Text.Length;
                    if (this.ActionStr == "Modify")
                        this.FormulaSixth.endWeight = 9999;
                    return;
                case "6":
                    this.layoutControl.Controls.Add(this.gc7);
                    this.btnAddGroup6.Enabled = false;
                    this.btnRemove6.Enabled = false;
                    this.txtWeight12.ReadOnly = false;
                    this.txtWeight12.Enabled = true;
                    this.txtWeight12.Focus();
                    this.txtWeight12.TextChanged -= new EventHandler(this.TxtWeight12_TextChanged);
                    this.txtWeight12.TextChanged += new EventHandler(this.TxtWeight12_TextChanged);
                    this.txtWeight12.Leave -= new EventHandler(this.TxtWeight12_Leave);
                    this.txtWeight12.Leave += new EventHandler(this.TxtWeight12_Leave);
                    this.tabControl.TabPages.Add(this.xtraTabPage7);
                    this.txtWeight12.Text = "0";
                    this.txtWeight14.Text = "9999";
                    this.txtWeight14.Enabled = true;
                    this.txtWeight12.SelectionStart = this.txtWeight12.Text.Length;
                    if (this.ActionStr == "Modify")
                        this.FormulaSeventh.endWeight = 9999;
                    return;
                // Any other final character leaves the layout alone, but SetDataBindings and
                // WeightSection have already been updated above.
                default:
                    return;
            }
        }
        /// <summary>
        /// Each Leave handler checks range k's end box against range k's start box and range k+1's
        /// end box. Leaving txtWeight4, for example, checks it against txtWeight3 and txtWeight6
        /// and reports range 2.
        /// </summary>
        private void TxtWeight2_Leave(object sender, EventArgs e) {
            this.TxtWeightCheck(sender, this.txtWeight1, this.txtWeight4, 1);
        }
        private void TxtWeight4_Leave(object sender, EventArgs e) {
            this.TxtWeightCheck(sender, this.txtWeight3, this.txtWeight6, 2);
        }
        private void TxtWeight6_Leave(object sender, EventArgs e) {
            this.TxtWeightCheck(sender, this.txtWeight5, this.txtWeight8, 3);
        }
        private void TxtWeight8_Leave(object sender, EventArgs e) {
            this.TxtWeightCheck(sender, this.txtWeight7, this.txtWeight10, 4);
        }
        private void TxtWeight10_Leave(object sender, EventArgs e) {
            this.TxtWeightCheck(sender, this.txtWeight9, this.txtWeight12, 5);
        }
        private void TxtWeight12_Leave(object sender, EventArgs e) {
            this.TxtWeightCheck(sender, this.txtWeight11, this.txtWeight14, 6);
        }
        /// <summary>
        /// Validates one end weight when its box loses focus. The value must be strictly above the
        /// range's start and at least 0.0001 below the next end. With start 0 and next end 9999, 50
        /// passes, while 0 and 9998.9999 fail. On failure it only shows a notice naming the range;
        /// the value stays and focus is not moved back.
        /// </summary>
        private void TxtWeightCheck(object sender, TextEdit textEditPre, TextEdit textEditNext, int count) {
            var txtOrdy = sender as TextEdit;
            if (txtOrdy == null)
                return;
            if (string.IsNullOrEmpty(txtOrdy.Text.Trim())) {
                // Writing 0 here also fires the box's TextChanged handler, which recomputes the
                // next range's start from it.
                txtOrdy.Text = "0";
            }
            decimal txtWeigthOrdy;
            // Text that does not parse, in this box or either neighbour, is treated as 0.
            if (!decimal.TryParse(txtOrdy.Text.Trim(), out txtWeigthOrdy)) {
                txtWeigthOrdy = default(decimal);
            }
            decimal txtWeigthPre;
            if (!decimal.TryParse(textEditPre.Text.Trim(), out txtWeigthPre)) {
                txtWeigthPre = default(decimal);
            }
            decimal txtWeigthNext;
            if (!decimal.TryParse(textEditNext.Text.Trim(), out txtWeigthNext)) {
                txtWeigthNext = default(decimal);
            }
            if (txtWeigthOrdy <= txtWeigthPre ||
                txtWeigthOrdy + decimal.Parse((0.0001.ToString())) >= txtWeigthNext) {
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox(string.Format("第{0}重量区间结束重量段输入的值不正确", count));
                return;
            }
        }
        /// <summary>
        /// 减少重量区间
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e) {
            // Works like btnAddGroup_Click in reverse. The last character names the range being
            // removed, so btnRemove3 leaves two ranges and WeightSection becomes 2. Errors are
            // cleared and WeightSection is set even when no case below matches.
            var btnAdd = sender as SimpleButton;
            if (btnAdd == null)
                return;
            string s = btnAdd.Name.ToCharArray()[btnAdd.Name.Length - 1].ToString();
            this.error.ClearErrors();
            this.WeightSection = Int32.Parse(s) - 1;
            switch (s) {
                case "2":
                    // Leave is detached first, so the range check cannot raise a notice while this
                    // end box is reset.
                    this.txtWeight2.Leave -= new EventHandler(this.TxtWeight2_Leave);
                    this.layoutControl.Controls.Remove(this.gc2);
                    this.btnAddGroup1.Enabled = true;
                    this.tabControl.TabPages.Remove(this.xtraTabPage2);
                    this.txtWeight2.ReadOnly = true;
                    // TextChanged is still attached here, so setting 9999 runs
                    // TxtWeight2_TextChanged once more. Range 1's caption becomes txtWeight1 +
                    // "-9999", for example "0-9999", and FormulaSecond.startWeight becomes
                    // 9999.0001. The handler is detached right after.
                    this.txtWeight2.Text = "9999";
                    this.txtWeight2.TextChanged -= new EventHandler(this.TxtWeight2_TextChanged);
                    // The binding for the removed range is dropped only after that last handler
                    // run has written to FormulaSecond.
                    RemoveBinding(Int32.Parse(s));
                    break;
                case "3":
                    this.txtWeight4.Leave -= new EventHandler(this.TxtWeight4_Leave);
                    this.layoutControl.Controls.Remove(this.gc3);
                    this.btnAddGroup2.Enabled = true;
                    // From range 3 on, the previous range's remove button is re-enabled too,
                    // undoing what the matching add case disabled.
                    this.btnRemove2.Enabled = true;
                    this.tabControl.TabPages.Remove(this.xtraTabPage3);
                    this.txtWeight4.ReadOnly = true;
                    this.txtWeight4.Text = "9999";
                    this.txtWeight4.TextChanged -= new EventHandler(this.TxtWeight4_TextChanged);
                    RemoveBinding(Int32.Parse(s));
                    break;
                case "4":
                    this.txtWeight6.Leave -= new EventHandler(this.TxtWeight6_Leave);
                    this.layoutControl.Controls.Remove(this.gc4);
                    this.btnAddGroup3.Enabled = true;
                    this.btnRemove3.Enabled = true;
                    this.tabControl.TabPages.Remove(this.xtraTabPage4);
                    this.txtWeight6.ReadOnly = true;
                    this.txtWeight6.Text = "9999";
                    this.txtWeight6.TextChanged -= new EventHandler(this.TxtWeight6_TextChanged);
                    RemoveBinding(Int32.Parse(s));
                    break;
                case "5":
                    this.txtWeight8.Leave -= new EventHandler(this.TxtWeight8_Leave);
                    this.layoutControl.Controls.Remove(this.gc5);
                    this.btnAddGroup4.Enabled = true;
                    this.btnRemove4.Enabled = true;
                    this.tabControl.TabPages.Remove(this.xtraTabPage5);
                    this.txtWeight8.ReadOnly = true;
                    this.txtWeight8.Text = "9999";
                    this.txtWeight8.TextChanged -= new EventHandler(this.TxtWeight8_TextChanged);
                    // Reverses the scrolling that add case "4" turned on for the fifth range.
                    this.layoutControl.AutoScroll = false;
                    this.RemoveBinding(Int32.Parse(s));
                    break;
                case "6":
                    this.txtWeight10.Leave -= new EventHandler(this.TxtWeight10_Leave);
                    this.layoutControl.Controls.Remove(this.gc6);
                    this.btnAddGroup5.Enabled = true;
                    this.btnRemove5.Enabled = true;
                    this.tabControl.TabPages.Remove(this.xtraTabPage6);
                    this.txtWeight10.ReadOnly = true;
                    this.txtWeight10.Text = "9999";
                    this.txtWeight10.TextChanged -= new EventHandler(this.TxtWeight10_TextChanged);
                    this.RemoveBinding(Int32.Parse(s));
                    break;
                case "7":
                    this.txtWeight12.Leave -= new EventHandler(this.TxtWeight12_Leave);
                    this.layoutControl.Controls.Remove(this.gc7);
                    this.btnAddGroup6.Enabled = true;
                    this.btnRemove6.Enabled = true;
                    this.tabControl.TabPages.Remove(this.xtraTabPage7);
                    this.txtWeight12.ReadOnly = true;
                    this.txtWeight12.Text = "9999";
                    this.txtWeight12.TextChanged -= new EventHandler(this.TxtWeight12_TextChanged);
                    this.RemoveBinding(Int32.Parse(s));
                    break;
            }
        }
        /// <summary>
        /// Tag holds a one-based range number, so a Tag of 3 selects tab index 2. A Tag whose text
        /// is not an integer makes Int32.Parse throw.
        /// </summary>
        private void TxtWeight_Click(object sender, EventArgs e) {
            var txtWeight = sender as TextEdit;
            if (txtWeight?.Tag == null)
                return;
            txtWeight.SelectAll();
            this.tabControl.SelectedTabPageIndex = Int32.Parse(txtWeight.Tag.ToString()) - 1;
        }
        /// <summary>
        /// Selects the whole text so typing replaces it. Unlike TxtWeight_Click it does not change
        /// tabs.
        /// </summary>
        private void TextEdit_Click(object sender, EventArgs e) {
            var txtWeight = sender as TextEdit;
            if (txtWeight == null)
                return;
            txtWeight.SelectAll();
        }
        #region 重量区间Text变更事件
        /// <summary>
        /// Recomputes everything derived from range 1's end box on every change, including each
        /// keystroke.
        /// </summary>
        private void TxtWeight2_TextChanged(object sender, EventArgs e) {
            var txtWeight = sender as TextEdit;
            if (txtWeight == null)
                return;
            if (!string.IsNullOrEmpty(txtWeight.Text.Trim())) {
                decimal txtWeigthStart;
                if (!decimal.TryParse(this.txtWeight1.Text.Trim(), out txtWeigthStart)) {
                    txtWeigthStart = default(decimal);
                }
                decimal txtWeigthEnd;
                if (!decimal.TryParse(this.txtWeight4.Text.Trim(), out txtWeigthEnd)) {
                    txtWeigthEnd = default(decimal);
                }
                decimal txtWeigth2;
                if (!decimal.TryParse(txtWeight.Text.Trim(), out txtWeigth2)) {
                    txtWeigth2 = default(decimal);
                }
                // The value must lie strictly between txtWeight1 and txtWeight4 minus 0.0001, the
                // same rule TxtWeightCheck uses. Out of range, empty or unparsable input keeps
                // btnAddGroup2 disabled.
                if (txtWeigth2 <= txtWeigthStart ||
                    txtWeigth2 + decimal.Parse((0.0001.ToString())) >= txtWeigthEnd) {
                    this.btnAddGroup2.Enabled = false;
                } else {
                    // WeightSection == 2 means range 2 is the last one shown, so only then may
                    // range 3 be added.
                    if (this.WeightSection == 2)
                        this.btnAddGroup2.Enabled = true;
                    else
                        this.btnAddGroup2.Enabled = false;
                }
            } else {
                this.btnAddGroup2.Enabled = false;
            }
            // The derived values use double arithmetic passed through a string. Typing 50 gives
            // txtWeight3 and FormulaSecond.startWeight 50.0001, tab 1 "0-50" when txtWeight1 is 0,
            // and tab 2 "50.0001-9999". Tab 2's caption always ends in -9999 whatever txtWeight4
            // holds. Text that is not a number leaves all of these unchanged.
            double Weight2;
            if (double.TryParse(txtWeight.Text.Trim(), out Weight2)) {
                this.FormulaSecond.startWeight = decimal.Parse((Weight2 + 0.0001).ToString());
                this.txtWeight3.Text = (Weight2 + 0.0001).ToString();
                this.xtraTabPage1.Text = txtWeight1.Text + "-" + Weight2;
                this.xtraTabPage2.Text = (Weight2 + 0.0001).ToString() + "-9999";
            }
            // The second tab is selected on every change, even when the text did not parse.
            this.tabControl.SelectedTabPageIndex = 1;
        }
        /// <summary>
        /// Same rules as TxtWeight2_TextChanged moved on one range. The value is checked against
        /// txtWeight3 and txtWeight6, enables btnAddGroup3 only when WeightSection is 3, and feeds
        /// txtWeight5, FormulaThird and tabs 2 and 3.
        /// </summary>
        private void TxtWeight4_TextChanged(object sender, EventArgs e) {
            var txtWeight = sender as TextEdit;
            if (txtWeight == null)
                return;
            if (!string.IsNullOrEmpty(txtWeight.Text.Trim())) {
                decimal txtWeigthStart;
                if (!decimal.TryParse(this.txtWeight3.Text.Trim(), out txtWeigthStart)) {
                    txtWeigthStart = default(decimal);
                }
                decimal txtWeigthEnd;
                if (!decimal.TryParse(this.txtWeight6.Text.Trim(), out txtWeigthEnd)) {
                    txtWeigthEnd = default(decimal);
                }
                decimal txtWeigth4;
                if (!decimal.TryParse(txtWeight.Text.Trim(), out txtWeigth4)) {
                    txtWeigth4 = default(decimal);
                }
                if (txtWeigth4 <= txtWeigthStart ||
                    txtWeigth4 + decimal.Parse((0.0001.ToString())) >= txtWeigthEnd) {
                    this.btnAddGroup3.Enabled = false;
                } else {
                    if (this.WeightSection == 3)
                        this.btnAddGroup3.Enabled = true;
                    else
                        this.btnAddGroup3.Enabled = false;
                }
            } else {
                this.btnAddGroup3.Enabled = false;
            }
            double Weight4;
            if (double.TryParse(txtWeight.Text.Trim(), out Weight4)) {
                this.FormulaThird.startWeight = decimal.Parse((Weight4 + 0.0001).ToString());
                this.txtWeight5.Text = (Weight4 + 0.0001).ToString();
                this.xtraTabPage2.Text = txtWeight3.Text + "-" + Weight4;
                this.xtraTabPage3.Text = (Weight4 + 0.0001).ToString() + "-9999";
            }
            this.tabControl.SelectedTabPageIndex = 2;
            // Any change to this box also disables btnAddGroup2, the add button of the range
            // before it.
            this.btnAddGroup2.Enabled = false;
        }
        /// <summary>
        /// Range 3's version: the value is checked against txtWeight5 and txtWeight8, enables
        /// btnAddGroup4 only when WeightSection is 4, and feeds txtWeight7, FormulaFourth and tabs
        /// 3 and 4.
        /// </summary>
        private void TxtWeight6_TextChanged(object sender, EventArgs e) {
            var txtWeight = sender as TextEdit;
            if (txtWeight == null)
                return;
            if (!string.IsNullOrEmpty(txtWeight.Text.Trim())) {
                decimal txtWeigthStart;
                if (!decimal.TryParse(this.txtWeight5.Text.Trim(), out txtWeigthStart)) {
                    txtWeigthStart = default(decimal);
                }
                decimal txtWeigthEnd;
                if (!decimal.TryParse(this.txtWeight8.Text.Trim(), out txtWeigthEnd)) {
                    txtWeigthEnd = default(decimal);
                }
                decimal txtWeigth6;
                if (!decimal.TryParse(txtWeight.Text.Trim(), out txtWeigth6)) {
                    txtWeigth6 = default(decimal);
                }
                if (txtWeigth6 <= txtWeigthStart ||
                    txtWeigth6 + decimal.Parse((0.0001.ToString())) >= txtWeigthEnd) {
                    this.btnAddGroup4.Enabled = false;
                } else {
                    if (this.WeightSection == 4)
                        this.btnAddGroup4.Enabled = true;
                    else
                        this.btnAddGroup4.Enabled = false;
                }
            } else {
                this.btnAddGroup4.Enabled = false;
            }
            double Weight6;
            if (double.TryParse(txtWeight.Text.Trim(), out Weight6)) {
                this.FormulaFourth.startWeight = decimal.Parse((Weight6 + 0.0001).ToString());
                this.txtWeight7.Text = (Weight6 + 0.0001).ToString();
                this.xtraTabPage3.Text = txtWeight5.Text + "-" + Weight6;
                this.xtraTabPage4.Text = (Weight6 + 0.0001).ToString() + "-9999";
            }
            // Each later handler disables every earlier add button, here those of ranges 2 and 3.
            this.tabControl.SelectedTabPageIndex = 3;
            this.btnAddGroup2.Enabled = false;
            this.btnAddGroup3.Enabled = false;
        }
        /// <summary>
        /// Range 4's version: the value is checked against txtWeight7 and txtWeight10, enables
        /// btnAddGroup5 only when WeightSection is 5, and feeds txtWeight9, FormulaFifth and tabs 4
        /// and 5.
        /// </summary>
        private void TxtWeight8_TextChanged(object sender, EventArgs e) {
            var txtWeight = sender as TextEdit;
            if (txtWeight == null)
                return;
            if (!string.IsNullOrEmpty(txtWeight.Text.Trim())) {
                decimal txtWeigthStart;
                if (!decimal.TryParse(this.txtWeight7.Text.Trim(), out txtWeigthStart)) {
                    txtWeigthStart = default(decimal);
                }
                decimal txtWeigthEnd;
                if (!decimal.TryParse(this.txtWeight10.Text.Trim(), out txtWeigthEnd)) {
                    txtWeigthEnd = default(decimal);
                }
                decimal txtWeigth8;
                if (!decimal.TryParse(txtWeight.Text.Trim(), out txtWeigth8)) {
                    txtWeigth8 = default(decimal);
                }
                if (txtWeigth8 <= txtWeigthStart ||
                    txtWeigth8 + decimal.Parse((0.0001.ToString())) >= txtWeigthEnd) {
                    this.btnAddGroup5.Enabled = false;
                } else {
                    if (this.WeightSection == 5)
                        this.btnAddGroup5.Enabled = true;
                    else
                        this.btnAddGroup5.Enabled = false;
                }
            } else {
                this.btnAddGroup5.Enabled = false;
            }
            double Weight8;
            if (double.TryParse(txtWeight.Text.Trim(), out Weight8)) {
                this.FormulaFifth.startWeight = decimal.Parse((Weight8 + 0.0001).ToString());
                this.txtWeight9.Text = (Weight8 + 0.0001).ToString();
                this.xtraTabPage4.Text = txtWeight7.Text + "-" + Weight8;
                this.xtraTabPage5.Text = (Weight8 + 0.0001).ToString() + "-9999";
            }
            // Tab index 4 is the fifth tab, the one for the range this box now starts.
            this.tabControl.SelectedTabPageIndex = 4;
            this.btnAddGroup2.Enabled = false;
            this.btnAddGroup3.Enabled = false;
            this.btnAddGroup4.Enabled = false;
        }
            #endregion
        #endregion
    }
}

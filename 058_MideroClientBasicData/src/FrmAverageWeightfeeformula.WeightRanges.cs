/*
 * Lets the user split the fee-formula weight range into up to seven consecutive sections, each
 * with its own grid, tab page and boundary text box. Add button k shows the grid and tab of
 * section k+1, opens the boundary box txtWeight(2k) for editing, seeds it with 0, puts 9999 in the
 * next boundary box and gives that section's bound list a fresh empty list; remove button k
 * reverses this for section k. While a boundary is typed, its TextChanged handler checks that it
 * lies strictly between the section start and the following boundary, derives the next section's
 * start as boundary plus 0.0001, relabels the tabs and lets only the newest section's add button
 * be enabled. On leaving a boundary box, TxtWeightCheck repeats the range check and only shows a
 * notice. Button names must end in a single digit, because that digit picks the case and sets
 * WeightSection, which the TextChanged handlers read.
 */
using DevExpress.Data;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.EditForm.Helpers;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Midero.BLL;
using Midero.Client.Common;
using Midero.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO.Compression;

namespace Midero.Client.BasicData
{
    /// <summary>
    /// 平均一票重量服务费和折扣的设置
    /// </summary>
    public partial class FrmAverageWeightfeeformula : FrmBase
    {
        #region 0-3区间重量关系（切换报表UI适应区间）
        //该事件主要用于多区间处理
        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            SimpleButton btnAdd = sender as SimpleButton;
            if (btnAdd == null) return;
            // The section number is the last character of the button's name, e.g. btnAddGroup3
            // gives "3"; int.Parse on the next line throws if that character is not a digit.
            string btnNumber = btnAdd.Name.ToCharArray()[btnAdd.Name.Length - 1].ToString();
            // Add button k makes k+1 the current section number, e.g. btnAddGroup2 sets
            // WeightSection to 3; the TextChanged handlers compare against it before re-enabling
            // an add button. It is set even when no case below matches.
            WeightSection = int.Parse(btnNumber) + 1;
            switch (btnNumber)
            {
                case "1":
                    {
                        // Button 1 brings in the second section: its grid gc2 and, further down,
                        // tab page 2. Both add buttons are locked so no further section can be
                        // added until the new boundary passes the check in TxtWeight2_TextChanged.
                        layoutControl.Controls.Add(gc2);
                        btnAddGroup1.Enabled = false;
                        btnAddGroup2.Enabled = false;
                        txtWeight2.ReadOnly = false;
                        txtWeight2.Focus();
                        // Detaching before attaching means repeated add and remove cycles do not
                        // stack up extra copies of the handler, so each change still runs it once.
                        txtWeight2.TextChanged -= new EventHandler(this.TxtWeight2_TextChanged);
                        txtWeight2.TextChanged += new EventHandler(this.TxtWeight2_TextChanged);
                        txtWeight2.Leave -= new EventHandler(this.TxtWeight2_Leave);
                        txtWeight2.Leave += new EventHandler(this.TxtWeight2_Leave);
                        tcControl.TabPages.Add(xtraTabPage2);
                        // The first tab's label is reset to an open range; TxtWeight2_TextChanged
                        // completes it as start-boundary once a number is typed.
                        xtraTabPage1.Text = "0-";
                        // Seeding 0 runs the TextChanged handler just attached; with a start of 0
                        // or more in txtWeight1, 0 fails the strictly-greater check and
                        // btnAddGroup2 stays locked.
                        txtWeight2.Text = "0";
                        // 9999 is the upper limit of the newest section; a typed boundary must
                        // stay at least 0.0001 below it.
                        txtWeight4.Text = "9999";
                        txtWeight2.ReadOnly = false;
                        txtWeight2.Enabled = true;
                        // Puts the caret after the seeded text so typing continues from its end.
                        txtWeight2.SelectionStart = txtWeight2.Text.Length;
                        // In Modify mode the FormulaSecond record gets the same 9999 upper limit
                        // that the text box now shows.
                        if (ActionStr == "Modify")
                        {
                            FormulaSecond.endWeight = 9999m;
                        }
                        //新增区域后,锁定该按钮；新增或修改状态将数据绑定清空
                        txtBaseWeight.Text = string.Empty;
                        txtEndWeight1.Text = string.Empty;
                        // A new list replaces the old one instead of clearing it, and is bound to
                        // bdsWeight before the refresh so gvWeight shows no rows.
                        averageLst1 = new List<LhAverageWeightFeeFormula>();
                        bdsWeight.DataSource = averageLst1;
                        gvWeight.RefreshData();
                    };
                    break;
                case "2":
                    {
                        // Button 2 repeats the pattern one step along: grid gc3, tab page 3 and
                        // boundary box txtWeight4, whose neighbours are txtWeight3 and txtWeight6.
                        // btnRemove2 is also locked so only the newest section can be removed.
                        layoutControl.Controls.Add(gc3);
                        btnAddGroup2.Enabled = false;
                        btnRemove2.Enabled = false;
                        txtWeight4.ReadOnly = false;
                        txtWeight4.Enabled = true;
                        txtWeight4.Focus();
                        txtWeight4.TextChanged -= new EventHandler(this.TxtWeight4_TextChanged);
                        txtWeight4.TextChanged += new EventHandler(this.TxtWeight4_TextChanged);
                        txtWeight4.Leave -= new EventHandler(this.TxtWeight4_Leave);
                        txtWeight4.Leave += new EventHandler(this.TxtWeight4_Leave);
                        tcControl.TabPages.Add(xtraTabPage3);
                        txtWeight4.Text = "0";
                        txtWeight6.Text = "9999";
                        txtWeight6.Enabled = true;
                        txtWeight4.SelectionStart = txtWeight4.Text.Length;
                        if (ActionStr == "Modify")
                        {
                            // As in case 1, only Modify mode writes the 9999 limit into the
                            // formula record.
                            FormulaThird.endWeight = 9999m;
                        }
                        //新增区域后,锁定该按钮；新增或修改状态将数据绑定清空
                        txtBaseWeight2.Text = string.Empty;
                        txtEndWeight2.Text = string.Empty;
                        averageLst2 = new List<LhAverageWeightFeeFormula>();
                        bdsWeight2.DataSource = averageLst2;
                        gvWeight2.RefreshData();
                    };
                    break;
                case "3":
                    {
                        // Cases 3 to 6 follow the same shape: for add button k the boundary box is
                        // txtWeight(2k), the box set to 9999 is txtWeight(2k+2), and the grid and
                        // tab page are number k+1.
                        layoutControl.Controls.Add(gc4);
                        btnAddGroup3.Enabled = false;
                        btnRemove3.Enabled = false;
                        txtWeight6.ReadOnly = false;
                        txtWeight6.Enabled = true;
                        txtWeight6.Focus();
                        txtWeight6.TextChanged -= new EventHandler(this.TxtWeight6_TextChanged);
                        txtWeight6.TextChanged += new EventHandler(this.TxtWeight6_TextChanged);
                        txtWeight6.Leave -= new EventHandler(this.TxtWeight6_Leave);
                        txtWeight6.Leave += new EventHandler(this.TxtWeight6_Leave);
                        tcControl.TabPages.Add(xtraTabPage4);
                        txtWeight6.Text = "0";
                        txtWeight8.Text = "9999";
                        txtWeight8.Enabled = true;
                        txtWeight6.SelectionStart = txtWeight6.Text.Length;
                        if (ActionStr == "Modify")
                        {
                            FormulaFourth.endWeight = 9999m;
                        }
                        //新增区域后,锁定该按钮；新增或修改状态将数据绑定清空
                        txtBaseWeight3.Text = string.Empty;
                        txtEndWeight3.Text = string.Empty;
                        averageLst3 = new List<LhAverageWeightFeeFormula>();
                        bdsWeight3.DataSource = averageLst3;
                        gvWeight3.RefreshData();
                    };
                    break;
                case "4":
                    {
                        layoutControl.Controls.Add(gc5);
                        btnAddGroup4.Enabled = false;
                        btnRemove4.Enabled = false;
                        txtWeight8.ReadOnly = false;
                        txtWeight8.Enabled = true;
                        txtWeight8.Focus();
                        txtWeight8.TextChanged -= new EventHandler(this.TxtWeight8_TextChanged);
                        txtWeight8.TextChanged += new EventHandler(this.TxtWeight8_TextChanged);
                        txtWeight8.Leave -= new EventHandler(this.TxtWeight8_Leave);
                        txtWeight8.Leave += new EventHandler(this.TxtWeight8_Leave);
                        tcControl.TabPages.Add(xtraTabPage5);
                        txtWeight8.Text = "0";
                        txtWeight10.Text = "9999";
                        txtWeight10.Enabled = true;
                        // With five sections shown the layout needs scrolling; remove button 5
                        // turns it off again.
                        layoutControl.AutoScroll = true;
                        txtWeight8.SelectionStart = txtWeight8.Text.Length;
                        if (ActionStr == "Modify")
                        {
                            FormulaFifth.endWeight = 9999m;
                        }
                        //新增区域后,锁定该按钮；新增或修改状态将数据绑定清空
                        txtBaseWeight4.Text = string.Empty;
                        txtEndWeight4.Text = string.Empty;
                        averageLst4 = new List<LhAverageWeightFeeFormula>();
                        bdsWeight4.DataSource = averageLst4;
                        gvWeight4.RefreshData();
                    };
                    break;
                case "5":
                    {
                        layoutControl.Controls.Add(gc6);
                        btnAddGroup5.Enabled = false;
                        btnRemove5.Enabled = false;
                        txtWeight10.ReadOnly = false;
                        txtWeight10.Enabled = true;
                        txtWeight10.Focus();
                        txtWeight10.TextChanged -= new EventHandler(this.TxtWeight10_TextChanged);
                        txtWeight10.TextChanged += new EventHandler(this.TxtWeight10_TextChanged);
                        txtWeight10.Leave -= new EventHandler(this.TxtWeight10_Leave);
                        txtWeight10.Leave += new EventHandler(this.TxtWeight10_Leave);
                        tcControl.TabPages.Add(xtraTabPage6);
                        txtWeight10.Text = "0";
                        txtWeight12.Text = "9999";
                        txtWeight12.Enabled = true;
                        txtWeight10.SelectionStart = txtWeight10.Text.Length;
                        if (ActionStr == "Modify")
                        {
                            FormulaSixth.endWeight = 9999m;
                        }
                        //新增区域后,锁定该按钮；新增或修改状态将数据绑定清空
                        txtBaseWeight5.Text = string.Empty;
                        txtEndWeight5.Text = string.Empty;
                        averageLst5 = new List<LhAverageWeightFeeFormula>();
                        bdsWeight5.DataSource = averageLst5;
                        gvWeight5.RefreshData();
                    }; break;
                case "6":
                    {
                        // Button 6 adds the seventh and last section handled here; no case exists
                        // for a higher number.
                        layoutControl.Controls.Add(gc7);
                        btnAddGroup6.Enabled = false;
                        btnRemove6.Enabled = false;
                        txtWeight12.ReadOnly = false;
                        txtWeight12.Enabled = true;
                        txtWeight12.Focus();
                        txtWeight12.TextChanged -= new EventHandler(this.TxtWeight12_TextChanged);
                        txtWeight12.TextChanged += new EventHandler(this.TxtWeight12_TextChanged);
                        txtWeight12.Leave -= new EventHandler(this.TxtWeight12_Leave);
                        txtWeight12.Leave += new EventHandler(this.TxtWeight12_Leave);
                        tcControl.TabPages.Add(xtraTabPage7);
                        txtWeight12.Text = "0";
                        txtWeight14.Text = "9999";
                        txtWeight14.Enabled = true;
                        txtWeight12.SelectionStart = txtWeight12.Text.Length;
                        if (ActionStr == "Modify")
                        {
                            FormulaSeventh.endWeight = 9999m;
                        }
                        //新增区域后,锁定该按钮；新增或修改状态将数据绑定清空
                        txtBaseWeight6.Text = string.Empty;
                        txtEndWeight6.Text = string.Empty;
                        averageLst6 = new List<LhAverageWeightFeeFormula>();
                        bdsWeight6.DataSource = averageLst6;
                        gvWeight6.RefreshData();
                    }; break;
            }
        }

        /// <summary>
        /// 第二重量区间开始重量文本输入结束事件
        /// </summary>
        private void TxtWeight2_Leave(object sender, EventArgs e)
        {
            // Each Leave handler passes the boundary box with the box before it (the current
            // section start) and the box after it (the next boundary), plus the section number for
            // the message. Here txtWeight2 is checked against txtWeight1 and txtWeight4 as section
            // 1.
            TxtWeightCheck(sender, txtWeight1, txtWeight4, 1);
        }
        private void TxtWeight4_Leave(object sender, EventArgs e)
        {
            TxtWeightCheck(sender, txtWeight3, txtWeight6, 2);
        }
        private void TxtWeight6_Leave(object sender, EventArgs e)
        {
            TxtWeightCheck(sender, txtWeight5, txtWeight8, 3);
        }
        private void TxtWeight8_Leave(object sender, EventArgs e)
        {
            TxtWeightCheck(sender, txtWeight7, txtWeight10, 4);
        }
        private void TxtWeight10_Leave(object sender, EventArgs e)
        {
            TxtWeightCheck(sender, txtWeight9, txtWeight12, 5);
        }
        private void TxtWeight12_Leave(object sender, EventArgs e)
        {
            TxtWeightCheck(sender, txtWeight11, txtWeight14, 6);
        }
        /// <summary>
        /// 检测重量区间的合理性，比如说后一个开始重量不应该小于前一个区间的开始重量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="textEditPre">相关前一个重量区间</param>
        /// <param name="textEditNext">相关后一个重量区间</param>
        /// <param name="count">用于提示当前的重量区间</param>
        private void TxtWeightCheck(object sender, TextEdit textEditPre, TextEdit textEditNext, int count)
        {
            decimal intWeight = 0;
            decimal intWeight1 = 0;
            decimal intWeight2 = 0;
            TextEdit textCurr = sender as TextEdit;
            if (textCurr == null) return;
            // An empty box is written back as 0; this assignment also runs the box's TextChanged
            // handler when one is attached.
            if (string.IsNullOrEmpty(textCurr.Text.Trim()))
            {
                textCurr.Text = "0";
            }
            // Unparsable text in any of the three boxes counts as 0 for the comparison.
            if (!decimal.TryParse(textCurr.Text.Trim(), out intWeight))
            {
                intWeight = 0;
            }
            if (!decimal.TryParse(textEditPre.Text.Trim(), out intWeight1))
            {
                intWeight1 = 0;
            }
            if (!decimal.TryParse(textEditNext.Text.Trim(), out intWeight2))
            {
                intWeight2 = 0;
            }
            // The boundary must be strictly above the section start and at least 0.0001 below the
            // next boundary, because the next section begins at boundary + 0.0001. Example with
            // start 0 and next 9999: 50 passes (50.0001 < 9999), 9998.9999 fails (9999 >= 9999),
            // and 0 fails.
            if (intWeight <= intWeight1 || intWeight + decimal.Parse(0.0001.ToString()) >= intWeight2)
            {
                // Only a notice is shown; the typed value is left in the box unchanged.
                CommonUI.ShowNoticeMessageBox(string.Format("第{0}重量区间结束重量段输入的值不正确", count));
            }
        }
        /// <summary>
        /// 用于用户手动销毁自动生成的报表UI界面
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            SimpleButton btnAdd = sender as SimpleButton;
            if (btnAdd == null) return;
            // Remove button k takes away section k, so the cases run from 2 to 7 and the section
            // number drops to k-1.
            string btnNumber = btnAdd.Name.ToCharArray()[btnAdd.Name.Length - 1].ToString();
            error.ClearErrors();
            WeightSection = int.Parse(btnNumber) - 1;
            //销毁UI
            switch (btnNumber)
            {
                case "2":
                    {
                        // Leave is detached first so TxtWeightCheck no longer runs for a box that
                        // is about to become read-only and reset.
                        txtWeight2.Leave -= new EventHandler(this.TxtWeight2_Leave);
                        layoutControl.Controls.Remove(gc2);
                        btnAddGroup1.Enabled = true;
                        tcControl.TabPages.Remove(xtraTabPage2);
                        txtWeight2.ReadOnly = true;
                        // The boundary is reset to 9999 while TextChanged is still attached, so
                        // when the text actually changes TxtWeight2_TextChanged runs once more
                        // with 9999, setting FormulaSecond.startWeight and txtWeight3 to
                        // 9999.0001, before it is detached on the next line.
                        txtWeight2.Text = "9999";
                        txtWeight2.TextChanged -= new EventHandler(this.TxtWeight2_TextChanged);
                        // RemoveBinding receives the number of the section being removed, here 2.
                        RemoveBinding(int.Parse(btnNumber));
                        // Section 2's list is replaced by an empty one and rebound, so its grid
                        // starts with no rows if the section is added again.
                        averageLst2 = new List<LhAverageWeightFeeFormula>();
                        txtBaseWeight2.Text = string.Empty;
                        txtEndWeight2.Text = string.Empty;
                        bdsWeight2.DataSource = averageLst2;
                        gvWeight2.RefreshData();
                    };
                    break;
                case "3":
                    {
                        // Cases 3 to 7 mirror case 2: remove button k hides grid gc(k) and tab
                        // page k, resets boundary box txtWeight(2k-2) to a read-only 9999, and
                        // re-enables add and remove button k-1 so the previous section becomes the
                        // newest.
                        txtWeight4.Leave -= new EventHandler(this.TxtWeight4_Leave);
                        layoutControl.Controls.Remove(gc3);
                        btnAddGroup2.Enabled = true;
                        btnRemove2.Enabled = true;
                        tcControl.TabPages.Remove(xtraTabPage3);
                        txtWeight4.ReadOnly = true;
                        txtWeight4.Text = "9999";
                        txtWeight4.TextChanged -= new EventHandler(this.TxtWeight4_TextChanged);
                        btnAddGroup2.Enabled = true;
                        RemoveBinding(int.Parse(btnNumber));
                        averageLst3 = new List<LhAverageWeightFeeFormula>();
                        txtBaseWeight3.Text = string.Empty;
                        txtEndWeight3.Text = string.Empty;
                        bdsWeight3.DataSource = averageLst3;
                        gvWeight3.RefreshData();
                    }; break;
                case "4":
                    {
                        txtWeight6.Leave -= new EventHandler(this.TxtWeight6_Leave);
                        layoutControl.Controls.Remove(gc4);
                        btnAddGroup3.Enabled = true;
                        btnRemove3.Enabled = true;
                        tcControl.TabPages.Remove(xtraTabPage4);
                        txtWeight6.ReadOnly = true;
                        txtWeight6.Text = "9999";
                        txtWeight6.TextChanged -= new EventHandler(this.TxtWeight6_TextChanged);
                        btnAddGroup3.Enabled = true;
                        RemoveBinding(int.Parse(btnNumber));
                        averageLst4 = new List<LhAverageWeightFeeFormula>();
                        txtBaseWeight4.Text = string.Empty;
                        txtEndWeight4.Text = string.Empty;
                        bdsWeight4.DataSource = averageLst4;
                        gvWeight4.RefreshData();
                    }; break;
                case "5":
                    {
                        txtWeight8.Leave -= new EventHandler(this.TxtWeight8_Leave);
                        layoutControl.Controls.Remove(gc5);
                        btnAddGroup4.Enabled = true;
                        btnRemove4.Enabled = true;
                        tcControl.TabPages.Remove(xtraTabPage5);
                        txtWeight8.ReadOnly = true;
                        txtWeight8.Text = "9999";
                        txtWeight8.TextChanged -= new EventHandler(this.TxtWeight8_TextChanged);
                        btnAddGroup4.Enabled = true;
                        // Scrolling switched on by add button 4 is switched off once the fifth
                        // section goes.
                        layoutControl.AutoScroll = false;
                        RemoveBinding(int.Parse(btnNumber));
                        averageLst5 = new List<LhAverageWeightFeeFormula>();
                        txtBaseWeight5.Text = string.Empty;
                        txtEndWeight5.Text = string.Empty;
                        bdsWeight5.DataSource = averageLst5;
                        gvWeight5.RefreshData();
                    }; break;
                case "6":
                    {
                        txtWeight10.Leave -= new EventHandler(this.TxtWeight10_Leave);
                        layoutControl.Controls.Remove(gc6);
                        btnAddGroup5.Enabled = true;
                        btnRemove5.Enabled = true;
                        tcControl.TabPages.Remove(xtraTabPage6);
                        txtWeight10.ReadOnly = true;
                        txtWeight10.Text = "9999";
                        txtWeight10.TextChanged -= new EventHandler(this.TxtWeight10_TextChanged);
                        btnAddGroup5.Enabled = true;
                        RemoveBinding(int.Parse(btnNumber));
                        averageLst6 = new List<LhAverageWeightFeeFormula>();
                        txtBaseWeight6.Text = string.Empty;
                        txtEndWeight6.Text = string.Empty;
                        bdsWeight6.DataSource = averageLst6;
                        gvWeight6.RefreshData();
                    }; break;
                case "7":
                    {
                        txtWeight12.Leave -= new EventHandler(this.TxtWeight12_Leave);
                        // Removing the seventh section makes the sixth the newest, so both of its
                        // buttons come back.
                        layoutControl.Controls.Remove(gc7);
                        btnAddGroup6.Enabled = true;
                        btnRemove6.Enabled = true;
                        tcControl.TabPages.Remove(xtraTabPage7);
                        txtWeight12.ReadOnly = true;
                        txtWeight12.Text = "9999";
                        txtWeight12.TextChanged -= new EventHandler(this.TxtWeight12_TextChanged);
                        btnAddGroup6.Enabled = true;
                        RemoveBinding(int.Parse(btnNumber));
                        averageLst7 = new List<LhAverageWeightFeeFormula>();
                        txtBaseWeight7.Text = string.Empty;
                        txtEndWeight7.Text = string.Empty;
                        bdsWeight7.DataSource = averageLst7;
                        gvWeight7.RefreshData();
                    }; break;
            }
        }
        /// <summary>
        /// 文本输入框鼠标点击事件
        /// 1全选文本数值；2切换到对应的页签
        /// </summary>
        private void TxtWeight_Click(object sender, EventArgs e)
        {
            // Tag holds a 1-based tab number, so Tag 2 selects tab index 1. Boxes without a Tag
            // are ignored, and a Tag that is not an integer makes int.Parse throw.
            TextEdit textCount = sender as TextEdit;
            if (textCount?.Tag == null) return;
            textCount.SelectAll();
            tcControl.SelectedTabPageIndex = int.Parse(textCount.Tag.ToString()) - 1;
        }
        private void TextEdit_Click(object sender, EventArgs e)
        {
            // Same select-all behaviour for boxes that have no tab to switch to.
            TextEdit textCount = sender as TextEdit;
            if (textCount == null) return;
            textCount.SelectAll();
        }
        /// <summary>
        /// 第二个区间开始重量
        /// </summary>
        private void TxtWeight2_TextChanged(object sender, EventArgs e)
        {
            TextEdit textBox = sender as TextEdit;
            if (textBox == null) return;
            // intWeight is the section start from txtWeight1, intWeightSecond the next boundary
            // from txtWeight4, intWeightFrist the typed value; unparsable text counts as 0.
            decimal intWeight = 0, intWeightFrist = 0, intWeightSecond = 0;
            if (!string.IsNullOrEmpty(textBox.Text.Trim()))
            {
                if (!decimal.TryParse(txtWeight1.Text.Trim(), out intWeight))
                {
                    intWeight = 0;
                }
                if (!decimal.TryParse(txtWeight4.Text.Trim(), out intWeightSecond))
                {
                    intWeightSecond = 0;
                }
                if (!decimal.TryParse(textBox.Text.Trim(), out intWeightFrist))
                {
                    intWeightFrist = 0;
                }
                // Same rule as TxtWeightCheck: strictly above the start and at least 0.0001 below
                // the next boundary. Failing it locks btnAddGroup2.
                if (intWeightFrist <= intWeight || intWeightFrist + decimal.Parse(0.0001.ToString()) >= intWeightSecond)
                {
                    btnAddGroup2.Enabled = false;
                }
                else
                {
                    // Passing it enables btnAddGroup2 only when WeightSection is 2, as set by add
                    // button 1 or remove button 3, i.e. when section 2 is the newest; otherwise a
                    // later section already exists.
                    if (WeightSection == 2)
                    {
                        btnAddGroup2.Enabled = true;
                    }
                    else
                    {
                        btnAddGroup2.Enabled = false;
                    }
                }
            }
            else
            {
                // An empty box also locks the button.
                btnAddGroup2.Enabled = false;
            }

            double intweigcou;
            // The next section's start is derived by a double parse whether or not the check above
            // passed. Example: typing 50 with txtWeight1 at 0 sets FormulaSecond.startWeight and
            // txtWeight3 to 50.0001, tab 1 to "0-50" and tab 2 to "50.0001-9999".
            if (double.TryParse(textBox.Text.Trim(), out intweigcou) == true)
            {
                FormulaSecond.startWeight = decimal.Parse((intweigcou + 0.0001).ToString());
                txtWeight3.Text = (intweigcou + 0.0001).ToString();
                xtraTabPage1.Text = txtWeight1.Text + "-" + intweigcou;
                // The second tab's label always ends in 9999 here, whatever txtWeight4 currently
                // holds.
                xtraTabPage2.Text = (intweigcou + 0.0001) + "-9999";
            }
            // Every change switches to the tab of the section that begins after this boundary.
            tcControl.SelectedTabPageIndex = 1;
        }
        /// <summary>
        /// 第三个区间开始重量
        /// </summary>
        private void TxtWeight4_TextChanged(object sender, EventArgs e)
        {
            TextEdit textBox = sender as TextEdit;
            if (textBox == null) return;
            // Same steps as TxtWeight2_TextChanged one section along: txtWeight3 is the start,
            // txtWeight6 the next boundary, btnAddGroup3 is enabled only when WeightSection is 3,
            // and txtWeight5 and FormulaThird receive the next start.
            decimal intWeight = 0, intWeightFrist = 0, intWeightSecond = 0;
            if (!string.IsNullOrEmpty(textBox.Text.Trim()))
            {
                if (!decimal.TryParse(txtWeight3.Text.Trim(), out intWeight))
                {
                    intWeight = 0;
                }
                if (!decimal.TryParse(txtWeight6.Text.Trim(), out intWeightSecond))
                {
                    intWeightSecond = 0;
                }
                if (!decimal.TryParse(textBox.Text.Trim(), out intWeightFrist))
                {
                    intWeightFrist = 0;
                }
                // Example with txtWeight3 at 50.0001 and txtWeight6 at 9999: 50 fails as not above
                // the start, 200 passes and gives the fourth tab a start of 200.0001.
                if (intWeightFrist <= intWeight || intWeightFrist + decimal.Parse(0.0001.ToString()) >= intWeightSecond)
                {
                    btnAddGroup3.Enabled = false;
                }
                else
                {
                    if (WeightSection == 3)
                    {
                        btnAddGroup3.Enabled = true;
                    }
                    else
                    {
                        btnAddGroup3.Enabled = false;
                    }
                }
            }
            else
            {
                btnAddGroup3.Enabled = false;
            }
            double intweigcou;
            if (double.TryParse(textBox.Text.Trim(), out intweigcou) == true)
            {
                FormulaThird.startWeight = decimal.Parse((intweigcou + 0.0001).ToString());
                txtWeight5.Text = (intweigcou + 0.0001).ToString();

                xtraTabPage2.Text = txtWeight3.Text + "-" + intweigcou;
                xtraTabPage3.Text = (intweigcou + 0.0001) + "-9999";

            }
            // Tab index 2 is the third section, the one whose start was just derived.
            tcControl.SelectedTabPageIndex = 2;
            // An edit here means a third section exists, so btnAddGroup2 is locked after every
            // change and only the newest section's add button can be on.
            btnAddGroup2.Enabled = false;
        }
        /// <summary>
        /// 第四个区间开始重量
        /// </summary>
        private void TxtWeight6_TextChanged(object sender, EventArgs e)
        {
            TextEdit textBox = sender as TextEdit;
            if (textBox == null) return;
            // Third boundary: start from txtWeight5, limit from txtWeight8, btnAddGroup4 enabled
            // only when WeightSection is 4, next start written to txtWeight7 and FormulaFourth.
            decimal intWeight = 0, intWeightFrist = 0, intWeightSecond = 0;
            if (!string.IsNullOrEmpty(textBox.Text.Trim()))
            {
                if (!decimal.TryParse(txtWeight5.Text.Trim(), out intWeight))
                {
                    intWeight = 0;
                }
                if (!decimal.TryParse(txtWeight8.Text.Trim(), out intWeightSecond))
                {
                    intWeightSecond = 0;
                }
                if (!decimal.TryParse(textBox.Text.Trim(), out intWeightFrist))
                {
                    intWeightFrist = 0;
                }
                if (intWeightFrist <= intWeight || intWeightFrist + decimal.Parse(0.0001.ToString()) >= intWeightSecond)
                {
                    btnAddGroup4.Enabled = false;
                }
                else
                {
                    if (WeightSection == 4)
                    {
                        btnAddGroup4.Enabled = true;
                    }
                    else
                    {
                        btnAddGroup4.Enabled = false;
                    }
                }
            }
            else
            {
                btnAddGroup4.Enabled = false;
            }

            double intweigcou;
            if (double.TryParse(textBox.Text.Trim(), out intweigcou) == true)
            {
                // The next start is the typed value plus 0.0001, e.g. 300 gives 300.0001 in
                // txtWeight7 and on tab 4.
                FormulaFourth.startWeight = decimal.Parse((intweigcou + 0.0001).ToString());
                txtWeight7.Text = (intweigcou + 0.0001).ToString();
                xtraTabPage3.Text = txtWeight5.Text + "-" + intweigcou;
                xtraTabPage4.Text = (intweigcou + 0.0001) + "-9999";

            }
            // Tab index 3 is the fourth section; the add buttons of the two earlier sections are
            // locked after every change.
            tcControl.SelectedTabPageIndex = 3;
            btnAddGroup2.Enabled = false;
            btnAddGroup3.Enabled = false;

        }
        /// <summary>
        /// 第五个区间开始重量
        /// </summary>
        private void TxtWeight8_TextChanged(object sender, EventArgs e)
        {
            TextEdit textBox = sender as TextEdit;
            if (textBox == null) return;

            // Fourth boundary: start from txtWeight7, limit from txtWeight10, btnAddGroup5 enabled
            // only when WeightSection is 5, next start written to txtWeight9 and FormulaFifth.
            decimal intWeight = 0, intWeightFrist = 0, intWeightSecond = 0;
            if (!string.IsNullOrEmpty(textBox.Text.Trim()))
            {
                if (!decimal.TryParse(txtWeight7.Text.Trim(), out intWeight))
                {
                    intWeight = 0;
                }
                if (!decimal.TryParse(txtWeight10.Text.Trim(), out intWeightSecond))
                {
                    intWeightSecond = 0;
                }
                if (!decimal.TryParse(textBox.Text.Trim(), out intWeightFrist))
                {
                    intWeightFrist = 0;
                }
                // Example with txtWeight7 at 300.0001 and txtWeight10 at 9999: 300 fails,
                // 9998.9999 fails because adding 0.0001 reaches the limit, 500 passes.
                if (intWeightFrist <= intWeight || intWeightFrist + decimal.Parse(0.0001.ToString()) >= intWeightSecond)
                {
                    btnAddGroup5.Enabled = false;
                }
                else
                {
                    if (WeightSection == 5)
                    {
                        btnAddGroup5.Enabled = true;
                    }
                    else
                    {
                        btnAddGroup5.Enabled = false;
                    }
                }
            }
            else
            {
                btnAddGroup5.Enabled = false;
            }
            double intweigcou;
            if (double.TryParse(textBox.Text.Trim(), out intweigcou) == true)
            {
                // Only text that parses as a double updates the next start and the tab labels;
                // other text leaves them as they were.
                FormulaFifth.startWeight = decimal.Parse((intweigcou + 0.0001).ToString());
                txtWeight9.Text = (intweigcou + 0.0001).ToString();
                xtraTabPage4.Text = txtWeight7.Text + "-" + intweigcou;
                xtraTabPage5.Text = (intweigcou + 0.0001) + "-9999";

            }
            // Tab index 4 is the fifth section; the add buttons of all three earlier sections are
            // locked after every change.
            tcControl.SelectedTabPageIndex = 4;
            btnAddGroup2.Enabled = false;
            btnAddGroup3.Enabled = false;
            btnAddGroup4.Enabled = false;

        }
        #endregion
    }
}

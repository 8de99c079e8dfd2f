/*
 * Fills the weight-range fee-formula form when it loads. In add mode it shows a single range;
 * otherwise it splits ListUpdateModels into ranges by startWeight and shows one group box, one tab
 * page and one bound grid per range, up to seven. The load handler picks the mode from ActionStr.
 * UpdateUI then rebuilds the visible groups and tabs and fills the per-range lists and the
 * FormulaFirst to FormulaSeventh fields. SetValues writes tab labels and boundary text boxes from
 * those fields, so it relies on UpdateUI having set every Formula field up to the range it is
 * given. SetValueText copies one LhFeeFormula's fee and overweight settings into whichever editors
 * are passed in.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Midero.BLL;
using Midero.Entity;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraBars;

namespace Midero.Client.BasicData
{
    public partial class FrmAverageWeightfeeformula : FrmBase
    {
        /// <summary>
        /// Runs when the form loads and reads ActionStr, StartGroup and, outside add mode,
        /// ListUpdateModels without null checks, so all three must be set on the form before it is
        /// shown.
        /// </summary>
        private void Frmnewfeeformula_Load(object sender, EventArgs e)
        {
            // All seven range lists start empty; outside add mode UpdateUI replaces the first
            // rangeCount of them with grouped rows, and the rest stay empty.
            averageLst1 = new List<LhAverageWeightFeeFormula>();
            averageLst2 = new List<LhAverageWeightFeeFormula>();
            averageLst3 = new List<LhAverageWeightFeeFormula>();
            averageLst4 = new List<LhAverageWeightFeeFormula>();
            averageLst5 = new List<LhAverageWeightFeeFormula>();
            averageLst6 = new List<LhAverageWeightFeeFormula>();
            averageLst7 = new List<LhAverageWeightFeeFormula>();
            // A new business-logic object for average-weight fee formulas is created on each load
            // and kept in FeeFormulaBll.
            FeeFormulaBll = new LhAverageWeightFeeFormulaBll();
            txtWeight2.Enabled = true;

            //设置窗口不能修改
            this.MaximumSize = this.Size;
            this.MinimumSize = this.Size;

            // Shows StartGroup's groupName; a null StartGroup would throw here.
            txtStartGroup.Text = StartGroup.groupName;
            // Only the exact text Add selects add mode; any other ActionStr value takes the edit
            // path and rebuilds the ranges from ListUpdateModels.
            if (ActionStr == "Add")
            {
                // Group boxes gc2 to gc7 and tab pages 2 to 7 are taken out, leaving only the
                // first range's group and tab, the same starting state UpdateUI builds for one
                // range.
                layoutControl.Controls.Remove(gc2);
                layoutControl.Controls.Remove(gc3);
                layoutControl.Controls.Remove(gc4);
                layoutControl.Controls.Remove(gc5);
                layoutControl.Controls.Remove(gc6);
                layoutControl.Controls.Remove(gc7);
                // Scrolling is switched off together with the removed groups, as UpdateUI also
                // does.
                layoutControl.AutoScroll = false;
                layoutControl.VerticalScroll.Visible = false;
                this.tcControl.TabPages.Remove(xtraTabPage2);
                this.tcControl.TabPages.Remove(xtraTabPage3);
                this.tcControl.TabPages.Remove(xtraTabPage4);
                this.tcControl.TabPages.Remove(xtraTabPage5);
                this.tcControl.TabPages.Remove(xtraTabPage6);
                this.tcControl.TabPages.Remove(xtraTabPage7);
                // With a single new range the tab label is the fixed text 0-9999 instead of being
                // built from a formula's start and end weights.
                this.xtraTabPage1.Text = "0-9999";
            }
            else
            {
                //范围段数
                int rangeCount = ListUpdateModels.GroupBy(m => m.startWeight).ToList().Count;
                // rangeCount is the number of distinct startWeight values; for example, rows with
                // start weights 0, 0, 10, 10, 20 give 3. UpdateUI groups the same list by the same
                // key, so the count always equals the number of groups it indexes.
                UpdateUI(rangeCount);
            }
        }

        /// <summary>
        /// 根据传进来时段段数显示
        /// </summary>
        /// <param name="count"></param>
        private void UpdateUI(int count)
        {
            //无论修改多少段，先去掉所有的Group,然后根据count值，添加相应的Group
            layoutControl.Controls.Remove(gc2);
            layoutControl.Controls.Remove(gc3);
            layoutControl.Controls.Remove(gc4);
            layoutControl.Controls.Remove(gc5);
            layoutControl.Controls.Remove(gc6);
            layoutControl.Controls.Remove(gc7);
            layoutControl.AutoScroll = false;
            layoutControl.VerticalScroll.Visible = false;
            this.tcControl.TabPages.Remove(xtraTabPage2);
            this.tcControl.TabPages.Remove(xtraTabPage3);
            this.tcControl.TabPages.Remove(xtraTabPage4);
            this.tcControl.TabPages.Remove(xtraTabPage5);
            this.tcControl.TabPages.Remove(xtraTabPage6);
            this.tcControl.TabPages.Remove(xtraTabPage7);

            //将传进来的list按段数分组
            var c = ListUpdateModels.GroupBy(m => m.startWeight).ToList();

            // Groups come out in the order their startWeight first appears in ListUpdateModels,
            // not sorted, so the list must already be ordered by weight for range 1 to be the
            // lowest. Every group holds at least one row, so the [0] reads below cannot fail. A
            // count above seven runs extra passes that match no case and change nothing.
            for (int i = 1; i <= count; i++)
            {
                // Pass i fills range i: its list from group i-1, its Formula field from the first
                // row, the labels through SetValues(i), its base weight box and its grid. Each
                // case from 2 on also adds group boxes and tab pages 2 through i.
                switch (i)
                {
                    case 1:
                        averageLst1 = c[0].ToList();
                        // The first row of a range stands for the whole range; its baseWeight and
                        // its start and end weights are what the form shows for that range.
                        FormulaFirst = averageLst1[0];
                        // SetValues(1) only labels the first tab, since no boundary boxes come
                        // before range 2.
                        SetValues(i);
                        this.txtBaseWeight.Text = FormulaFirst.baseWeight.ToString();
                        // Binding averageLst1 to bdsWeight and refreshing gvWeight shows range 1's
                        // rows in the first grid.
                        bdsWeight.DataSource = averageLst1;
                        gvWeight.RefreshData();
                        break;
                    case 2:
                        averageLst2 = c[1].ToList();
                        FormulaSecond = averageLst2[0];
                        // SetValues(2) writes FormulaFirst's end into txtWeight2 and
                        // FormulaSecond's start into txtWeight3, so FormulaFirst must have been
                        // set by the previous pass.
                        SetValues(i);
                        this.layoutControl.Controls.Add(this.gc2);
                        this.tcControl.TabPages.Add(this.xtraTabPage2);
                        // Once a second range exists, group 1's add button is disabled; the loop
                        // never touches a remove button for group 1.
                        this.btnAddGroup1.Enabled = false;
                        this.txtBaseWeight2.Text = FormulaSecond.baseWeight.ToString();
                        bdsWeight2.DataSource = averageLst2;
                        gvWeight2.RefreshData();
                        break;
                    case 3:
                        averageLst3 = c[2].ToList();
                        FormulaThird = averageLst3[0];
                        SetValues(i);
                        this.layoutControl.Controls.Add(this.gc2);
                        this.layoutControl.Controls.Add(this.gc3);
                        this.tcControl.TabPages.Add(this.xtraTabPage2);
                        this.tcControl.TabPages.Add(this.xtraTabPage3);
                        // From range 3 on, both the add and the remove button of the previous
                        // group are disabled. For example, count 3 leaves btnAddGroup1,
                        // btnAddGroup2 and btnRemove2 disabled.
                        this.btnAddGroup2.Enabled = false;
                        this.btnRemove2.Enabled = false;
                        this.txtBaseWeight3.Text = FormulaThird.baseWeight.ToString();
                        bdsWeight3.DataSource = averageLst3;
                        gvWeight3.RefreshData();
                        break;
                    case 4:
                        averageLst4 = c[3].ToList();
                        // FormulaFourth comes from the first row of the fourth group and feeds
                        // SetValues(4) and txtBaseWeight4.
                        FormulaFourth = averageLst4[0];
                        SetValues(i);
                        this.layoutControl.Controls.Add(this.gc2);
                        this.layoutControl.Controls.Add(this.gc3);
                        this.layoutControl.Controls.Add(this.gc4);
                        this.tcControl.TabPages.Add(this.xtraTabPage2);
                        this.tcControl.TabPages.Add(this.xtraTabPage3);
                        this.tcControl.TabPages.Add(this.xtraTabPage4);
                        this.btnAddGroup3.Enabled = false;
                        this.btnRemove3.Enabled = false;
                        this.txtBaseWeight4.Text = FormulaFourth.baseWeight.ToString();
                        // Each range has its own binding source and grid view, bdsWeight4 and
                        // gvWeight4 here, so each tab shows only its own range's rows.
                        bdsWeight4.DataSource = averageLst4;
                        gvWeight4.RefreshData();
                        break;
                    case 5:
                        averageLst5 = c[4].ToList();
                        FormulaFifth = averageLst5[0];
                        SetValues(i);
                        this.layoutControl.Controls.Add(this.gc2);
                        this.layoutControl.Controls.Add(this.gc3);
                        this.layoutControl.Controls.Add(this.gc4);
                        this.layoutControl.Controls.Add(this.gc5);
                        this.tcControl.TabPages.Add(this.xtraTabPage2);
                        this.tcControl.TabPages.Add(this.xtraTabPage3);
                        this.tcControl.TabPages.Add(this.xtraTabPage4);
                        this.tcControl.TabPages.Add(this.xtraTabPage5);
                        this.btnAddGroup4.Enabled = false;
                        this.btnRemove4.Enabled = false;
                        this.txtBaseWeight5.Text = FormulaFifth.baseWeight.ToString();
                        bdsWeight5.DataSource = averageLst5;
                        gvWeight5.RefreshData();
                        break;
                    case 6:
                        // Range six follows the same steps as the cases before it, using
                        // averageLst6, FormulaSixth, gc6 and xtraTabPage6.
                        averageLst6 = c[5].ToList();
                        FormulaSixth = averageLst6[0];
                        SetValues(i);
                        this.layoutControl.Controls.Add(this.gc2);
                        this.layoutControl.Controls.Add(this.gc3);
                        this.layoutControl.Controls.Add(this.gc4);
                        this.layoutControl.Controls.Add(this.gc5);
                        this.layoutControl.Controls.Add(this.gc6);
                        this.tcControl.TabPages.Add(this.xtraTabPage2);
                        this.tcControl.TabPages.Add(this.xtraTabPage3);
                        this.tcControl.TabPages.Add(this.xtraTabPage4);
                        this.tcControl.TabPages.Add(this.xtraTabPage5);
                        this.tcControl.TabPages.Add(this.xtraTabPage6);
                        this.btnAddGroup5.Enabled = false;
                        this.btnRemove5.Enabled = false;
                        this.txtBaseWeight6.Text = FormulaSixth.baseWeight.ToString();
                        bdsWeight6.DataSource = averageLst6;
                        gvWeight6.RefreshData();
                        break;
                    case 7:
                        // Seven is the largest range count with controls on this form; averageLst7
                        // takes group index 6.
                        averageLst7 = c[6].ToList();
                        FormulaSeventh = averageLst7[0];
                        SetValues(i);
                        this.layoutControl.Controls.Add(this.gc2);
                        this.layoutControl.Controls.Add(this.gc3);
                        this.layoutControl.Controls.Add(this.gc4);
                        this.layoutControl.Controls.Add(this.gc5);
                        this.layoutControl.Controls.Add(this.gc6);
                        this.layoutControl.Controls.Add(this.gc7);
                        this.tcControl.TabPages.Add(this.xtraTabPage2);
                        this.tcControl.TabPages.Add(this.xtraTabPage3);
                        this.tcControl.TabPages.Add(this.xtraTabPage4);
                        this.tcControl.TabPages.Add(this.xtraTabPage5);
                        this.tcControl.TabPages.Add(this.xtraTabPage6);
                        this.tcControl.TabPages.Add(this.xtraTabPage7);
                        this.btnAddGroup6.Enabled = false;
                        this.btnRemove6.Enabled = false;
                        this.txtBaseWeight7.Text = FormulaSeventh.baseWeight.ToString();
                        bdsWeight7.DataSource = averageLst7;
                        gvWeight7.RefreshData();
                        break;
                }

            }


        }

        /// <summary>
        /// 设置tabPage的g显示值
        /// </summary>
        /// <param name="count">公式段数</param>
        private void SetValues(int count)
        {
            // For a count n of 2 or more, range n-1's end weight goes into txtWeight(2n-2) and
            // range n's start into txtWeight(2n-1), and tabs 1 to n are relabelled start-end. For
            // example, ranges 0-10 and 10-9999 with n = 2 give txtWeight2 and txtWeight3 the text
            // 10, and tab labels 0-10 and 10-9999. UpdateUI calls this once per range in ascending
            // order, so every boundary pair up to the last range gets filled.
            switch (count)
            {
                case 1:
                    // Only the first tab's label is set; no boundary box comes before the first
                    // range.
                    this.xtraTabPage1.Text = string.Format("{0}-{1}", FormulaFirst.startWeight, FormulaFirst.endWeight);
                    break;
                case 2:
                    // Every Formula field from FormulaFirst up to FormulaSecond must already be
                    // set, since a null one throws here; the later cases need all fields up to
                    // their own range.
                    this.txtWeight2.Text = FormulaFirst.endWeight.ToString();
                    this.txtWeight3.Text = FormulaSecond.startWeight.ToString();
                    this.xtraTabPage1.Text = string.Format("{0}-{1}", FormulaFirst.startWeight, FormulaFirst.endWeight);
                    this.xtraTabPage2.Text = string.Format("{0}-{1}", FormulaSecond.startWeight, FormulaSecond.endWeight);
                    break;
                case 3:
                    this.txtWeight4.Text = FormulaSecond.endWeight.ToString();
                    this.txtWeight5.Text = FormulaThird.startWeight.ToString();
                    this.xtraTabPage1.Text = string.Format("{0}-{1}", FormulaFirst.startWeight, FormulaFirst.endWeight);
                    this.xtraTabPage2.Text = string.Format("{0}-{1}", FormulaSecond.startWeight, FormulaSecond.endWeight);
                    this.xtraTabPage3.Text = string.Format("{0}-{1}", FormulaThird.startWeight, FormulaThird.endWeight);
                    break;
                case 4:
                    // For n = 4 the boundary pair is txtWeight6 and txtWeight7, following the 2n-2
                    // and 2n-1 pattern.
                    this.txtWeight6.Text = FormulaThird.endWeight.ToString();
                    this.txtWeight7.Text = FormulaFourth.startWeight.ToString();
                    this.xtraTabPage1.Text = string.Format("{0}-{1}", FormulaFirst.startWeight, FormulaFirst.endWeight);
                    this.xtraTabPage2.Text = string.Format("{0}-{1}", FormulaSecond.startWeight, FormulaSecond.endWeight);
                    this.xtraTabPage3.Text = string.Format("{0}-{1}", FormulaThird.startWeight, FormulaThird.endWeight);
                    this.xtraTabPage4.Text = string.Format("{0}-{1}", FormulaFourth.startWeight, FormulaFourth.endWeight);
                    break;
                case 5:
                    this.txtWeight8.Text = FormulaFourth.endWeight.ToString();
                    this.txtWeight9.Text = FormulaFifth.startWeight.ToString();
                    this.xtraTabPage1.Text = string.Format("{0}-{1}", FormulaFirst.startWeight, FormulaFirst.endWeight);
                    this.xtraTabPage2.Text = string.Format("{0}-{1}", FormulaSecond.startWeight, FormulaSecond.endWeight);
                    this.xtraTabPage3.Text = string.Format("{0}-{1}", FormulaThird.startWeight, FormulaThird.endWeight);
                    this.xtraTabPage4.Text = string.Format("{0}-{1}", FormulaFourth.startWeight, FormulaFourth.endWeight);
                    this.xtraTabPage5.Text = string.Format("{0}-{1}", FormulaFifth.startWeight, FormulaFifth.endWeight);
                    break;
                case 6:
                    // Range six's pair is txtWeight10 and txtWeight11, holding FormulaFifth's end
                    // and FormulaSixth's start.
                    this.txtWeight10.Text = FormulaFifth.endWeight.ToString();
                    this.txtWeight11.Text = FormulaSixth.startWeight.ToString();
                    this.xtraTabPage1.Text = string.Format("{0}-{1}", FormulaFirst.startWeight, FormulaFirst.endWeight);
                    this.xtraTabPage2.Text = string.Format("{0}-{1}", FormulaSecond.startWeight, FormulaSecond.endWeight);
                    this.xtraTabPage3.Text = string.Format("{0}-{1}", FormulaThird.startWeight, FormulaThird.endWeight);
                    this.xtraTabPage4.Text = string.Format("{0}-{1}", FormulaFourth.startWeight, FormulaFourth.endWeight);
                    this.xtraTabPage5.Text = string.Format("{0}-{1}", FormulaFifth.startWeight, FormulaFifth.endWeight);
                    this.xtraTabPage6.Text = string.Format("{0}-{1}", FormulaSixth.startWeight, FormulaSixth.endWeight);
                    break;
                case 7:
                    // The last boundary pair, txtWeight12 and txtWeight13, separates range six
                    // from range seven.
                    this.txtWeight12.Text = FormulaSixth.endWeight.ToString();
                    this.txtWeight13.Text = FormulaSeventh.startWeight.ToString();
                    this.xtraTabPage1.Text = string.Format("{0}-{1}", FormulaFirst.startWeight, FormulaFirst.endWeight);
                    this.xtraTabPage2.Text = string.Format("{0}-{1}", FormulaSecond.startWeight, FormulaSecond.endWeight);
                    this.xtraTabPage3.Text = string.Format("{0}-{1}", FormulaThird.startWeight, FormulaThird.endWeight);
                    this.xtraTabPage4.Text = string.Format("{0}-{1}", FormulaFourth.startWeight, FormulaFourth.endWeight);
                    this.xtraTabPage5.Text = string.Format("{0}-{1}", FormulaFifth.startWeight, FormulaFifth.endWeight);
                    this.xtraTabPage6.Text = string.Format("{0}-{1}", FormulaSixth.startWeight, FormulaSixth.endWeight);
                    this.xtraTabPage7.Text = string.Format("{0}-{1}", FormulaSeventh.startWeight, FormulaSeventh.endWeight);
                    break;
            }
        }

        /// <summary>
        /// Copies one LhFeeFormula into the editors passed in. calculateType becomes the lookup's
        /// EditValue, and the operation, weight, aid-delivery and extra fees plus three overweight
        /// bands (each a start, end and fee) are written as text with ToString. Because the editors
        /// are parameters, the same copy can fill any matching set of controls; a null formula or
        /// editor throws.
        /// </summary>
        private void SetValueText(LhFeeFormula formula, LookUpEdit lookUpPrice, TextEdit txtOptFeeOther,
            TextEdit txtWightFeeOther, TextEdit txtAidFeeOther, TextEdit txtExtraFEEOther, TextEdit txtOverWStart01,
            TextEdit txtOverWEnd01, TextEdit txtOverWFee01, TextEdit txtOverWStart02,
            TextEdit txtOverWEnd02, TextEdit txtOverWFee02, TextEdit txtOverWStart03,
            TextEdit txtOverWEnd03, TextEdit txtOverWFee03)
        {
            // Setting EditValue rather than Text makes the lookup select the entry whose value
            // equals calculateType.
            lookUpPrice.EditValue = formula.calculateType;
            txtOptFeeOther.Text = formula.optFee.ToString();
            txtWightFeeOther.Text = formula.optWeightFee.ToString();
            txtAidFeeOther.Text = formula.aidDeliveryFee.ToString();
            txtExtraFEEOther.Text = formula.extraFee.ToString();
            // First overweight band as start, end and fee, in that order; the second and third
            // bands below follow the same pattern with the Two and Three fields.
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
    }
}

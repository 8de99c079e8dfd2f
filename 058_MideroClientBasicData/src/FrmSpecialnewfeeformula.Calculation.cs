/*
 * Holds the weight-section pricing form's calculation and housekeeping logic: unbinding a removed
 * weight section, trial-pricing an entered weight, product selection and disposal. A trial run
 * goes from btnCal_Click through Validation and then SetPrice for each active section. SetPrice
 * calls GetWeightFee for the overweight charge and writes its results straight into the form's
 * result text boxes. RemoveBinding keeps the Formulas list and the per-section control bindings in
 * step when the section count shrinks. These methods share the form's Formulas list, the
 * FormulaFirst to FormulaSeventh fields, WeightSection and the section editor controls.
 */
namespace Midero.Client.BasicData
{
    using Midero.BLL;
    using Midero.Client.Common;
    using Midero.Entity;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using NORRAREL.Framework.Client.CoreManager;

    public partial class FrmSpecialnewfeeformula : FrmBase
    {
        /// <summary>
        /// 重量段数减少绑定
        /// </summary>
        /// <param name="count"></param>
        private void RemoveBinding(int count)
        {
            // Sections are matched by NewOrder, so count is the section number being dropped. If
            // no formula has that order, nothing is removed, but the switch below still clears
            // that section's control bindings.
            LhFeeFormula lhfee = Formulas.FirstOrDefault(f => f.NewOrder == count);
            if (lhfee != null)
            {
                Formulas.Remove(lhfee);
                LhFeeFormula lhFeeFirst = Formulas.FirstOrDefault(f => f.NewOrder == (count - 1));
                // The section just before the removed one becomes the last and is reopened to
                // 9999, the same upper limit btnCal_Click allows for a trial weight. For example,
                // dropping section 3 sets section 2's endWeight to 9999.
                if (lhFeeFirst != null)
                    lhFeeFirst.endWeight = 9999;
            }
            // Clearing the removed section's bindings stops its editors from writing into the
            // formula object that was just taken out of Formulas. Section 1 has no case because it
            // is never removed this way, and any count outside 2 to 7 unbinds nothing.
            switch (count)
            {
                case 2:
                    //绑定开始重量
                    RemoveControlBinding(txtWeight3);
                    //绑定结束重量
                    RemoveControlBinding(txtWeight4);
                    //价格体系
                    RemoveControlBinding(lookUpPrice2);
                    //操作费
                    RemoveControlBinding(txtOptFeeOther2);
                    //重量费
                    RemoveControlBinding(txtWightFeeOther2);
                    //村村通
                    RemoveControlBinding(txtAidFeeOther2);
                    //偏远费
                    RemoveControlBinding(txtExtraFEEOther2);
                    //超重1开始
                    RemoveControlBinding(txtOverWStart12);
                    //超重2开始
                    RemoveControlBinding(txtOverWStart22);
                    //超重3开始
                    RemoveControlBinding(txtOverWStart32);
                    //超重1结束
                    RemoveControlBinding(txtOverWEnd12);
                    //超重2结束
                    RemoveControlBinding(txtOverWEnd22);
                    //超重3结束
                    RemoveControlBinding(txtOverWEnd32);
                    //超重1费用
                    RemoveControlBinding(txtOverWFee12);
                    //超重2费用
                    RemoveControlBinding(txtOverWFee22);
                    //超重3费用
                    RemoveControlBinding(txtOverWFee32);
                    break;
                case 3:
                    //绑定开始重量
                    RemoveControlBinding(txtWeight5);
                    //绑定结束重量
                    RemoveControlBinding(txtWeight6);
                    //价格体系
                    RemoveControlBinding(lookUpPrice3);
                    //操作费
                    RemoveControlBinding(txtOptFeeOther3);
                    //重量费
                    RemoveControlBinding(txtWightFeeOther3);
                    //村村通
                    RemoveControlBinding(txtAidFeeOther3);
                    //偏远费
                    RemoveControlBinding(txtExtraFEEOther3);
                    //超重1开始
                    RemoveControlBinding(txtOverWStart13);
                    //超重2开始
                    RemoveControlBinding(txtOverWStart23);
                    //超重3开始
                    RemoveControlBinding(txtOverWStart33);
                    //超重1结束
                    RemoveControlBinding(txtOverWEnd13);
                    //超重2结束
                    RemoveControlBinding(txtOverWEnd23);
                    //超重3结束
                    RemoveControlBinding(txtOverWEnd33);
                    //超重1费用
                    RemoveControlBinding(txtOverWFee13);
                    //超重2费用
                    RemoveControlBinding(txtOverWFee23);
                    //超重3费用
                    RemoveControlBinding(txtOverWFee33);
                    break;
                case 4:
                    //绑定开始重量
                    RemoveControlBinding(txtWeight7);
                    //绑定结束重量
                    RemoveControlBinding(txtWeight8);
                    //价格体系
                    RemoveControlBinding(lookUpPrice4);
                    //操作费
                    RemoveControlBinding(txtOptFeeOther4);
                    //重量费
                    RemoveControlBinding(txtWightFeeOther4);
                    //村村通
                    RemoveControlBinding(txtAidFeeOther4);
                    //偏远费
                    RemoveControlBinding(txtExtraFEEOther4);
                    //超重1开始
                    RemoveControlBinding(txtOverWStart14);
                    //超重2开始
                    RemoveControlBinding(txtOverWStart24);
                    //超重3开始
                    RemoveControlBinding(txtOverWStart34);
                    //超重1结束
                    RemoveControlBinding(txtOverWEnd14);
                    //超重2结束
                    RemoveControlBinding(txtOverWEnd24);
                    //超重3结束
                    RemoveControlBinding(txtOverWEnd34);
                    //超重1费用
                    RemoveControlBinding(txtOverWFee14);
                    //超重2费用
                    RemoveControlBinding(txtOverWFee24);
                    //超重3费用
                    RemoveControlBinding(txtOverWFee34);
                    break;
                case 5:
                    //绑定开始重量
                    RemoveControlBinding(txtWeight9);
                    //绑定结束重量
                    RemoveControlBinding(txtWeight10);
                    //价格体系
                    RemoveControlBinding(lookUpPrice5);
                    //操作费
                    RemoveControlBinding(txtOptFeeOther5);
                    //重量费
                    RemoveControlBinding(txtWightFeeOther5);
                    //村村通
                    RemoveControlBinding(txtAidFeeOther5);
                    //偏远费
                    RemoveControlBinding(txtExtraFEEOther5);
                    //超重1开始
                    RemoveControlBinding(txtOverWStart15);
                    //超重2开始
                    RemoveControlBinding(txtOverWStart25);
                    //超重3开始
                    RemoveControlBinding(txtOverWStart35);
                    //超重1结束
                    RemoveControlBinding(txtOverWEnd15);
                    //超重2结束
                    RemoveControlBinding(txtOverWEnd25);
                    //超重3结束
                    RemoveControlBinding(txtOverWEnd35);
                    //超重1费用
                    RemoveControlBinding(txtOverWFee15);
                    //超重2费用
                    RemoveControlBinding(txtOverWFee25);
                    //超重3费用
                    RemoveControlBinding(txtOverWFee35);
                    break;
                case 6:
                    //绑定开始重量
                    RemoveControlBinding(txtWeight11);
                    //绑定结束重量
                    RemoveControlBinding(txtWeight12);
                    //价格体系
                    RemoveControlBinding(lookUpPrice6);
                    //操作费
                    RemoveControlBinding(txtOptFeeOther6);
                    //重量费
                    RemoveControlBinding(txtWightFeeOther6);
                    //村村通
                    RemoveControlBinding(txtAidFeeOther6);
                    //偏远费
                    RemoveControlBinding(txtExtraFEEOther6);
                    //超重1开始
                    RemoveControlBinding(txtOverWStart16);
                    //超重2开始
                    RemoveControlBinding(txtOverWStart26);
                    //超重3开始
                    RemoveControlBinding(txtOverWStart36);
                    //超重1结束
                    RemoveControlBinding(txtOverWEnd16);
                    //超重2结束
                    RemoveControlBinding(txtOverWEnd26);
                    //超重3结束
                    RemoveControlBinding(txtOverWEnd36);
                    //超重1费用
                    RemoveControlBinding(txtOverWFee16);
                    //超重2费用
                    RemoveControlBinding(txtOverWFee26);
                    //超重3费用
                    RemoveControlBinding(txtOverWFee36);
                    break;
                case 7:
                    //绑定开始重量
                    RemoveControlBinding(txtWeight13);
                    //绑定结束重量
                    RemoveControlBinding(txtWeight14);
                    //价格体系
                    RemoveControlBinding(lookUpPrice7);
                    //操作费
                    RemoveControlBinding(txtOptFeeOther7);
                    //重量费
                    RemoveControlBinding(txtWightFeeOther7);
                    //村村通
                    RemoveControlBinding(txtAidFeeOther7);
                    //偏远费
                    RemoveControlBinding(txtExtraFEEOther7);
                    //超重1开始
                    RemoveControlBinding(txtOverWStart17);
                    //超重2开始
                    RemoveControlBinding(txtOverWStart27);
                    //超重3开始
                    RemoveControlBinding(txtOverWStart37);
                    //超重1结束
                    RemoveControlBinding(txtOverWEnd17);
                    //超重2结束
                    RemoveControlBinding(txtOverWEnd27);
                    //超重3结束
                    RemoveControlBinding(txtOverWEnd37);
                    //超重1费用
                    RemoveControlBinding(txtOverWFee17);
                    //超重2费用
                    RemoveControlBinding(txtOverWFee27);
                    //超重3费用
                    RemoveControlBinding(txtOverWFee37);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 清除绑定
        /// </summary>
        /// <param name="c"></param>
        private void RemoveControlBinding(Control c)
        {
            // Removes every binding on the control, not only one property. It must run before
            // SetBinding binds the same property again, because WinForms throws when a second
            // binding targets a property that is already bound.
            c.DataBindings.Clear();
        }
        /// <summary>
        /// 绑定
        /// </summary>
        /// <param name="c"></param>
        /// <param name="editValue"></param>
        /// <param name="formula"></param>
        /// <param name="filed"></param>
        private void SetBinding(Control c, string editValue, LhFeeFormula formula, string filed)
        {
            // Binds the control property named by editValue to the member named by filed on
            // formula. Edits then flow back into that LhFeeFormula instance without any explicit
            // copy step.
            c.DataBindings.Add(editValue, formula, filed);
        }
        /// <summary>
        /// 试算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCal_Click(object sender, EventArgs e)
        {
            // Validation runs first, so the text is expected to hold a number by the time
            // decimal.Parse reads it.
            if (!Validation())
                return;
            decimal weight = decimal.Parse(txtWeight.Text.Trim());
            // The 0 to 9999 range matches the 9999 end weight that RemoveBinding gives the last
            // section.
            if (weight > 9999 || weight < 0)
                SetError(txtWeight, "试算重量不能大于9999并且不能小于0",
                    ErrorType.Default, ErrorIconAlignment.MiddleRight);
            else
                error.ClearErrors();
            // Every active section is tried in turn, and SetPrice writes output only when the
            // weight falls inside that section's range. Because ranges are inclusive at both ends,
            // a weight on a shared boundary matches two sections and the later one's figures win.
            // For example, with section 1 ending at 10 and section 2 starting at 10, a weight of
            // 10 shows section 2's fees.
            for (int i = 1; i <= WeightSection; i++)
            {
                switch (i)
                {
                    //第一段
                    case 1:
                        SetPrice(FormulaFirst, weight);
                        break;
                    //第二段
                    case 2:
                        SetPrice(FormulaSecond, weight);
                        break;
                    //第三段
                    case 3:
                        SetPrice(FormulaThird, weight);
                        break;
                    //第四段
                    case 4:
                        SetPrice(FormulaFourth, weight);
                        break;
                    //第五段
                    case 5:
                        SetPrice(FormulaFifth, weight);
                        break;
                    //第六段
                    case 6:
                        SetPrice(FormulaSixth, weight);
                        break;
                    //第七段
                    case 7:
                        SetPrice(FormulaSeventh, weight);
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// 设置运费
        /// </summary>
        /// <param name="formula"></param>
        /// <param name="weight"></param>
        private void SetPrice(LhFeeFormula formula, decimal weight)
        {
            // Both bounds are inclusive. If no section contains the weight, the result boxes keep
            // whatever an earlier run left in them.
            if ((formula.endWeight >= weight) && (formula.startWeight <= weight))
            {
                // This is the per-kilogram-style weight charge, optWeightFee times weight, which
                // is separate from the freight computed below. It is shown rounded to 4 places,
                // and a zero result is shown as plain "0".
                decimal wee = formula.optWeightFee * weight;
                //操作费
                txtOptFee.Text = formula.optFee.ToString();
                //重量收费
                txtWeightFee.Text = wee == 0 ? "0" : Math.Round(wee, 4).ToString();
                //村村通
                txtAidFee.Text = formula.aidDeliveryFee.ToString();
                //偏远费
                txtExtraFEE.Text = formula.extraFee.ToString();
                // sumFee holds the unrounded extras added into every calculation type's total. For
                // calculation types other than 1, 2, 4 and 5, only these four extra boxes are
                // updated, and freight, loading and total keep their previous text.
                decimal sumFee = formula.optFee + wee + formula.aidDeliveryFee + formula.extraFee;
                // Type 5 is a fixed freight amount that does not depend on weight. The overweight
                // charge from GetWeightFee is shown as the loading fee and added to the total.
                if (formula.calculateType == 5)
                {
                    //运费
                    txtZZFee.Text = formula.fixedFee.ToString();
                    //装卸车
                    txtDeliveryFee.Text = Math.Round(GetWeightFee(formula, weight), 4).ToString();
                    //总费用
                    txtFee.Text = Math.Round(formula.fixedFee + GetWeightFee(formula, weight) + sumFee, 4).ToString();
                }
                if (formula.calculateType == 1)
                {
                    // Type 1 is a rate times weight with a floor at lowFee. For example, a rate of
                    // 1.5 at 4 gives 6, so with lowFee 10 the freight is 10, while at 8 the result
                    // 12 is kept.
                    decimal bbb = formula.weightFee * weight < formula.lowFee ? formula.lowFee : formula.weightFee * weight;
                    //总费用
                    txtFee.Text = Math.Round(bbb + GetWeightFee(formula, weight) + sumFee, 4).ToString();
                    //装卸车
                    txtDeliveryFee.Text = Math.Round(GetWeightFee(formula, weight), 4).ToString();
                    //运费
                    txtZZFee.Text = Math.Round(bbb, 4).ToString();
                }
                // Types 2 and 4 both charge firstFee for the first firstWeight and then add
                // continuation charges for the remainder. They differ only in how the remainder is
                // counted when no tiered lists are set.
                if (formula.calculateType == 2 || formula.calculateType == 4)
                {
                    decimal step;//剩余续重
                    decimal bbb = 0;
                    // Any weight up to and including firstWeight costs exactly firstFee.
                    if (weight <= formula.firstWeight)//重量不超过首重
                    {
                        bbb = formula.firstFee;
                        //总费用
                        txtFee.Text = Math.Round(bbb + GetWeightFee(formula, weight) + sumFee, 4).ToString();
                        //装卸车
                        txtDeliveryFee.Text = Math.Round(GetWeightFee(formula, weight), 4).ToString();
                        //运费
                        txtZZFee.Text = Math.Round(bbb, 4).ToString();
                    }
                    else
                    {
                        bbb += formula.firstFee;//首重价格
                        step = weight - formula.firstWeight;
                        // Tiered continuation pricing is used only when both comma lists are
                        // non-empty. Otherwise the single followWeight and followFee pair in the
                        // else branch applies.
                        bool isch = !string.IsNullOrEmpty(formula.followFeeTwo) && !string.IsNullOrEmpty(formula.followWeightTwo);
                        if (isch)
                        {
                            // Full-width commas are normalised to ASCII commas first, so lists
                            // typed with either separator split the same way.
                            string[] followFeeTwo = Regex.Split(formula.followFeeTwo.Replace("，", ","), ",");//续重价格数组
                            string[] followWeightTwo = Regex.Split(formula.followWeightTwo.Replace("，", ","), ",");// 续重数组
                            List<Tuple<decimal, decimal>> tuple = new List<Tuple<decimal, decimal>>();
                            for (int i = 0; i < followFeeTwo.Length; i++)
                            {
                                // Fees and weights are paired by position. The loop is driven by
                                // the fee list's length and reads the weight entry at the same
                                // index, and every entry is converted with Convert.ToDecimal.
                                Tuple<decimal, decimal> t = Tuple.Create(Convert.ToDecimal(followFeeTwo[i]), Convert.ToDecimal(followWeightTwo[i]));
                                tuple.Add(t);
                            }
                            // The tiers are consumed in order and the cycle restarts from the
                            // first tier until the remainder is used up, with each touched tier
                            // charged in full. Example: firstWeight 1, firstFee 10, fees "2,3",
                            // weights "1,2", weight 5 gives a remainder of 4. That goes to 3 (+2),
                            // then 1 (+3), then wraps to -0 (+2), so freight is 17. The sum check
                            // stops an endless loop when every tier weight is zero.
                            while (step > 0 && tuple.Sum(t => t.Item2) > 0)
                            {
                                foreach (var item in tuple)
                                {
                                    step = step - item.Item2;
                                    bbb += item.Item1;
                                    if (step <= 0)
                                        break;
                                }
                            }
                        }
                        else
                        {
                            decimal times = 0;
                            bbb = formula.firstFee;
                            decimal s = weight - formula.firstWeight;
                            // s is the weight above firstWeight. Leaving times at 0 when
                            // followWeight is 0 avoids a division by zero and charges only
                            // firstFee.
                            if (s <= 0)
                            {
                                times = 0;
                            }
                            else
                                if (formula.followWeight == 0)
                                {
                                    times = 0;
                                }
                                else
                                {
                                    if (formula.calculateType == 2)
                                    {
                                        // Type 2 counts every started continuation unit, which
                                        // acts as a ceiling for weights entered to two decimals.
                                        // For example, with followWeight 1, s = 2.5 gives
                                        // floor(2.49) + 1 = 3, and s = 2 gives floor(1.99) + 1 =
                                        // 2.
                                        times = ((int)Math.Floor(((decimal)(s - 0.01M) / formula.followWeight))) + 1;
                                    }
                                    if (formula.calculateType == 4)
                                    {
                                        // Type 4 divides followWeight by 100 and counts only whole
                                        // steps, dropping the partial one. For example,
                                        // followWeight 50 gives a step of 0.5, so s = 1.2 gives
                                        // floor(2.4) = 2.
                                        times = (int)Math.Floor(s / (formula.followWeight / 100));
                                    }
                                }
                            if (formula.calculateType == 2)
                            {
                                bbb += times * formula.followFee;
                            }
                            if (formula.calculateType == 4)
                            {
                                // Type 4 scales followFee down by 100 as well, matching the
                                // scaling of followWeight above. For example, 2 steps at followFee
                                // 30 add 0.6.
                                bbb += times * formula.followFee / 100;
                            }
                        }

                        // Both continuation paths end with the same output. The total is freight
                        // plus overweight plus sumFee, each figure rounded to 4 places only for
                        // display.
                        txtFee.Text = Math.Round(bbb + GetWeightFee(formula, weight) + sumFee, 4).ToString();
                        txtDeliveryFee.Text = Math.Round(GetWeightFee(formula, weight), 4).ToString();
                        txtZZFee.Text = Math.Round(bbb, 4).ToString();
                    }
                }
            }
        }
        /// <summary>
        /// 超重费
        /// </summary>
        /// <param name="formula"></param>
        /// <param name="weight"></param>
        /// <returns></returns>
        private decimal GetWeightFee(LhFeeFormula formula, decimal weight)
        {
            // Returns 0 when the weight lies in none of the three overweight bands.
            decimal bb = 0;
            // The bands are checked in order, and a later band that also contains the weight
            // replaces the earlier result rather than adding to it.
            if (formula.overweightStart <= weight && weight <= formula.overweightEnd)
            {
                // Band 1 charges only the weight above its start, using the floored start. For
                // example, a start of 30.5, a fee of 2 and a weight of 35 give (35 - 30) × 2 = 10.
                bb = (weight - Math.Floor(formula.overweightStart)) * formula.overweightFee;
            }
            if (formula.overweightStartTwo <= weight && weight <= formula.overweightEndTwo)
            {
                // Bands 2 and 3 charge the whole weight, not the excess. For example, a weight of
                // 35 at 1.5 gives 52.5.
                bb = weight * formula.overweightFeeTwo;
            }
            if (formula.overweightStartThree <= weight && weight <= formula.overweightEndThree)
            {
                bb = weight * formula.overweightFeeThree;
            }
            return bb;
        }

        private void Frmnewfeeformula_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Copies Result into DialogResult as the form closes.
            DialogResult = Result;
        }
        /// <summary>
        /// 产品名称 文本改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtProductName_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit to the text drops the stored product code, so a typed name is never paired
            // with the code of an earlier selection.
            txtProductName.Tag = null;
        }
        /// <summary>
        /// 选择产品
        /// </summary>
        /// <param name="obj"></param>
        private void txtProductName_ItemSelected(object obj)
        {
            DataRowView row = obj as DataRowView;
            if (row != null)
            {
                // Text is assigned before Tag, so if the text change raises the EditValueChanged
                // handler that clears Tag, the code just chosen is not wiped. Both values come
                // from the selected row's name and code columns.
                txtProductName.Text = (row["name"] as string);
                txtProductName.Tag = (row["code"] as string);
                AutoCompleteHelper.JumpFocus(txtProductName);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer component container is released only on an explicit dispose, not when
            // called from finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

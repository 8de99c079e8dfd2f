/*
 * Validates and edits the piecewise "average weight" fee setup of a form with up to seven weight
 * sections, each on its own tab and each with its own list of floating-weight rows (averageLst1,
 * averageLst2, …) shown in a grid. Validation walks the active sections in order, checks each
 * section's end weight against its neighbours and each row's price, and records failures in the
 * DXErrorProvider `error` and in two section-keyed dictionaries. It then switches to the tab of
 * the highest failing section and shows that section's message as a hint over the save button. The
 * add-weight buttons pass one section's editors to Verification, which checks the base and cut
 * weights and splits the section's row list at the entered weight before the grid is rebound.
 * RemoveBinding drops the last section's formula from Formulas and unbinds that section's weight
 * editors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using Midero.Entity;
using Midero.BLL;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Midero.Client.BasicData
{
    public partial class FrmAverageWeightfeeformula : FrmBase
    {

        /// <summary>
        /// Returns true only if no section produced an error and no exception occurred; on failure
        /// it has already switched the tab and shown the hint.
        /// </summary>
        private bool Validation()
        {
            // Clears markers and the hint from the previous run, so only errors found in this call
            // are shown and counted by error.HasErrors.
            error.ClearErrors();
            toolTipController1.HideHint();
            // Section-content errors keyed by section number (1–7): a failed earlier check, a
            // missing base weight, an empty row list, or a bad price.
            Dictionary<int, string> dictError = new Dictionary<int, string>();
            // Section-boundary errors, keyed by the number of the section whose end weight is
            // wrong (i - 1 when found in case i).
            Dictionary<int, string> dictError2 = new Dictionary<int, string>();
            bool hasException = false;
            try
            {
                // WeightSection is the number of active sections. Only cases 1 to 7 exist, so any
                // higher section would not be checked.
                for (int i = 1; i <= WeightSection; i++)
                {
                    // Section n edits txtWeight(2n-1) as its start and txtWeight(2n) as its end.
                    // Case n checks the end of section n-1, so section 1 has no boundary check of
                    // its own.
                    switch (i)
                    {
                        case 1:
                            // IsError is reset to false whenever a message is recorded, so while
                            // it stays false this generic "validation failed" message is not added
                            // again.
                            if (IsError && error.HasErrors) { dictError.Add(i, string.Format("第{0}重量段上有验证未通过", i)); IsError = false; }
                            if (string.IsNullOrEmpty(txtBaseWeight.Text.Trim())) { dictError.Add(i, string.Format("第{0}重量段上基础重量不能为空", i)); IsError = false; }
                            else if (averageLst1 == null || averageLst1.Count == 0) { dictError.Add(i, string.Format("第{0}重量段上浮动重量不能为null", i)); IsError = false; }
                            else
                            for (int j = 0; j < averageLst1.Count; j++)
                            {
                                // The row loop stops at the first bad price, so each section gets
                                // at most one price message.
                                if (averageLst1[j].floatFee == 0) { dictError.Add(i, string.Format("第{0}重量段上价格必须大于0", i)); IsError = false; break; };
                                // Counts every character of the printed value, including the
                                // decimal point: 12345.67 has 8 characters and is rejected.
                                if (averageLst1[j].floatFee.ToString().Length > 7) { dictError.Add(i, string.Format("第{0}重量段上价格不能大于7位", i)); IsError = false; break; };
                                // Counts the digits after the '.': for 1.234 the length is 5 and
                                // the dot is at index 1, so 5 - 1 - 1 = 3 > 2 and the value is
                                // rejected.
                                if (averageLst1[j].floatFee.ToString().IndexOf('.') >= 0 && averageLst1[j].floatFee.ToString().Length - averageLst1[j].floatFee.ToString().IndexOf('.') - 1 > 2) { dictError.Add(i, string.Format("第{0}重量段上价格只允许两位小数", i)); IsError = false; break; };
                            }
                            break;
                        case 2:
                            // The end of section 1 must be above its start and at least 0.0001
                            // below section 2's end. With txtWeight1 = 0 and txtWeight4 = 3,
                            // txtWeight2 = 1 passes, but txtWeight4 = 1.0001 fails because 1 +
                            // 0.0001 >= 1.0001. Empty or non-numeric text makes double.Parse
                            // throw, which the catch below handles.
                            if (double.Parse(txtWeight2.Text.Trim()) <= double.Parse(txtWeight1.Text.Trim()) || double.Parse(txtWeight2.Text.Trim()) + 0.0001 >= double.Parse(txtWeight4.Text.Trim()))
                            {
                                // The marker goes on the editor being checked, so the focus step
                                // after the loop lands on it.
                                SetError(txtWeight2, string.Format("请输入{0}-99", double.Parse(txtWeight1.Text.Trim())), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default);
                                dictError2.Add(i - 1, string.Format("第{0}重量段上有误", i - 1));
                            }
                            // This check is not chained to the boundary check with else, so here a
                            // boundary error just set makes error.HasErrors true and can add the
                            // generic message for section 2 as well.
                            if (IsError && error.HasErrors) { dictError.Add(i, string.Format("第{0}重量段上有验证未通过", i)); IsError = false; }
                            else
                                if (string.IsNullOrEmpty(txtBaseWeight2.Text.Trim())) { dictError.Add(i, string.Format("第{0}重量段上基础重量不能为空", i)); IsError = false; }
                                else
                                    if (averageLst2 == null || averageLst2.Count == 0) { dictError.Add(i, string.Format("第{0}重量段上浮动重量不能为null", i)); IsError = false; }
                                    else
                                    {
                                        for (int j = 0; j < averageLst2.Count; j++)
                                        {
                                            if (averageLst2[j].floatFee == 0) { dictError.Add(i, string.Format("第{0}重量段上价格必须大于0", i)); IsError = false; break; };
                                            if (averageLst2[j].floatFee.ToString().Length > 7) { dictError.Add(i, string.Format("第{0}重量段上价格不能大于7位", i)); IsError = false; break; };
                                            if (averageLst2[j].floatFee.ToString().IndexOf('.') >= 0 && averageLst2[j].floatFee.ToString().Length - averageLst2[j].floatFee.ToString().IndexOf('.') - 1 > 2) { dictError.Add(i, string.Format("第{0}重量段上价格只允许两位小数", i)); IsError = false; break; };
                                        }
                                    }
                            break;
                        case 3:
                            // Unlike case 2, a boundary failure here skips all content checks for
                            // this section.
                            if (double.Parse(txtWeight4.Text.Trim()) <= double.Parse(txtWeight3.Text.Trim()) || double.Parse(txtWeight4.Text.Trim()) + 0.0001 >= double.Parse(txtWeight6.Text.Trim()))
                            {
                                SetError(txtWeight4, "请输入有效的重量", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default);
                                dictError2.Add(i - 1, string.Format("第{0}重量段上有误", i - 1));
                            }
                            else if (IsError && error.HasErrors) { dictError.Add(i, string.Format("第{0}重量段上有验证未通过", i)); IsError = false; }
                            else
                                if (string.IsNullOrEmpty(txtBaseWeight3.Text.Trim())) { dictError.Add(i, string.Format("第{0}重量段上基础重量不能为空", i)); IsError = false; }
                                else
                                    if (averageLst3 == null || averageLst3.Count == 0) { dictError.Add(i, string.Format("第{0}重量段上浮动重量不能为null", i)); IsError = false; }
                                    else
                                    {

                                        for (int j = 0; j < averageLst3.Count; j++)
                                        {
                                            if (averageLst3[j].floatFee == 0) { dictError.Add(i, string.Format("第{0}重量段上价格必须大于0", i)); IsError = false; break; };
                                            if (averageLst3[j].floatFee.ToString().Length > 7) { dictError.Add(i, string.Format("第{0}重量段上价格不能大于7位", i)); IsError = false; break; };
                                            if (averageLst3[j].floatFee.ToString().IndexOf('.') >= 0 && averageLst3[j].floatFee.ToString().Length - averageLst3[j].floatFee.ToString().IndexOf('.') - 1 > 2) { dictError.Add(i, string.Format("第{0}重量段上价格只允许两位小数", i)); IsError = false; break; };
                                        }

                                    }
                            break;
                        case 4:
                            if (double.Parse(txtWeight6.Text.Trim()) <= double.Parse(txtWeight5.Text.Trim()) || double.Parse(txtWeight6.Text.Trim()) + 0.0001 >= double.Parse(txtWeight8.Text.Trim()))
                            {
                                SetError(txtWeight6, "请输入有效的重量", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default);
                                dictError2.Add(i - 1, string.Format("第{0}重量段上有误", i - 1));
                            }
                            else if (IsError && error.HasErrors) { dictError.Add(i, string.Format("第{0}重量段上有验证未通过", i)); IsError = false; }
                            else
                                if (string.IsNullOrEmpty(txtBaseWeight4.Text.Trim())) { dictError.Add(i, string.Format("第{0}重量段上基础重量不能为空", i)); IsError = false; }
                                else
                                    if (averageLst4 == null || averageLst4.Count == 0) { dictError.Add(i, string.Format("第{0}重量段上浮动重量不能为null", i)); IsError = false; }
                                    else
                                    {

                                        for (int j = 0; j < averageLst4.Count; j++)
                                        {
                                            if (averageLst4[j].floatFee == 0) { dictError.Add(i, string.Format("第{0}重量段上价格必须大于0", i)); IsError = false; break; };
                                            if (averageLst4[j].floatFee.ToString().Length > 7) { dictError.Add(i, string.Format("第{0}重量段上价格不能大于7位", i)); IsError = false; break; };
                                            if (averageLst4[j].floatFee.ToString().IndexOf('.') >= 0 && averageLst4[j].floatFee.ToString().Length - averageLst4[j].floatFee.ToString().IndexOf('.') - 1 > 2) { dictError.Add(i, string.Format("第{0}重量段上价格只允许两位小数", i)); IsError = false; break; };
                                        }

                                    }
                            break;
                        case 5:
                            if (double.Parse(txtWeight8.Text.Trim()) <= double.Parse(txtWeight7.Text.Trim()) || double.Parse(txtWeight8.Text.Trim()) + 0.0001 >= double.Parse(txtWeight10.Text.Trim()))
                            {
                                SetError(txtWeight8, "请输入有效的重量", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default);
                                dictError2.Add(i - 1, string.Format("第{0}重量段上有误", i - 1));
                            }
                            else if (IsError && error.HasErrors) { dictError.Add(i, string.Format("第{0}重量段上有验证未通过", i)); IsError = false; }
                            else
                                if (string.IsNullOrEmpty(txtBaseWeight5.Text.Trim())) { dictError.Add(i, string.Format("第{0}重量段上基础重量不能为空", i)); IsError = false; }
                                else
                                    if (averageLst5 == null || averageLst5.Count == 0) { dictError.Add(i, string.Format("第{0}重量段上浮动重量不能为null", i)); IsError = false; }
                                    else
                                    {

                                        for (int j = 0; j < averageLst5.Count; j++)
                                        {
                                            if (averageLst5[j].floatFee == 0) { dictError.Add(i, string.Format("第{0}重量段上价格必须大于0", i)); IsError = false; break; };
                                            if (averageLst5[j].floatFee.ToString().Length > 7) { dictError.Add(i, string.Format("第{0}重量段上价格不能大于7位", i)); IsError = false; break; };
                                            if (averageLst5[j].floatFee.ToString().IndexOf('.') >= 0 && averageLst5[j].floatFee.ToString().Length - averageLst5[j].floatFee.ToString().IndexOf('.') - 1 > 2) { dictError.Add(i, string.Format("第{0}重量段上价格只允许两位小数", i)); IsError = false; break; };
                                        }

                                    }
                            break;
                        case 6:
                            if (double.Parse(txtWeight10.Text.Trim()) <= double.Parse(txtWeight9.Text.Trim()) || double.Parse(txtWeight10.Text.Trim()) + 0.0001 >= double.Parse(txtWeight12.Text.Trim()))
                            {
                                SetError(txtWeight10, "请输入有效的重量", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default);
                                dictError2.Add(i - 1, string.Format("第{0}重量段上有误", i - 1));
                            }
                            else if (IsError && error.HasErrors) { dictError.Add(i, string.Format("第{0}重量段上有验证未通过", i)); IsError = false; }
                            else
                                if (string.IsNullOrEmpty(txtBaseWeight6.Text.Trim())) { dictError.Add(i, string.Format("第{0}重量段上基础重量不能为空", i)); IsError = false; }
                                else
                                    if (averageLst6 == null || averageLst6.Count == 0) { dictError.Add(i, string.Format("第{0}重量段上浮动重量不能为null", i)); IsError = false; }
                                    else
                                    {

                                        for (int j = 0; j < averageLst6.Count; j++)
                                        {
                                            if (averageLst6[j].floatFee == 0) { dictError.Add(i, string.Format("第{0}重量段上价格必须大于0", i)); IsError = false; break; };
                                            if (averageLst6[j].floatFee.ToString().Length > 7) { dictError.Add(i, string.Format("第{0}重量段上价格不能大于7位", i)); IsError = false; break; };
                                            if (averageLst6[j].floatFee.ToString().IndexOf('.') >= 0 && averageLst6[j].floatFee.ToString().Length - averageLst6[j].floatFee.ToString().IndexOf('.') - 1 > 2) { dictError.Add(i, string.Format("第{0}重量段上价格只允许两位小数", i)); IsError = false; break; };
                                        }

                                    }
                            break;
                        case 7:
                            if (double.Parse(txtWeight12.Text.Trim()) <= double.Parse(txtWeight11.Text.Trim()) || double.Parse(txtWeight12.Text.Trim()) + 0.0001 >= double.Parse(txtWeight14.Text.Trim()))
                            {
                                SetError(txtWeight12, "请输入有效的重量", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default);
                                dictError2.Add(i - 1, string.Format("第{0}重量段上有误", i - 1));
                            }
                            else if (IsError && error.HasErrors) { dictError.Add(i, string.Format("第{0}重量段上有验证未通过", i)); IsError = false; }
                            else
                                if (string.IsNullOrEmpty(txtBaseWeight7.Text.Trim())) { dictError.Add(i, string.Format("第{0}重量段上基础重量不能为空", i)); IsError = false; }
                                else
                                    if (averageLst7 == null || averageLst7.Count == 0) { dictError.Add(i, string.Format("第{0}重量段上浮动重量不能为null", i)); IsError = false; }
                                    else
                                    {

                                        for (int j = 0; j < averageLst7.Count; j++)
                                        {
                                            if (averageLst7[j].floatFee == 0) { dictError.Add(i, string.Format("第{0}重量段上价格必须大于0", i)); IsError = false; break; };
                                            if (averageLst7[j].floatFee.ToString().Length > 7) { dictError.Add(i, string.Format("第{0}重量段上价格不能大于7位", i)); IsError = false; break; };
                                            if (averageLst7[j].floatFee.ToString().IndexOf('.') >= 0 && averageLst7[j].floatFee.ToString().Length - averageLst7[j].floatFee.ToString().IndexOf('.') - 1 > 2) { dictError.Add(i, string.Format("第{0}重量段上价格只允许两位小数", i)); IsError = false; break; };
                                        }

                                    }
                            break;
                    }
                }
            }
            catch (Exception err)
            {
                // The sections checked before the exception still decide the tab and hint below;
                // the result is false.
                CommonUI.ShowNoticeMessageBox(err.Message);
                // Marks the run as failed even if neither dictionary has entries.
                hasException = true;
            }
            #region 验证通过显示错误行，绑定错误事件
            // error was cleared at the start, so these are only the controls marked during this
            // run.
            var errc = error.GetControlsWithError();
            if (errc.Count() == 0)//如果验证通过，清理错误事件
                error.ClearErrors();
            if (error.HasErrors)  //假如验证失败，定位到验证错误行
                foreach (BaseEdit ctr in errc)
                {
                    if (ctr.ErrorText.Length > 0)
                    {
                        // Focuses the first marked editor that has text and selects its contents
                        // so the user can retype the value at once.
                        ctr.Focus();
                        ctr.SelectAll();
                        break;
                    }
                }
            #endregion
            // Boundary errors take precedence in the branching because they also force a false
            // result even when no content error exists.
            if (dictError2.Count > 0)
            {
                if (dictError.Count > 0)
                {
                    // Last() picks the entry added last, which is the highest section that failed
                    // in each dictionary. On equal keys the content message wins.
                    if (dictError.Last().Key >= dictError2.Last().Key)
                    {
                        // Tab pages are zero-based, so section n is shown on tab n - 1.
                        this.tcControl.SelectedTabPageIndex = (dictError.Last().Key - 1);
                        this.toolTipController1.ShowHint(dictError.Last().Value, this.btnSave, DevExpress.Utils.ToolTipLocation.TopLeft);
                    }
                    else
                    {
                        this.tcControl.SelectedTabPageIndex = (dictError2.Last().Key - 1);
                        this.toolTipController1.ShowHint(dictError2.Last().Value, this.btnSave, DevExpress.Utils.ToolTipLocation.TopLeft);
                    }
                }
                else
                {
                    this.tcControl.SelectedTabPageIndex = (dictError2.Last().Key - 1);
                    this.toolTipController1.ShowHint(dictError2.Last().Value, this.btnSave, DevExpress.Utils.ToolTipLocation.TopLeft);
                }
                return false;
            }
            else if (dictError.Count > 0)
            {
                this.tcControl.SelectedTabPageIndex = dictError.Last().Key - 1;
                this.toolTipController1.ShowHint(dictError.Last().Value, this.btnSave, DevExpress.Utils.ToolTipLocation.TopLeft);
                return false;
            }
            else
            {
                // Both dictionaries are empty here, so the result depends only on whether the loop
                // threw.
                return !hasException;
            }
        }

        /// <summary>
        /// Sets the message, icon position and error type on the shared provider. The message makes
        /// error.HasErrors true, and the click handlers and Validation rely on that.
        /// </summary>
        private void SetError(Control c, string message, ErrorType errorType = ErrorType.Default, ErrorIconAlignment errorAlign = ErrorIconAlignment.MiddleRight)
        {
            error.SetError(c, message);
            error.SetIconAlignment(c, errorAlign);
            error.SetErrorType(c, errorType);
        }

        /// <summary>
        /// count is the number of the section being removed. Its formula is taken out of Formulas,
        /// and the section before it gets endWeight 9999.
        /// </summary>
        private void RemoveBinding(int count)
        {

            // Looks up the formula by NewOrder rather than by list position, so Formulas can be in
            // any order. If several match, only the first is removed.
            LhAverageWeightFeeFormula formula = Formulas.FirstOrDefault(f => f.NewOrder == count);
            if (formula != null)
            {
                Formulas.Remove(formula);
                LhAverageWeightFeeFormula upFormula = Formulas.FirstOrDefault(f => f.NewOrder == count - 1);
                if (upFormula != null)
                {
                    upFormula.endWeight = 9999;
                }
            }
            // Clears the bindings of the start and end editors of the removed section (section n
            // uses txtWeight(2n-1) and txtWeight(2n)). A count of 1 or one outside 2–7 unbinds
            // nothing.
            switch (count)
            {
                case 2:
                    RemoveControlBinding(txtWeight3);
                    RemoveControlBinding(txtWeight4);
                    break;
                case 3:
                    RemoveControlBinding(txtWeight5);
                    RemoveControlBinding(txtWeight6);
                    break;
                case 4:
                    RemoveControlBinding(txtWeight7);
                    RemoveControlBinding(txtWeight8);
                    break;
                case 5:
                    RemoveControlBinding(txtWeight9);
                    RemoveControlBinding(txtWeight10);
                    break;
                case 6:
                    RemoveControlBinding(txtWeight11);
                    RemoveControlBinding(txtWeight12);
                    break;
                case 7:
                    RemoveControlBinding(txtWeight13);
                    RemoveControlBinding(txtWeight14);
                    break;
            }
        }

        private void RemoveControlBinding(Control c)
        {
            c.DataBindings.Clear();
        }

        /// <summary>
        /// Binds the control property named by editValue to the member of formula named by filed.
        /// </summary>
        private void SetBinding(Control c, string editValue, LhFeeFormula formula, string filed)
        {
            c.DataBindings.Add(editValue, formula, filed);
        }

        private void Frmnewfeeformula_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Copies the form's Result into DialogResult as it closes, so a caller of ShowDialog
            // sees that value.
            this.DialogResult = Result;
        }

        private void btnAddWeight_Click(object sender, EventArgs e)
        {
            // Verification returns the list unchanged when input is rejected. The error.HasErrors
            // check stops the grid from being rebound in that case.
            averageLst1 = Verification(txtBaseWeight, txtWeight1, txtWeight2, txtEndWeight1, averageLst1);
            if (averageLst1 == null || error.HasErrors) return;
            // Reassigns the sorted copy to both the field and the binding source, so the grid and
            // later Validation see rows ordered by endFloatWeight.
            bdsWeight.DataSource = averageLst1 = averageLst1.OrderBy(o => o.endFloatWeight).ToList();
            gvWeight.RefreshData();
            // Once a row has been added the base weight is locked, which keeps later cuts using
            // the same base weight as the existing rows.
            if (txtBaseWeight.Enabled) txtBaseWeight.Enabled = false;
        }

        private void btnAddWeight2_Click(object sender, EventArgs e)
        {
            // Same flow as section 1, using section 2's start/end editors txtWeight3 and
            // txtWeight4.
            averageLst2 = Verification(txtBaseWeight2, txtWeight3, txtWeight4, txtEndWeight2, averageLst2);
            if (averageLst2 == null || error.HasErrors) return;
            bdsWeight2.DataSource = averageLst2 = averageLst2.OrderBy(o => o.endFloatWeight).ToList();
            gvWeight2.RefreshData();
            if (txtBaseWeight2.Enabled) txtBaseWeight2.Enabled = false;
        }

        /// <summary>
        /// Takes a section's base weight, start and end weights and an entered cut weight. It
        /// returns averageLst either unchanged with an error set, or with the row containing the
        /// cut split in two.
        /// </summary>
        private List<LhAverageWeightFeeFormula> Verification(TextEdit txtBaseWeight, TextEdit txtStartWeight, TextEdit txtEndWeight, TextEdit txtInputEndWeight, List<LhAverageWeightFeeFormula> averageLst)
        {
            decimal weight;//截止重量
            // Removes all markers, including those on other tabs, so error.HasErrors reflects only
            // this input.
            error.ClearErrors();
            if (string.IsNullOrEmpty(txtBaseWeight.Text.Trim()))
            {
                SetError(txtBaseWeight, "基础重量不能为空");
                return averageLst;
            }
            decimal baseWeight = 0;
            if (!decimal.TryParse(txtBaseWeight.Text.Trim(), out baseWeight))
            {
                SetError(txtBaseWeight, "基础重量输入有误");
                return averageLst;
            }
            // The base weight must lie strictly between the section's start and end. A base weight
            // equal to either bound is rejected.
            if (baseWeight <= Convert.ToDecimal(txtStartWeight.Text) || baseWeight >= Convert.ToDecimal(txtEndWeight.Text))
            {
                SetError(txtBaseWeight, "重量输入有误,必须大于等于" + txtStartWeight.Text + "小于等于" + txtEndWeight.Text);
                return averageLst;
            }
            if (string.IsNullOrEmpty(txtInputEndWeight.Text.Trim()))
            {
                SetError(txtInputEndWeight, "截止重量不能为空");
                return averageLst;
            }
            weight = 0;
            if (!decimal.TryParse(txtInputEndWeight.Text.Trim(), out weight))
            {
                SetError(txtInputEndWeight, "截止重量输入有误");
                return averageLst;
            }
            // The cut may equal the base weight or the section end, but must lie within that
            // range.
            if (weight < baseWeight || weight > Convert.ToDecimal(txtEndWeight.Text))
            {
                SetError(txtInputEndWeight, "截止重量输入有误,必须大于" + baseWeight + "小于等于" + txtEndWeight.Text);
                return averageLst;
            }
            // If a row ends 0.0001 above the cut, splitting it would leave a piece covering a
            // single 0.0001 step, so the list is returned as is.
            if (averageLst.FirstOrDefault(f => f.endFloatWeight == weight + 0.0001M) != null)
                return averageLst;
            // A row already ending at the cut means the split already exists. Nothing changes and
            // the entered text is kept.
            var formula = averageLst.FirstOrDefault(f => f.endFloatWeight == weight);
            if (formula == null)
            {
                averageLst = averageLst.OrderBy(o => o.endFloatWeight).ToList();
                // Count() is read on every pass because new rows are appended during the loop. An
                // appended row ends exactly at weight and so is skipped by the check below.
                for (int i = 0; i < averageLst.Count(); i++)
                {
                    // Only a row whose range strictly contains the cut is split. Rows starting at
                    // or above the cut, or ending at or below it, are left alone.
                    if (averageLst[i].startFloatWeight >= weight || averageLst[i].endFloatWeight <= weight) continue;
                    LhAverageWeightFeeFormula addFormula = new LhAverageWeightFeeFormula();//截止重量在这个段范围，则分割为两段
                    addFormula.startWeight = Convert.ToDecimal(txtStartWeight.Text);
                    addFormula.endWeight = Convert.ToDecimal((txtEndWeight.Text));
                    addFormula.startFloatWeight = averageLst[i].startFloatWeight;
                    addFormula.endFloatWeight = weight;
                    addFormula.baseWeight = baseWeight;
                    // Example: row 5.0001–10 with a cut at 7 becomes 5.0001–7 (the new row) and
                    // 7.0001–10 (this row). The 0.0001 step keeps neighbouring rows from
                    // overlapping.
                    averageLst[i].startFloatWeight = weight + 0.0001M;
                    averageLst.Add(addFormula);
                }
                // Applies to the first cut in a section. Rows start 0.0001 above the base weight,
                // and a second row up to the section end is added unless the cut is the end
                // itself. Base 5, end 10, cut 7 gives 5.0001–7 and 7.0001–10. A cut at 10 gives
                // just 5.0001–10.
                if (averageLst.Count == 0)
                {
                    LhAverageWeightFeeFormula addFormula = new LhAverageWeightFeeFormula();
                    addFormula.startWeight = Convert.ToDecimal(txtStartWeight.Text);
                    addFormula.endWeight = Convert.ToDecimal((txtEndWeight.Text));
                    addFormula.startFloatWeight = baseWeight + 0.0001M;
                    addFormula.endFloatWeight = weight;
                    addFormula.baseWeight = baseWeight;
                    averageLst.Add(addFormula);
                    if (addFormula.endFloatWeight != Convert.ToDecimal(txtEndWeight.Text))
                    {
                        LhAverageWeightFeeFormula formula1 = new LhAverageWeightFeeFormula();
                        formula1.startWeight = Convert.ToDecimal(txtStartWeight.Text);
                        formula1.endWeight = Convert.ToDecimal(txtEndWeight.Text);
                        formula1.startFloatWeight = addFormula.endFloatWeight + 0.0001M;
                        formula1.endFloatWeight = Convert.ToDecimal(txtEndWeight.Text);
                        formula1.baseWeight = baseWeight;
                        averageLst.Add(formula1);
                    }
                }
                // Cleared only when a new cut was handled, so the next value can be typed
                // directly.
                txtInputEndWeight.Text = string.Empty;
            }
            return averageLst;
        }

        private void btnAddWeight3_Click(object sender, EventArgs e)
        {
            // Same flow as section 1, using section 3's editors txtWeight5 and txtWeight6.
            averageLst3 = Verification(txtBaseWeight3, txtWeight5, txtWeight6, txtEndWeight3, averageLst3);
            if (averageLst3 == null || error.HasErrors) return;
            bdsWeight3.DataSource = averageLst3 = averageLst3.OrderBy(o => o.endFloatWeight).ToList();
            gvWeight3.RefreshData();
            if (txtBaseWeight3.Enabled) txtBaseWeight3.Enabled = false;
        }

    }
}

/*
 * Runs input handling and saving for a form of weight-band fee formulas. Editing a band's upper
 * weight writes that value plus 0.0001 into the next band's start field, its formula object and
 * two tab captions, and switches the add-group buttons on or off. Key-press and leave handlers
 * filter and tidy numeric entry. Saving merges the seven per-band lists into Formulas and copies
 * each row into a new entity stamped with the current station, user and start group code.
 * FeeFormulaBll then either creates the set (Add mode) or updates it through an
 * UpdatePriceRequest; any rows it sends back with a remark are shown as a hint over the save
 * button.
 */
using Midero.BLL;
using Midero.Client.Common;
using Midero.Entity;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.BasicData
{
    public partial class FrmAverageWeightfeeformula : FrmBase
    {
        /// <summary>
        /// Handles edits to the sixth band's upper bound, which sits between txtWeight9 below and
        /// txtWeight12 above.
        /// </summary>
        private void TxtWeight10_TextChanged(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            if (txt == null) return;
            decimal va, vb, vc;
            // Blank text always disables the group 6 add button, whatever the neighbouring fields
            // hold.
            if (!string.IsNullOrEmpty(txt.Text.Trim()))
            {
                // If a neighbouring bound can't be parsed it counts as 0, so the comparison below
                // still runs.
                if (!decimal.TryParse(txtWeight9.Text.Trim(), out va))
                {
                    va = 0;
                }
                if (!decimal.TryParse(txtWeight12.Text.Trim(), out vb))
                {
                    vb = 0;
                }
                if (!decimal.TryParse(txt.Text.Trim(), out vc))
                {
                    vc = 0;
                }

                // The new bound must be strictly above the lower field and end at least 0.0001
                // below the upper one. For example, with 10 and 20, a value of 15 passes (15.0001
                // < 20), but 19.9999 fails because 20.0000 >= 20. Even a passing value enables the
                // button only when WeightSection is 6.
                if (vc <= va || (vc + decimal.Parse(0.0001.ToString())) >= vb)
                {
                    btnAddGroup6.Enabled = false;
                }
                else
                {
                    if (WeightSection == 6)
                    {
                        btnAddGroup6.Enabled = true;
                    }
                    else
                    {
                        btnAddGroup6.Enabled = false;
                    }
                }
            }
            else
            {
                btnAddGroup6.Enabled = false;
            }

            // The next band starts 0.0001 above this bound. Entering 15 with txtWeight9 at "10"
            // gives FormulaSixth.startWeight 15.0001, txtWeight11 "15.0001", tab 5 "10-15" and tab
            // 6 "15.0001-9999".
            if (double.TryParse(txt.Text.Trim(), out double value))
            {
                FormulaSixth.startWeight = decimal.Parse((value + 0.0001).ToString());
                txtWeight11.Text = (value + 0.0001).ToString();
                xtraTabPage5.Text = txtWeight9.Text + "-" + value;
                xtraTabPage6.Text = (value + 0.0001) + "-9999";
            }
            // Runs even when the text did not parse: it moves to the sixth tab (index 5) and
            // disables the add buttons for groups 2 to 5.
            tcControl.SelectedTabPageIndex = 5;
            btnAddGroup2.Enabled = false;
            btnAddGroup3.Enabled = false;
            btnAddGroup4.Enabled = false;
            btnAddGroup5.Enabled = false;
        }

        /// <summary>
        /// Same propagation one band later. The bound feeds FormulaSeventh and txtWeight13, tab 6's
        /// caption now starts from txtWeight11, and tab 7 gets the open "-9999" caption.
        /// </summary>
        private void TxtWeight12_TextChanged(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            if (txt == null) return;
            if (double.TryParse(txt.Text.Trim(), out double value))
            {
                FormulaSeventh.startWeight = decimal.Parse((value + 0.0001).ToString());
                txtWeight13.Text = (value + 0.0001).ToString();
                xtraTabPage6.Text = txtWeight11.Text + "-" + value;
                xtraTabPage7.Text = (value + 0.0001) + "-9999";
            }
            // Moves to the seventh tab and also disables the group 6 button, so buttons 2 to 6 are
            // all off after this edit.
            tcControl.SelectedTabPageIndex = 6;
            btnAddGroup2.Enabled = false;
            btnAddGroup3.Enabled = false;
            btnAddGroup4.Enabled = false;
            btnAddGroup5.Enabled = false;
            btnAddGroup6.Enabled = false;
        }

        /// <summary>
        /// Passes 9 and 4 to the shared decimal key filter; disabled or read-only editors skip the
        /// filter entirely.
        /// </summary>
        private void txtWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            if (txt == null) return;
            if (!txt.Enabled || txt.ReadOnly) return;
            TextEditEvent.KeyPressDecimal(sender, e, 9, 4);
        }

        /// <summary>
        /// Same as txtWeight_KeyPress but passes 7 and 4.
        /// </summary>
        private void txtWeight2_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            if (txt == null) return;
            if (!txt.Enabled || txt.ReadOnly) return;
            TextEditEvent.KeyPressDecimal(sender, e, 7, 4);
        }

        /// <summary>
        /// Passes 13 and 4, and unlike the two handlers above it does not check for a null sender
        /// or for Enabled/ReadOnly.
        /// </summary>
        private void Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextEditEvent.KeyPressDecimal(sender, e, 13, 4);
        }

        /// <summary>
        /// Turns only blank input into "0"; any other text, even unparsable text, is left as it is.
        /// </summary>
        private void Txt_Leave(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            if (txt == null) return;
            if (string.IsNullOrEmpty(txt.Text.Trim()))
            {
                txt.Text = "0";
            }
        }

        /// <summary>
        /// Stricter leave handler: blank, unparsable ("abc") or negative ("-3") text all become
        /// "0", and valid non-negative numbers are kept.
        /// </summary>
        private void txt_Leave(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            if (txt == null) return;
            if (string.IsNullOrEmpty(txt.Text.Trim()))
            {
                txt.Text = "0";
            }
            if (!decimal.TryParse(txt.Text.Trim(), out decimal value))
            {
                value = 0;
                txt.Text = "0";
            }
            else
            {
                if (value < 0)
                {
                    txt.Text = "0";
                }
            }
        }

        //不允许使用键盘方向键
        private void TxtWeight_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Down key is swallowed; Up and the other keys still reach the editor.
            if (e.KeyCode == Keys.Down) e.Handled = true;
        }

        /// <summary>
        /// Splits the text on commas and switches on the editor's Tag, "1" through "7". The Tag
        /// must be set, because ToString is called on it, while a null sender is skipped by the ?.
        /// check.
        /// </summary>
        private void TxtFollowWeight_Leave(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            if (!string.IsNullOrEmpty(txt?.Text.Trim()))
            {
                // Full-width commas are converted first, so "1，2,3" splits into three parts just
                // as "1,2,3" does.
                var strArray = System.Text.RegularExpressions.Regex.Split(txt.Text.Trim().Replace("，", ","), ",");
                switch (txt.Tag.ToString())
                {
                    case "1":
                        // Each case parses only when exactly one value was entered; a failed parse
                        // leaves the local value at 0.
                        if (strArray.Count() == 1)
                        {
                            if (!decimal.TryParse(strArray[0], out decimal value))
                            {
                                value = 0;
                            }
                        }
                        break;
                    case "2":
                        if (strArray.Count() == 1)
                        {
                            if (!decimal.TryParse(strArray[0], out decimal value))
                            {
                                value = 0;
                            }
                        }
                        break;
                    case "3":
                        if (strArray.Count() == 1)
                        {
                            if (!decimal.TryParse(strArray[0], out decimal value))
                            {
                                value = 0;
                            }
                        }
                        break;
                    case "4":
                        if (strArray.Count() == 1)
                        {
                            if (!decimal.TryParse(strArray[0], out decimal value))
                            {
                                value = 0;
                            }
                        }
                        break;
                    case "5":
                        if (strArray.Count() == 1)
                        {
                            if (!decimal.TryParse(strArray[0], out decimal value))
                            {
                                value = 0;
                            }
                        }
                        break;
                    case "6":
                        if (strArray.Count() == 1)
                        {
                            if (!decimal.TryParse(strArray[0], out decimal value))
                            {
                                value = 0;
                            }
                        }
                        break;
                    case "7":
                        if (strArray.Count() == 1)
                        {
                            if (!decimal.TryParse(strArray[0], out decimal value))
                            {
                                value = 0;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        //跟随重量值
        private void SetFollowWeight(int calculate, TextEdit txtFollowWeight, LhFeeFormula feeFormula)
        {
            // Add mode resets the follow weight to 1 and unlocks it only when calculate is 2; any
            // other mode just unlocks the editor.
            if (ActionStr == "Add")
            {
                if (calculate == 2)//叠加
                {
                    feeFormula.followWeight = 1;
                    txtFollowWeight.Text = "1";
                    txtFollowWeight.ReadOnly = false;
                }
            }
            else
            {
                txtFollowWeight.ReadOnly = false;
            }
            // Checked last, so calculate 4 overrides either branch above. In edit mode the editor
            // is first unlocked, then forced to "1" and made read-only.
            if (calculate == 4)//区间
            {
                feeFormula.followWeight = 1;
                txtFollowWeight.Text = "1";
                txtFollowWeight.ReadOnly = true;
            }
        }

        /// <summary>
        /// If Validation fails, nothing else runs and Result keeps its earlier value.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Validation()) return;
            // Disabled while saving to block repeated clicks; every path below turns it back on,
            // including the catch block.
            btnSave.Enabled = false;
            try
            {
                List<LhAverageWeightFeeFormula> newEntitys = new List<LhAverageWeightFeeFormula>();
                #region 保存校验

                // Rebuilt on every save, so a save retried after a failure sends each row once.
                Formulas.Clear();
                if (averageLst1 != null && averageLst1.Count > 0) Formulas.AddRange(averageLst1);
                if (averageLst2 != null && averageLst2.Count > 0) Formulas.AddRange(averageLst2);
                if (averageLst3 != null && averageLst3.Count > 0) Formulas.AddRange(averageLst3);
                if (averageLst4 != null && averageLst4.Count > 0) Formulas.AddRange(averageLst4);
                if (averageLst5 != null && averageLst5.Count > 0) Formulas.AddRange(averageLst5);
                if (averageLst6 != null && averageLst6.Count > 0) Formulas.AddRange(averageLst6);
                if (averageLst7 != null && averageLst7.Count > 0) Formulas.AddRange(averageLst7);

                foreach (var item in Formulas)
                {
                    // Copies only the weight, date and fee fields from each row; the station, user
                    // and start group come from the session and StartGroup, not from the row.
                    LhAverageWeightFeeFormula feeFormula = new LhAverageWeightFeeFormula()
                    {
                        id = item.id,
                        startWeight = item.startWeight,
                        startDate = item.startDate,
                        createOrgCode = AuthManager.AuthUserInfo.StationId,
                        createUserCode = AuthManager.AuthUserInfo.UserCode,
                        startGroupCode = StartGroup.groupCode,
                        endWeight = item.endWeight,
                        startFloatWeight = item.startFloatWeight,
                        endFloatWeight = item.endFloatWeight,
                        baseWeight = item.baseWeight,
                        floatFee = item.floatFee
                    };
                    newEntitys.Add(feeFormula);
                }
                #endregion 保存校验

                DialogResult result = DialogResult.No;

                List<string> ls = new List<string>();
                // When messages exist, the first five are joined with "|" and the user must answer
                // Yes for the save to go ahead; with none, saving goes ahead directly.
                if (ls.Count > 0)
                {
                    string message = string.Join("|", ls.Take(5));

                    result = CommonUI.ShowQuestionMessageBox(message);
                }
                else
                {
                    result = DialogResult.Yes;
                    btnSave.Enabled = true;
                }

                if (result == DialogResult.Yes)
                {
                    if (ActionStr == "Add")
                    {
                        List<LhAverageWeightFeeFormula> list = new List<LhAverageWeightFeeFormula>();
                        // On failure, the ref list returns the rejected rows, and their remark
                        // fields are joined into one hint over the save button.
                        var flag = FeeFormulaBll.SaveFeeFormula(newEntitys, ref list);
                        btnSave.Enabled = true;
                        if (!flag)
                        {
                            if (list != null && list.Count != 0)
                            {
                                string message = string.Empty;
                                foreach (var item in list)
                                {
                                    message += String.Format("错误：{0};", item.remark);
                                }
                                if (!string.IsNullOrEmpty(message))
                                {
                                    toolTipController1.ShowHint(message, btnSave, DevExpress.Utils.ToolTipLocation.TopLeft);
                                }
                            }
                        }
                        else
                        {
                            CommonUI.ShowNoticeMessageBox("保存成功");
                            this.Close();
                        }
                    }
                    else
                    {
                        //修改保存
                        UpdatePriceRequest request = new UpdatePriceRequest();
                        // First() throws when all seven lists were empty; that exception lands in
                        // the catch below, which re-enables the button.
                        var feeFormula = newEntitys.First();

                        // The modified entity's end date (DateTime.MinValue when null) is written
                        // to every row and to the request, so all rows share one end date.
                        newEntitys.ForEach(f => { f.endDate = ModifyEntity.endDate ?? DateTime.MinValue; });//防止时间修改有问题
                        request.orgCode = feeFormula.createOrgCode;
                        request.startGroupCode = feeFormula.startGroupCode;
                        request.endGroupCode = feeFormula.endGroupCode;
                        request.startDate = feeFormula.startDate ?? DateTime.MinValue;
                        request.endDate = ModifyEntity.endDate ?? DateTime.MinValue;
                        request.oldStartDate = OldStartTime;
                        request.lstAverageWeightFee = newEntitys;
                        List<LhAverageWeightFeeFormula> errLst = new List<LhAverageWeightFeeFormula>();
                        // In edit mode, a failure that returns no error rows falls back to a
                        // generic error message box instead of a hint.
                        var b = FeeFormulaBll.SaveFeeFormula(request, ref errLst);
                        btnSave.Enabled = true;
                        if (!b)
                        {
                            if (errLst != null && errLst.Count != 0)
                            {
                                string message = string.Empty;
                                foreach (var item in errLst)
                                {
                                    message += String.Format("错误：{0};", item.remark);
                                }
                                if (!string.IsNullOrEmpty(message))
                                {
                                    toolTipController1.ShowHint(message, btnSave, DevExpress.Utils.ToolTipLocation.TopLeft);
                                }
                            }
                            else
                            {
                                CommonUI.ShowNoticeMessageBox("保存出错");
                            }
                        }
                        else
                        {
                            // A successful edit closes the form without the success notice that
                            // Add mode shows.
                            this.Close();
                        }
                    }
                }
                else
                {
                    btnSave.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                btnSave.Enabled = true;
                CommonUI.HandleUIException(ex);
            }
            // Reached after success, failure or a caught exception alike, so Result is Yes
            // whenever validation passed.
            this.Result = DialogResult.Yes;
        }
    }
}

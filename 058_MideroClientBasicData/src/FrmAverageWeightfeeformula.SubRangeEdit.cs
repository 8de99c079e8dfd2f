/*
 * Handles the editing actions for seven parallel weight-segment tables on the average-weight fee
 * formula form. Each table has its own list field (averageLst1 to averageLst7), binding source,
 * grid view and text boxes. The add buttons for tables 4 to 7 send their inputs through
 * Verification, then store the returned list sorted by endFloatWeight and rebind it; the first
 * accepted entry locks that table's base-weight box. The row buttons in each grid either load a
 * segment into the end-weight box for editing, through the shared isUpdate and updateModel fields,
 * or delete the segment and stretch the following one down over the gap. The clear buttons reset
 * one table to an empty list and unlock its base weight.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Enumerable = System.Linq.Enumerable;
using Midero.Entity;
using DevExpress.Utils;
using NORRAREL.Framework.Client.CoreManager;
using Midero.BLL;
using DevExpress.Utils.Menu;
using Midero.Client.Common;

namespace Midero.Client.BasicData
{
    public partial class FrmAverageWeightfeeformula : FrmBase
    {
        /// <summary>
        /// Sends table 4's inputs to Verification: the base-weight box, txtWeight7 and txtWeight8,
        /// the end-weight box and the current list. The list it returns replaces averageLst4, so
        /// the grid only ever shows a list that Verification produced.
        /// </summary>
        private void btnAddWeight4_Click(object sender, EventArgs e)
        {
            averageLst4 = Verification(txtBaseWeight4, txtWeight7, txtWeight8, txtEndWeight4, averageLst4);
            // An error set by Verification means it rejected the entry, and the grid is not rebound.
            if (averageLst4 == null || error.HasErrors)
                return;
            // OrderBy builds a new list, and the field and the binding source are both pointed at
            // that same sorted instance. Later Remove calls on averageLst4 therefore act on the
            // list the grid is bound to. Rows appear in ascending order of endFloatWeight.
            bdsWeight4.DataSource = averageLst4 = averageLst4.OrderBy(o => o.endFloatWeight).ToList();
            gvWeight4.RefreshData();
            // Once the table holds an accepted segment, the base weight can no longer be edited.
            // btnClear4_Click is the only handler here that enables it again.
            if (txtBaseWeight4.Enabled)
                txtBaseWeight4.Enabled = false;
        }

        /// <summary>
        /// Same flow as table 4 for averageLst5, with txtWeight9 and txtWeight10 as the middle
        /// inputs passed to Verification.
        /// </summary>
        private void btnAddWeight5_Click(object sender, EventArgs e)
        {
            averageLst5 = Verification(txtBaseWeight5, txtWeight9, txtWeight10, txtEndWeight5, averageLst5);
            if (averageLst5 == null || error.HasErrors)
                return;
            bdsWeight5.DataSource = averageLst5 = averageLst5.OrderBy(o => o.endFloatWeight).ToList();
            gvWeight5.RefreshData();
            if (txtBaseWeight5.Enabled)
                txtBaseWeight5.Enabled = false;
        }

        /// <summary>
        /// Same flow as table 4, applied to averageLst6 and its controls.
        /// </summary>
        private void btnAddWeight6_Click(object sender, EventArgs e)
        {
            // The middle inputs for table 6 are txtWeight11 and txtWeight12.
            averageLst6 = Verification(txtBaseWeight6, txtWeight11, txtWeight12, txtEndWeight6, averageLst6);
            if (averageLst6 == null || error.HasErrors)
                return;
            bdsWeight6.DataSource = averageLst6 = averageLst6.OrderBy(o => o.endFloatWeight).ToList();
            gvWeight6.RefreshData();
            if (txtBaseWeight6.Enabled)
                txtBaseWeight6.Enabled = false;
        }

        /// <summary>
        /// Same flow as table 4 for averageLst7, with txtWeight13 and txtWeight14 as the middle
        /// inputs passed to Verification.
        /// </summary>
        private void btnAddWeight7_Click(object sender, EventArgs e)
        {
            averageLst7 = Verification(txtBaseWeight7, txtWeight13, txtWeight14, txtEndWeight7, averageLst7);
            if (averageLst7 == null || error.HasErrors)
                return;
            bdsWeight7.DataSource = averageLst7 = averageLst7.OrderBy(o => o.endFloatWeight).ToList();
            gvWeight7.RefreshData();
            if (txtBaseWeight7.Enabled)
                txtBaseWeight7.Enabled = false;
        }

        /// <summary>
        /// Handles the buttons embedded in table 1's operation column. The action always targets
        /// the grid's focused row, and the click is ignored when no row is focused or the row is
        /// not a LhAverageWeightFeeFormula.
        /// </summary>
        private void resOperation1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            LhAverageWeightFeeFormula model = gvWeight.GetFocusedRow() as LhAverageWeightFeeFormula;
            if (model == null)
                return;
            DialogResult result;
            switch (e.Button.Index)
            {
                // Button index 0 prepares an edit. A row whose endWeight equals endFloatWeight is
                // not loaded: the end box is emptied and isUpdate is cleared instead.
                case 0://修改
                    if (model.endWeight == model.endFloatWeight)
                    {
                        txtEndWeight1.Text = string.Empty;
                        isUpdate = false;
                    }
                    else
                    {
                        // isUpdate and updateModel are single form-level fields written by all
                        // seven grids. Preparing an edit in one table replaces any edit prepared
                        // in another, and updateModel holds a reference to the row object itself,
                        // not a copy.
                        isUpdate = true;
                        txtEndWeight1.Text = model.endFloatWeight.ToString();
                        updateModel = model;
                    }
                    break;
                // Button index 1 deletes the focused segment.
                case 1://删除
                    // Rows whose endWeight equals endFloatWeight cannot be deleted, and the
                    // handler returns before any confirmation is shown.
                    if (model.endWeight == model.endFloatWeight)
                    {
                        return;
                    }
                    // Asks the user to confirm deleting this weight segment. Any answer other than
                    // Yes leaves the list and the grid untouched.
                    result = CommonUI.ShowQuestionMessageBox("确定要删除该重量段吗？");
                    if (result == DialogResult.Yes)
                    {
                        // Neighbouring segments are 0.0001 apart, so the segment that follows the
                        // deleted one is found by an exact decimal match on its start. For
                        // example, deleting a segment from 5.0001 to 10 finds the one starting at
                        // 10.0001.
                        LhAverageWeightFeeFormula pre = averageLst1.FirstOrDefault(f => f.startFloatWeight == (model.endFloatWeight + (decimal)0.0001));
                        // If no segment starts right after this one, nothing is removed and the
                        // row stays in the table.
                        if (pre == null)
                            return;
                        // The following segment takes over the deleted segment's start, so in the
                        // example it now begins at 5.0001 and the range stays continuous. This
                        // happens before the removal, while model's start is still read from the
                        // row.
                        pre.startFloatWeight = model.startFloatWeight;
                        averageLst1.Remove(model);
                        // The grid is rebound to a new list sorted by endWeight rather than to
                        // averageLst1 itself. The field keeps its earlier order and is no longer
                        // the binding source's data source until another handler rebinds it.
                        bdsWeight.DataSource = averageLst1.OrderBy(o => o.endWeight).ToList();
                        gvWeight.RefreshData();
                    }
                    break;
                // Button indices other than 0 and 1 do nothing.
                default:
                    break;
            }
        }

        /// <summary>
        /// Same edit and delete logic as table 1, applied to gvWeight2, txtEndWeight2, averageLst2
        /// and bdsWeight2. It writes the same shared isUpdate and updateModel fields.
        /// </summary>
        private void resOperation2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            LhAverageWeightFeeFormula model = gvWeight2.GetFocusedRow() as LhAverageWeightFeeFormula;
            if (model == null)
                return;
            DialogResult result;
            switch (e.Button.Index)
            {
                case 0://修改
                    if (model.endWeight == model.endFloatWeight)
                    {
                        txtEndWeight2.Text = string.Empty;
                        isUpdate = false;
                    }
                    else
                    {
                        isUpdate = true;
                        txtEndWeight2.Text = model.endFloatWeight.ToString();
                        updateModel = model;
                    }
                    break;
                case 1://删除
                    if (model.endWeight == model.endFloatWeight)
                    {
                        return;
                    }
                    result = CommonUI.ShowQuestionMessageBox("确定要删除该重量段吗？");
                    if (result == DialogResult.Yes)
                    {
                        // The follower must start exactly 0.0001 above the deleted segment's
                        // endFloatWeight.
                        LhAverageWeightFeeFormula pre = averageLst2.FirstOrDefault(f => f.startFloatWeight == (model.endFloatWeight + (decimal)0.0001));
                        if (pre == null)
                            return;
                        pre.startFloatWeight = model.startFloatWeight;
                        averageLst2.Remove(model);
                        bdsWeight2.DataSource = averageLst2.OrderBy(o => o.endWeight).ToList();
                        gvWeight2.RefreshData();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same edit and delete logic as table 1, applied to gvWeight3, txtEndWeight3, averageLst3
        /// and bdsWeight3.
        /// </summary>
        private void resOperation3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            LhAverageWeightFeeFormula model = gvWeight3.GetFocusedRow() as LhAverageWeightFeeFormula;
            if (model == null)
                return;
            DialogResult result;
            switch (e.Button.Index)
            {
                case 0://修改
                    if (model.endWeight == model.endFloatWeight)
                    {
                        txtEndWeight3.Text = string.Empty;
                        isUpdate = false;
                    }
                    else
                    {
                        isUpdate = true;
                        txtEndWeight3.Text = model.endFloatWeight.ToString();
                        updateModel = model;
                    }
                    break;
                case 1://删除
                    if (model.endWeight == model.endFloatWeight)
                    {
                        return;
                    }
                    result = CommonUI.ShowQuestionMessageBox("确定要删除该重量段吗？");
                    if (result == DialogResult.Yes)
                    {
                        LhAverageWeightFeeFormula pre = averageLst3.FirstOrDefault(f => f.startFloatWeight == (model.endFloatWeight + (decimal)0.0001));
                        if (pre == null)
                            return;
                        pre.startFloatWeight = model.startFloatWeight;
                        averageLst3.Remove(model);
                        bdsWeight3.DataSource = averageLst3.OrderBy(o => o.endWeight).ToList();
                        gvWeight3.RefreshData();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same edit and delete logic as table 1 for table 4. Before the delete, averageLst4 and
        /// bdsWeight4 share one list because of the add handler; the rebind in the delete branch
        /// separates them again.
        /// </summary>
        private void resOperation4_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            LhAverageWeightFeeFormula model = gvWeight4.GetFocusedRow() as LhAverageWeightFeeFormula;
            if (model == null)
                return;
            DialogResult result;
            switch (e.Button.Index)
            {
                case 0://修改
                    if (model.endWeight == model.endFloatWeight)
                    {
                        txtEndWeight4.Text = string.Empty;
                        isUpdate = false;
                    }
                    else
                    {
                        isUpdate = true;
                        txtEndWeight4.Text = model.endFloatWeight.ToString();
                        updateModel = model;
                    }
                    break;
                case 1://删除
                    if (model.endWeight == model.endFloatWeight)
                    {
                        return;
                    }
                    result = CommonUI.ShowQuestionMessageBox("确定要删除该重量段吗？");
                    if (result == DialogResult.Yes)
                    {
                        // Finds the segment starting 0.0001 above the deleted one; it inherits the
                        // deleted segment's start below.
                        LhAverageWeightFeeFormula pre = averageLst4.FirstOrDefault(f => f.startFloatWeight == (model.endFloatWeight + (decimal)0.0001));
                        if (pre == null)
                            return;
                        pre.startFloatWeight = model.startFloatWeight;
                        averageLst4.Remove(model);
                        bdsWeight4.DataSource = averageLst4.OrderBy(o => o.endWeight).ToList();
                        gvWeight4.RefreshData();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same edit and delete logic as table 1, applied to gvWeight5, txtEndWeight5, averageLst5
        /// and bdsWeight5.
        /// </summary>
        private void resOperation5_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            LhAverageWeightFeeFormula model = gvWeight5.GetFocusedRow() as LhAverageWeightFeeFormula;
            if (model == null)
                return;
            DialogResult result;
            switch (e.Button.Index)
            {
                case 0://修改
                    if (model.endWeight == model.endFloatWeight)
                    {
                        txtEndWeight5.Text = string.Empty;
                        isUpdate = false;
                    }
                    else
                    {
                        isUpdate = true;
                        txtEndWeight5.Text = model.endFloatWeight.ToString();
                        updateModel = model;
                    }
                    break;
                case 1://删除
                    if (model.endWeight == model.endFloatWeight)
                    {
                        return;
                    }
                    result = CommonUI.ShowQuestionMessageBox("确定要删除该重量段吗？");
                    if (result == DialogResult.Yes)
                    {
                        LhAverageWeightFeeFormula pre = averageLst5.FirstOrDefault(f => f.startFloatWeight == (model.endFloatWeight + (decimal)0.0001));
                        if (pre == null)
                            return;
                        pre.startFloatWeight = model.startFloatWeight;
                        averageLst5.Remove(model);
                        bdsWeight5.DataSource = averageLst5.OrderBy(o => o.endWeight).ToList();
                        gvWeight5.RefreshData();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same edit and delete logic as table 1, applied to gvWeight6, txtEndWeight6, averageLst6
        /// and bdsWeight6.
        /// </summary>
        private void resOperation6_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            LhAverageWeightFeeFormula model = gvWeight6.GetFocusedRow() as LhAverageWeightFeeFormula;
            if (model == null)
                return;
            DialogResult result;
            switch (e.Button.Index)
            {
                case 0://修改
                    if (model.endWeight == model.endFloatWeight)
                    {
                        txtEndWeight6.Text = string.Empty;
                        isUpdate = false;
                    }
                    else
                    {
                        isUpdate = true;
                        txtEndWeight6.Text = model.endFloatWeight.ToString();
                        updateModel = model;
                    }
                    break;
                case 1://删除
                    if (model.endWeight == model.endFloatWeight)
                    {
                        return;
                    }
                    result = CommonUI.ShowQuestionMessageBox("确定要删除该重量段吗？");
                    if (result == DialogResult.Yes)
                    {
                        LhAverageWeightFeeFormula pre = averageLst6.FirstOrDefault(f => f.startFloatWeight == (model.endFloatWeight + (decimal)0.0001));
                        if (pre == null)
                            return;
                        pre.startFloatWeight = model.startFloatWeight;
                        averageLst6.Remove(model);
                        bdsWeight6.DataSource = averageLst6.OrderBy(o => o.endWeight).ToList();
                        gvWeight6.RefreshData();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same edit and delete logic as table 1, applied to gvWeight7, txtEndWeight7, averageLst7
        /// and bdsWeight7.
        /// </summary>
        private void resOperation7_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            LhAverageWeightFeeFormula model = gvWeight7.GetFocusedRow() as LhAverageWeightFeeFormula;
            if (model == null)
                return;
            DialogResult result;
            switch (e.Button.Index)
            {
                case 0://修改
                    if (model.endWeight == model.endFloatWeight)
                    {
                        txtEndWeight7.Text = string.Empty;
                        isUpdate = false;
                    }
                    else
                    {
                        isUpdate = true;
                        txtEndWeight7.Text = model.endFloatWeight.ToString();
                        updateModel = model;
                    }
                    break;
                case 1://删除
                    if (model.endWeight == model.endFloatWeight)
                    {
                        return;
                    }
                    result = CommonUI.ShowQuestionMessageBox("确定要删除该重量段吗？");
                    if (result == DialogResult.Yes)
                    {
                        LhAverageWeightFeeFormula pre = averageLst7.FirstOrDefault(f => f.startFloatWeight == (model.endFloatWeight + (decimal)0.0001));
                        if (pre == null)
                            return;
                        pre.startFloatWeight = model.startFloatWeight;
                        averageLst7.Remove(model);
                        bdsWeight7.DataSource = averageLst7.OrderBy(o => o.endWeight).ToList();
                        gvWeight7.RefreshData();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Resets table 1. A fresh empty list becomes both averageLst1 and the grid's data source,
        /// the base and end boxes are emptied, and the base-weight box is enabled again so a new
        /// base can be typed.
        /// </summary>
        private void btnClear1_Click(object sender, EventArgs e)
        {
            averageLst1 = new List<LhAverageWeightFeeFormula>();
            txtBaseWeight.Text = string.Empty;
            txtEndWeight1.Text = string.Empty;
            // The empty field list is bound directly, not a copy, so the field and the grid share
            // one instance again.
            bdsWeight.DataSource = averageLst1;
            gvWeight.RefreshData();
            txtBaseWeight.Enabled = true;
        }

        /// <summary>
        /// Same reset for table 2, with its own list, text boxes, binding source and grid.
        /// </summary>
        private void btnClear2_Click(object sender, EventArgs e)
        {
            averageLst2 = new List<LhAverageWeightFeeFormula>();
            txtBaseWeight2.Text = string.Empty;
            txtEndWeight2.Text = string.Empty;
            bdsWeight2.DataSource = averageLst2;
            gvWeight2.RefreshData();
            txtBaseWeight2.Enabled = true;
        }

        /// <summary>
        /// Same reset for table 7, which unlocks the base weight that btnAddWeight7_Click disabled.
        /// </summary>
        private void btnClear7_Click(object sender, EventArgs e)
        {
            averageLst7 = new List<LhAverageWeightFeeFormula>();
            txtBaseWeight7.Text = string.Empty;
            txtEndWeight7.Text = string.Empty;
            bdsWeight7.DataSource = averageLst7;
            gvWeight7.RefreshData();
            txtBaseWeight7.Enabled = true;
        }

        /// <summary>
        /// Same reset for table 5, which unlocks the base weight that btnAddWeight5_Click disabled.
        /// </summary>
        private void btnClear5_Click(object sender, EventArgs e)
        {
            averageLst5 = new List<LhAverageWeightFeeFormula>();
            txtBaseWeight5.Text = string.Empty;
            txtEndWeight5.Text = string.Empty;
            bdsWeight5.DataSource = averageLst5;
            gvWeight5.RefreshData();
            txtBaseWeight5.Enabled = true;
        }

        /// <summary>
        /// Same reset for table 4, which unlocks the base weight that btnAddWeight4_Click disabled.
        /// </summary>
        private void btnClear4_Click(object sender, EventArgs e)
        {
            averageLst4 = new List<LhAverageWeightFeeFormula>();
            txtBaseWeight4.Text = string.Empty;
            txtEndWeight4.Text = string.Empty;
            bdsWeight4.DataSource = averageLst4;
            gvWeight4.RefreshData();
            txtBaseWeight4.Enabled = true;
        }

        /// <summary>
        /// Same reset for table 3, with its own list, text boxes, binding source and grid.
        /// </summary>
        private void btnClear3_Click(object sender, EventArgs e)
        {
            averageLst3 = new List<LhAverageWeightFeeFormula>();
            txtBaseWeight3.Text = string.Empty;
            txtEndWeight3.Text = string.Empty;
            bdsWeight3.DataSource = averageLst3;
            gvWeight3.RefreshData();
            txtBaseWeight3.Enabled = true;
        }

        /// <summary>
        /// Same reset for table 6, which unlocks the base weight that btnAddWeight6_Click disabled.
        /// </summary>
        private void btnClear6_Click(object sender, EventArgs e)
        {
            averageLst6 = new List<LhAverageWeightFeeFormula>();
            txtBaseWeight6.Text = string.Empty;
            txtEndWeight6.Text = string.Empty;
            bdsWeight6.DataSource = averageLst6;
            gvWeight6.RefreshData();
            txtBaseWeight6.Enabled = true;
        }

        /// <summary>
        /// Follows the standard Windows Forms dispose pattern. When called with disposing true, it
        /// disposes the components container that holds the form's non-visual components, then
        /// always lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, or the form created no components container, only the base
            // call runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

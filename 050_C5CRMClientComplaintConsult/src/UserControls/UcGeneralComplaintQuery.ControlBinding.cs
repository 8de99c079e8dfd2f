/*
 * Sets up the complaint query screen's filter controls and wires their event handlers. Several
 * check boxes share the accept-station editor and the all-station box, so checking one disables or
 * clears the others. Lookup and checked combo editors are filled either from in-code tables
 * (products, states), from enum descriptions, or from the district service's province table with
 * five province codes filtered out. Other handlers confirm and call the complaint service's
 * GrabSingle, open station or user pickers, guard rollback buttons on a null criterion, and colour
 * grid rows. Each Init method clears the editor before binding it, so calling it again rebuilds
 * the list rather than appending.
 */
#region Using Directives

using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Client.Common.Language;
using C5.CRM.Service.Contract.DataContract;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Client.Service.Controls;
using C5.Mdm.Service.Contract.IService;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core.DataCollection.Extend;
using NORRAREL.Framework.Utility;

#endregion


namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcGeneralComplaintQuery : UcBaseControl
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void gvComplaintProblem_RowStyle(object sender, RowStyleEventArgs e)
        {
            // A new helper is created on every RowStyle event, once per row drawn. The colour
            // decision comes only from SetRemindersColor, which gets the grid view and the event
            // args.
            BackGroundColorHelper backGroundColorHelper = new BackGroundColorHelper();
            backGroundColorHelper.SetRemindersColor(gvComplaintProblem, e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnGrabSingle_Click(object sender, EventArgs e)
        {
            // The service is only called when the user answers OK. Button1, the OK button, is the
            // default, so pressing Enter confirms.
            if (CommonUI.ShowMessageBox(ServiceStringResource.DDebitNumberImport_ConsulcompletionOrder, string.Empty, MessageBoxButtons.OKCancel,
                                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                // The criterion is freshly constructed and no field is set from the form here, so
                // GrabSingle receives a default criterion.
                ComplaintProblemCriterion criterion = new ComplaintProblemCriterion();

                string funcReturnResult = ServiceProxyFactory.Create<IComplaintConsultService>(ModuleName.CRM).GrabSingle(criterion);
                // Whatever string the service returns goes straight to the error message box; this
                // method does not inspect it.
                CommonUI.ShowErrorMessageBox(funcReturnResult);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chkMyAssist_CheckedChanged(object sender, EventArgs e)
        {
            // chkMyAssist and chkSubAcceptStation disable each other, as the handler below does
            // the reverse. Only Enabled is changed, so a box that is already checked stays
            // checked.
            chkSubAcceptStation.Enabled = !chkMyAssist.Checked;
            //当我协办的选中时，填单网点不可选
            if (chkMyAssist.Checked)
            {
                // The box is cleared before it is disabled, and the station text is emptied, so no
                // station filter stays active while "my assist" is on. chkAccept's handler changes
                // these same two controls.
                autoAcceptStationCode.Enabled = false;
                chkAllStation.Enabled = false;
                chkAllStation.Checked = false;
                autoAcceptStationCode.Text = string.Empty;
            }
            else
            {
                // Re-enabling here does not look at chkAccept. Unchecking this box unlocks the
                // station fields even if chkAccept is still checked.
                autoAcceptStationCode.Enabled = true;
                chkAllStation.Enabled = true;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chkSubAcceptStation_CheckedChanged(object sender, EventArgs e)
        {
            // This mirrors chkMyAssist_CheckedChanged, so at most one of the pair can be changed
            // while the other is checked.
            chkMyAssist.Enabled = !chkSubAcceptStation.Checked;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chkAccept_CheckedChanged(object sender, EventArgs e)
        {
            //当我填单的选中时，填单网点不可选
            if (chkAccept.Checked)
            {
                // This is the same lock-and-clear block as in chkMyAssist_CheckedChanged. Keep the
                // two in step if either changes.
                autoAcceptStationCode.Enabled = false;
                chkAllStation.Enabled = false;
                chkAllStation.Checked = false;
                autoAcceptStationCode.Text = string.Empty;
            }
            else
            {
                // Unchecking re-enables the station fields without consulting chkMyAssist.
                autoAcceptStationCode.Enabled = true;
                chkAllStation.Enabled = true;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dtAcceptStartDate_EditValueChanged(object sender, EventArgs e)
        {
            // Only the start date's text is checked. A non-empty accept start date disables both
            // complaint date editors but leaves their current values in place. Clearing it enables
            // them again.
            if (!string.IsNullOrEmpty(dtAcceptStartDate.Text))
            {
                this.dtComplaintStartDate.Enabled = false;
                this.dtComplaintEndDate.Enabled = false;
            }
            else
            {
                this.dtComplaintStartDate.Enabled = true;
                this.dtComplaintEndDate.Enabled = true;
            }
        }
        #region 控制项绑定
        /// <summary>
        /// 下拉项绑定
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitProductType()
        {
            // Clearing the columns first keeps a repeated call from adding a second "ProductName"
            // column.
            this.cbbProductType.Properties.Columns.Clear();
            LookUpColumnInfo name = new LookUpColumnInfo();
            name.FieldName = "ProductName";
            name.Caption = "产品名称";
            this.cbbProductType.Properties.Columns.Add(name);
            this.cbbProductType.Properties.DisplayMember = "ProductName";
            // Selection works on ProductCode, so EditValue holds the code, for example "B3", while
            // the list shows the name.
            this.cbbProductType.Properties.ValueMember = "ProductCode";

            // The product list is built in code with 18 rows. Rows display in insertion order, not
            // sorted: "B3" sits between "C" and "D", and "V1"/"V2" come last.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("ProductCode", typeof(string)));
            dt.Columns.Add(new DataColumn("ProductName", typeof(string)));
            DataRow newRow = dt.NewRow();
            newRow["ProductCode"] = "A";
            newRow["ProductName"] = "经济小件";
            dt.Rows.Add(newRow);

            DataRow newRowB = dt.NewRow();
            newRowB["ProductCode"] = "B";
            newRowB["ProductName"] = "经济大件";
            dt.Rows.Add(newRowB);

            DataRow newRowC = dt.NewRow();
            newRowC["ProductCode"] = "C";
            newRowC["ProductName"] = "特惠小件";
            dt.Rows.Add(newRowC);

            DataRow newRowB3 = dt.NewRow();
            newRowB3["ProductCode"] = "B3";
            newRowB3["ProductName"] = "B3包裹";
            dt.Rows.Add(newRowB3);

            DataRow newRowD = dt.NewRow();
            newRowD["ProductCode"] = "D";
            newRowD["ProductName"] = "特惠大件";
            dt.Rows.Add(newRowD);

            DataRow newRowE = dt.NewRow();
            newRowE["ProductCode"] = "E";
            newRowE["ProductName"] = "电商标准快件";
            dt.Rows.Add(newRowE);

            DataRow newRowG = dt.NewRow();
            newRowG["ProductCode"] = "G";
            newRowG["ProductName"] = "生鲜速运";
            dt.Rows.Add(newRowG);

            DataRow newRowJ = dt.NewRow();
            newRowJ["ProductCode"] = "J";
            newRowJ["ProductName"] = "电商标准慢件";
            dt.Rows.Add(newRowJ);

            DataRow newRowK = dt.NewRow();
            newRowK["ProductCode"] = "K";
            newRowK["ProductName"] = "电商特惠快件";
            dt.Rows.Add(newRowK);

            DataRow newRows = dt.NewRow();
            newRows["ProductCode"] = "HS";
            newRows["ProductName"] = "海鲜保鲜";
            dt.Rows.Add(newRows);

            DataRow newRowS = dt.NewRow();
            newRowS["ProductCode"] = "S";
            newRowS["ProductName"] = "生鲜速配";
            dt.Rows.Add(newRowS);

            DataRow newRowT = dt.NewRow();
            newRowT["ProductCode"] = "T";
            newRowT["ProductName"] = "定时达";
            dt.Rows.Add(newRowT);

            DataRow newRowW = dt.NewRow();
            newRowW["ProductCode"] = "W";
            newRowW["ProductName"] = "文件";
            dt.Rows.Add(newRowW);

            DataRow newRowC3 = dt.NewRow();
            newRowC3["ProductCode"] = "C3";
            newRowC3["ProductName"] = "C3包裹";
            dt.Rows.Add(newRowC3);

            DataRow newRowH = dt.NewRow();
            newRowH["ProductCode"] = "H";
            newRowH["ProductName"] = "普运";
            dt.Rows.Add(newRowH);

            DataRow newRowV = dt.NewRow();
            newRowV["ProductCode"] = "V";
            newRowV["ProductName"] = "微仓配送";
            dt.Rows.Add(newRowV);

            DataRow newRowV1 = dt.NewRow();
            newRowV1["ProductCode"] = "V1";
            newRowV1["ProductName"] = "V1包裹";
            dt.Rows.Add(newRowV1);

            DataRow newRowV2 = dt.NewRow();
            newRowV2["ProductCode"] = "V2";
            newRowV2["ProductName"] = "V2包裹";
            dt.Rows.Add(newRowV2);
            // The data source is assigned only after every row is added.
            this.cbbProductType.Properties.DataSource = dt;
            // ItemIndex 0 selects the first row, so the combo starts on code "A" instead of empty.
            this.cbbProductType.ItemIndex = 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void InitProvince(CheckedComboBoxEdit lookUpEdit, bool isAddAll)
        {
            // NullText and Items are reset before the try block, so a failure still leaves an
            // empty editor.
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Items.Clear();
            try
            {
                DataTable dt;
                // isAddAll only decides whether the filter below is applied to a copy of the
                // service's table. No "all" entry is added here.
                if (isAddAll)
                {
                    dt = DistrictService.FindProvince().Copy();

                }
                else
                {
                    // Without the copy, the RowFilter below is set on the DefaultView of the table
                    // FindProvince returned. The filter stays on that view after this method
                    // returns.
                    dt = DistrictService.FindProvince();
                }
                if (dt != null)
                {

                    DataView dataView = dt.DefaultView;
                    // This drops rows whose Province002Code is one of the five listed codes.
                    // ToTable then builds a new table that holds only the remaining rows, and that
                    // table is bound.
                    dataView.RowFilter = "Province002Code not in('010','021','022','023','031')";
                    dt = dataView.ToTable();
                    lookUpEdit.Properties.DataSource = dt;
                    lookUpEdit.Properties.ValueMember = "ProvinceCode";
                    lookUpEdit.Properties.DisplayMember = "ProvinceName";
                    lookUpEdit.Properties.Items.Add(new LookUpColumnInfo("ProvinceName", "省份"));
                    // The first remaining province becomes the initial value. If the filter leaves
                    // no rows, Rows[0] throws and the catch below clears the data source.
                    lookUpEdit.EditValue = dt.Rows[0]["ProvinceCode"];
                }
            }
            catch (Exception)
            {
                // The failure is swallowed with no message, unlike
                // InitStateId(CheckedComboBoxEdit, Type, bool), which reports it.
                lookUpEdit.Properties.DataSource = null;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitStateId(CheckedComboBoxEdit checkedComboBoxEdit, Type type, bool addAll = false)
        {
            try
            {
                checkedComboBoxEdit.Properties.Items.Clear();
                // Each field description of the given enum type becomes one entry, with the field
                // value as Key and the text as Value.
                var list = NORRAREL.Framework.Utility.EnumDescription.GetFieldTexts(type).Select(p => new EnumComBoxInfo { Key = p.Value, Value = p.Text }).ToList();
                if (addAll)
                {
                    EnumComBoxInfo enumComBox = new EnumComBoxInfo() { Key = ComboCommonValue.ComboAllKey, Value = ComboCommonValue.ComboAllValue };
                    // The "all" entry is inserted at index 0, so it is listed first. With addAll
                    // true, the list is never empty and is always bound.
                    list.Insert(0, enumComBox);
                }
                // When the enum yields no entries and addAll is false, no data source is assigned,
                // so whatever was bound before remains.
                if (list.Count > 0)
                {
                    checkedComboBoxEdit.Properties.DataSource = list;
                    checkedComboBoxEdit.Properties.ValueMember = "Key";
                    checkedComboBoxEdit.Properties.DisplayMember = "Value";
                    checkedComboBoxEdit.SelectionStart = 0;
                }
            }
            catch (Exception e)
            {
                checkedComboBoxEdit.Properties.DataSource = null;
                // Errors clear the data source and are passed to CommonUI.HandleUIException.
                CommonUI.HandleUIException(e);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitStaticStationType(CheckedComboBoxEdit checkedComboBoxEdit)
        {
            try
            {
                checkedComboBoxEdit.Properties.Items.Clear();
                // Despite the StationCategory column names, the rows are provinces: ProvinceCode
                // and ProvinceName are copied into StationCategoryID and StationCategoryName.
                checkedComboBoxEdit.Properties.DisplayMember = "StationCategoryName";
                checkedComboBoxEdit.Properties.ValueMember = "StationCategoryID";
                DataTable dtStationType = new DataTable();
                dtStationType.Columns.Add(new DataColumn("StationCategoryID", typeof(string)));
                dtStationType.Columns.Add(new DataColumn("StationCategoryName", typeof(string)));
                // The table is not copied, so the RowFilter below is set on the service table's
                // own DefaultView, the same filter InitProvince uses.
                DataTable dt = DistrictService.FindProvince();
                if (dt != null)
                {
                    DataView dataView = dt.DefaultView;
                    dataView.RowFilter = "Province002Code not in('010','021','022','023','031')";
                    dt = dataView.ToTable();

                    // Every province that passes the filter is copied in order. An empty result
                    // binds an empty table, since there is no Rows[0] access here.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dataRow = dtStationType.NewRow();
                        dataRow["StationCategoryID"] = dt.Rows[i]["ProvinceCode"];
                        dataRow["StationCategoryName"] = dt.Rows[i]["ProvinceName"];
                        dtStationType.Rows.Add(dataRow);
                    }
                    checkedComboBoxEdit.Properties.DataSource = dtStationType;
                    checkedComboBoxEdit.SelectionStart = 0;
                }
            }
            catch (Exception)
            {
                // Exceptions clear the data source silently.
                checkedComboBoxEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 选择滞留网点
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnSelectDutyStation_Click(object sender, EventArgs e)
        {
            // Both station buttons use UcDownStationList.ShowStation and differ only in the text
            // box passed as the target.
            UcDownStationList.ShowStation(txtActiveAssistDutyStation);
        }

        /// <summary>
        /// 选择发货网点
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnSelectSendStation_Click(object sender, EventArgs e)
        {
            UcDownStationList.ShowStation(txtActiveAssistSendStation);
        }
        /// <summary>
        /// 选择受理人
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnSelectAcceptUser_Click(object sender, EventArgs e)
        {
            // This passes the accept-user text box with the string "AcceptUserCode" as the second
            // argument.
            UcAcceptUserList.ShowStation(txtAcceptUserCode,"AcceptUserCode");
        }
        /// <summary>
        /// 重发会话回退
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnNoFirstReply_Click(object sender, EventArgs e)
        {
            // The guard shows a prompt asking the user to select at least one record to roll back
            // when ComplaintProblemCriterion is null. When it is set, the handler returns with no
            // further action.
            if (null == this.ComplaintProblemCriterion)
            {
                CommonUI.ShowMessageBox("请先选择至少一条要回退的数据！");
                return;
            }
        }
        /// <summary>
        /// 一起跟进回退
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnNoFollowUp_Click(object sender, EventArgs e)
        {
            // This is the same null guard as btnNoFirstReply_Click, with the same prompt.
            if (null == this.ComplaintProblemCriterion)
            {
                CommonUI.ShowMessageBox("请先选择至少一条要回退的数据！");
                return;
            }
        }
        /// <summary>
        /// 下拉项绑定
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitStateId()
        {
            // This parameterless overload fills ccbeStateId with a fixed state table, separate
            // from the enum-based overload above.
            this.ccbeStateId.Properties.Items.Clear();
            this.ccbeStateId.Properties.DisplayMember = "StateName";
            this.ccbeStateId.Properties.ValueMember = "StateId";
            DataTable dt = new DataTable();
            // StateId is an int column, so checked values are integers, for example 45 for the
            // "pending claim" row.
            dt.Columns.Add(new DataColumn("StateId", typeof(int)));
            dt.Columns.Add(new DataColumn("StateName", typeof(string)));
            // Rows display in insertion order (110, 30, 40, 45, 60, 70, 50), not in numeric order,
            // so the closed state (50) is listed last.
            DataRow newRow = dt.NewRow();
            newRow["StateId"] = 110;
            newRow["StateName"] = "已完结";
            dt.Rows.Add(newRow);

            DataRow newRow1 = dt.NewRow();
            newRow1["StateId"] = 30;
            newRow1["StateName"] = "待跟进";
            dt.Rows.Add(newRow1);

            DataRow newRow2 = dt.NewRow();
            newRow2["StateId"] = 40;
            newRow2["StateName"] = "待分配";
            dt.Rows.Add(newRow2);

            DataRow newRow3 = dt.NewRow();
            newRow3["StateId"] = 45;
            newRow3["StateName"] = "待认领";
            dt.Rows.Add(newRow3);

            DataRow newRow4 = dt.NewRow();
            newRow4["StateId"] = 60;
            newRow4["StateName"] = "待回复";
            dt.Rows.Add(newRow4);

            DataRow newRow5 = dt.NewRow();
            newRow5["StateId"] = 70;
            newRow5["StateName"] = "待处理";
            dt.Rows.Add(newRow5);

            DataRow newRow6 = dt.NewRow();
            newRow6["StateId"] = 50;
            newRow6["StateName"] = "已关闭";
            dt.Rows.Add(newRow6);
            // Binding happens after all seven rows are added.
            this.ccbeStateId.Properties.DataSource = dt;
            this.ccbeStateId.SelectionStart = 0;
        }

        /// <summary>
        /// 投诉问题单导入
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnImportPostData_Click(object sender, EventArgs e)
        {
            // 装载 功能 菜单
            FrmMainParent.GetFrmMain?.LoadView("C5.CRM.Client.ComplaintConsult.UcImportComplaintQuestion", "C5.CRM.Client.ComplaintConsult, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "导入投诉问题");
        }
        #endregion
    }
}

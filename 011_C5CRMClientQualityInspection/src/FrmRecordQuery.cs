/*
 * Lets a user filter call records for quality inspection and page through the results from
 * IQualityInspectionService. The Query button copies the filter controls into the public
 * JustCallCerition field and then reloads the pager, whose LoadData handler sends that criterion
 * with the page index and size to the service. The grid colours each row's state and captions its
 * operation button from QualityState. Clicking that button opens one of two forms, chosen by
 * whether the record is still unchecked. Stations picked through btnSelectStation are kept in
 * txtBeCalledStation.Tag until SetConditions reads them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.ViewInfo;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Data.Model;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.IService;
using C5.Common.Client;
using DevExpress.Utils;
using C5.CRM.Common;
using DevExpress.XtraEditors;
using C5.Common;
using C5.Mdm.Client.Service.Controls;
using NORRAREL.Framework.Client.DataAccess;

namespace C5.CRM.Client.QualityInspection
{
    [View("/QualityInspection/FrmRecordQuery")]
    public partial class FrmRecordQuery : FrmBase
    {
        /// <summary>
        /// Only SetConditions assigns it in this form, and pagerControl1_LoadData reads it, so a
        /// page change reuses the filters from the last Query click, not what the controls show
        /// now.
        /// </summary>
        public JustCallCriterion JustCallCerition;
        public FrmRecordQuery()
        {
            InitializeComponent();
        }

        private void FrmRecordQuery_Load(object sender, EventArgs e)
        {
            gcRecords.DataSource = this.RecordBindingSource;
            EnumBindHelper.InitLookUpEdit(lueCallType, typeof(CallType), true);
            EnumBindHelper.InitLookUpEdit(lueQualityState, typeof(QualityStatus), true);
            EnumBindHelper.InitRepositoryItemLookUpEdit(rlueCalltype, typeof(CallType));
            EnumBindHelper.InitRepositoryItemLookUpEdit(rlueQualityState, typeof(QualityStatus));
            // Assumes InitLookUpEdit left a List<EnumComBoxInfo> as DataSource; Qualified and
            // Unqualified are removed in place so they cannot be chosen as a filter.
            List<EnumComBoxInfo> list = (List<EnumComBoxInfo>)lueQualityState.Properties.DataSource;//合格，不合格不要
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].Key == (int)QualityStatus.Qualified || list[i].Key == (int)QualityStatus.Unqualified)
                {
                    list.RemoveAt(i);
                    // Steps back because RemoveAt shifts the next item into slot i. In [All,
                    // Unchecked, Qualified, Unqualified], removing Qualified at i=2 moves
                    // Unqualified to 2, and without this it would be skipped.
                    i--;
                }
            }
            new DateEditTimeController(dtStartDate, dtEndDate, 7, 31);
        }
        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            JustCallInfo record = gvRecords.GetFocusedRow() as JustCallInfo;
            if (record != null)
            {
                // Only Unchecked rows open FrmQualityPhone; every other state value opens
                // FrmQualityPhoneUpdate.
                if (record.QualityState == (int)QualityStatus.Unchecked)
                {

                    FrmQualityPhone frm = new FrmQualityPhone();
                    frm.ShowEdit(record);
                }
                else
                {
                    FrmQualityPhoneUpdate frm = new FrmQualityPhoneUpdate();
                    frm.ShowEdit(record);
                }
            }
        }
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                var pageCriterion = new PageCriterion<JustCallCriterion>()
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = JustCallCerition
                };
                pageCriterion.OrderField = "OPERATETIME DESC";
                var pageData = ServiceInvoker.Invoke<IQualityInspectionService, PageData<JustCallInfo>>(service => service.FindRecordPageData(pageCriterion), C5.Common.ModuleName.CRM);

                // A null result and a caught exception both fall through to the final lines, which
                // give zero records and null data.
                if (pageData != null)
                {
                    totalRecords = pageData.TotalRecords;
                    return pageData.DataBody;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            totalRecords = 0;
            return null;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {

            ShowProgress("数据加载中，请稍后...");
            RecordBindingSource = null;
            // Must run before ReLoadData, since the load callback reads JustCallCerition.
            SetConditions();
            pagerControl1.ReLoadData();
            HideProgress();
        }
        public void SetConditions()
        {
            JustCallCerition = new JustCallCriterion();
            if (!string.IsNullOrEmpty(txtCallerNo.Text))
            {
                JustCallCerition.CallerNumber = txtCallerNo.Text;
            }
            if (!string.IsNullOrEmpty(txtCalleeNo.Text))
            {
                JustCallCerition.CalleeNumber = txtCalleeNo.Text;
            }
            if (!string.IsNullOrEmpty(txtAgentNo.Text))
            {
                JustCallCerition.AgentNumber = txtAgentNo.Text;
            }
            if (!string.IsNullOrEmpty(txtUserCode.Text))
            {
                JustCallCerition.WorkNo = txtUserCode.Text;
            }
            // The ComboAllKey entry means no filter; any other selection is unboxed as an int into
            // the criterion.
            if (lueCallType.EditValue.ToString() != ComboCommonValue.ComboAllKey.ToString())
            {
                JustCallCerition.CallType = (int)lueCallType.EditValue;
            }
            if (lueQualityState.EditValue.ToString() != ComboCommonValue.ComboAllKey.ToString())
            {
                JustCallCerition.QualityState = (int)lueQualityState.EditValue;
            }
            // When non-null, Tag must hold a List<string> of stations; it is passed on as Extend6.
            if (txtBeCalledStation.Tag !=null)
            {
                JustCallCerition.Extend6 = (List<string>)txtBeCalledStation.Tag;
            }
            // Both dates are always sent, so every query is bounded by the date pair.
            JustCallCerition.AgentAnswerStamp = dtStartDate.DateTime;
            JustCallCerition.AgentEndStamp=dtEndDate.DateTime;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            this.txtCallerNo.Text = this.txtUserCode.Text = this.txtCalleeNo.Text = this.txtAgentNo.Text = string.Empty;
            this.lueCallType.EditValue = -1;
            this.lueQualityState.EditValue = -1;
            // Text and Tag are cleared together, because only Tag feeds the criterion.
            this.txtBeCalledStation.Text = null;
            this.txtBeCalledStation.Tag = null;
            // Same arguments as in Load, so the date pair goes back to its start-up setup.
            new DateEditTimeController(dtStartDate, dtEndDate, 7, 31);
        }
        private void gvRecords_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Matched by Name because two columns share the QualityState field. Only Unchecked and
            // Checked change the caption; other values leave it as it is.
            if (e.Column.Name == "col_Opreation")
            {
                ButtonEditViewInfo info = ((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo)e.Cell).ViewInfo as ButtonEditViewInfo;
                if ((int)e.CellValue == (int)QualityStatus.Unchecked)
                {
                    info.RightButtons[0].Button.Caption = "质检";
                }
                if ((int)e.CellValue == (int)QualityStatus.Checked)
                {
                    info.RightButtons[0].Button.Caption = "修改";
                }

            }

            // The FieldName test matches both col_Opreation and col_QualityState, so both cells
            // turn red for Unchecked and green for Checked.
            DevExpress.Utils.AppearanceDefault app1 = new DevExpress.Utils.AppearanceDefault(Color.Green, Color.Empty, Color.Empty);
            DevExpress.Utils.AppearanceDefault app2 = new DevExpress.Utils.AppearanceDefault(Color.Red, Color.Empty, Color.Empty);
            if (e.Column.FieldName == "QualityState")
            {
                // DBNull is skipped because Convert.ToInt32 throws on it.
                if (gvRecords.GetRowCellValue(e.RowHandle, "QualityState") != DBNull.Value)
                {
                    switch (Convert.ToInt32(gvRecords.GetRowCellValue(e.RowHandle, "QualityState")))
                    {
                        case (int)QualityStatus.Unchecked:
                            DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, app2);
                            break;
                        case (int)QualityStatus.Checked:
                            DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, app1);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        private void btnSelectStation_Click(object sender, EventArgs e)
        {
            // The memo edit is handed over whole; SetConditions later reads the stations from its
            // Tag.
            UcDownStationList.ShowStation(txtBeCalledStation); 
        }
    }
}

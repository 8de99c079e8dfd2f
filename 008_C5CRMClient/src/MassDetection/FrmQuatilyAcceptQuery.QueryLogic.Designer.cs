namespace C5.CRM.Client.MassDetection
{
    using C5.Common;
    using C5.Common.Client;
    using C5.CRM.Client.Common;
    using C5.CRM.Common;
    using C5.CRM.Service.Contract.IService;
    using C5.CRM.Service.Contract.Model;
    using C5.Mdm.Client.Service;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using ResourceStrings;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using NORRAREL.Framework.Client.CoreManager;
    using NORRAREL.Framework.Client.Net;
    using NORRAREL.Framework.Data.Model;
    using NORRAREL.Framework.Utility;
    using NORRAREL.SecurityCenter.Core;

    [View("/MassDetection/FrmQuatilyAcceptQuery")]
    public partial class FrmQuatilyAcceptQuery : FrmBase
    {
        private QualityAcceptQuery CurrentComplaint;
        public QualityAcceptQuery AcceptComplaintQuery;
        private ComplaintProblemInfo complaintProblemInfo;
        private IDictionary<string, bool> functionRight;
        private QualityAcceptQueryCriterion qualityAcceptQueryCriterion;

        public ComplaintProblemInfo ComplaintProblemInfo
        {
            get { return complaintProblemInfo; }
            set { complaintProblemInfo = value; }
        }

        public QualityAcceptQueryCriterion QualityAcceptQueryCriterion
        {
            get { return qualityAcceptQueryCriterion; }
            set { qualityAcceptQueryCriterion = value; }
        }

        public FrmQuatilyAcceptQuery()
        {
            functionRight = AuthManager.HasFunctionRight(StringLookup.ol99ukmDA(4274));
            InitializeComponent();
        }

        private void DisableSort()
        {
            foreach (GridColumn column in gvComplaintProblem.Columns)
            {
                column.SortOrder = ColumnSortOrder.None;
            }
        }

        private void FrmQuatilyQuery_Load(object sender, EventArgs e)
        {
            try
            {
                DisableSort();
                pgQualityAcceptQuery.BindingSource = bindsource1;
                pgQualityAcceptQuery.LoadData += new PagerControl.LoadDataEventHandler(pgQualityAcceptQuery_LoadData);
                pgQualityAcceptQuery.PageSize = 20;
                gvComplaintProblem.IndicatorWidth = 40;
                EnumBindHelper.InitLookUpEdit(cbbTelOrNO, typeof(FrontComplaintQueryCondition), false);
                CrmComboBoxHelper.InitComplaintTypeLookUpEdit(cmbComplaintName, typeof(ComplaintType), false, functionRight);
                EnumBindHelper.InitLookUpEdit(cmbComplaintName, typeof(ComplaintType), false);
                GridViewHelper.Readonly(gvComplaintProblem);
                CrmComboBoxHelper.InitBigType(cmbBigProblem);
                EnumBindHelper.InitLookUpEdit(cbbAcceptType, typeof(BusinessType), false);
                CrmComboBoxHelper.InitComplaintTypeLookUpEdit(cmbComplaintName, typeof(ComplaintType), true, functionRight);

                List<EnumComBoxInfo> complaintTypes = (List<EnumComBoxInfo>)cmbComplaintName.Properties.DataSource;
                for (int i = 0; i < complaintTypes.Count; i++)
                {
                    if (complaintTypes[i].Key == 3)
                    {
                        complaintTypes.RemoveAt(i);
                        break;
                    }
                }
                List<EnumComBoxInfo> keywordTypes = (List<EnumComBoxInfo>)cbbTelOrNO.Properties.DataSource;
                for (int i = 0; i < keywordTypes.Count; i++)
                {
                    if (keywordTypes[i].Key == 2)
                    {
                        keywordTypes.RemoveAt(i);
                        break;
                    }
                }

                EnumBindHelper.InitLookUpEdit(cmbLiabilityState, typeof(ComplaintProcessStatus));
                EnumBindHelper.InitLookUpEdit(cmbQualityStatus, typeof(QualityStatus));
                EnumBindHelper.InitLookUpEdit(cmbGroupCode, typeof(QualityCode));
                MdmAutoCompleteHelper.InitDownStationAutoComplete(autoLiabilityStation);
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbStateId, typeof(ComplaintProcessStatus));
                CrmComboBoxHelper.InitComplaintSource(gccbComplaintSource);
                CrmComboBoxHelper.InitBigType(gccbBusinessBigProblemId);
                CrmComboBoxHelper.InitSmallType(gccbBusinessSmallProblemId);
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintType, typeof(ComplaintType));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbBusinessTypeCode, typeof(BusinessType));
                EnumBindHelper.InitLookUpEdit(cbbComplaintCount, typeof(ComplaintCount));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintCount, typeof(ComplaintCount));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccQualityStatus, typeof(QualityStatus));

                if (AuthManager.HasFunctionRight(StringLookup.ol99ukmDA(4408), StringLookup.ol99ukmDA(4472)))
                {
                    atxtReceiveUser.Visible = atxtRegisterUser.Visible = false;
                    if (AuthManager.HasFunctionRight(StringLookup.ol99ukmDA(4274), StringLookup.ol99ukmDA(4514)))
                    {
                        CrmComboBoxHelper.InitBeforeStaffUserInfo(cbbRegistUser);
                        CrmComboBoxHelper.InitBackStaffUserInfo(cbbAcceptUser);
                        cbbAcceptUser.Enabled = false;
                    }
                    if (AuthManager.HasFunctionRight(StringLookup.ol99ukmDA(4274), StringLookup.ol99ukmDA(4598)))
                    {
                        CrmComboBoxHelper.InitBackStaffUserInfo(cbbAcceptUser);
                        CrmComboBoxHelper.InitBeforeStaffUserInfo(cbbRegistUser);
                        cbbRegistUser.Enabled = false;
                    }
                    if (AuthManager.HasFunctionRight(StringLookup.ol99ukmDA(4274), StringLookup.ol99ukmDA(4638)))
                    {
                        CrmComboBoxHelper.InitBeforeStaffUserInfo(cbbRegistUser);
                        CrmComboBoxHelper.InitBackStaffUserInfo(cbbAcceptUser);
                        cbbAcceptUser.Enabled = false;
                    }
                }

                new DateEditTimeController(dtCompliantRegisterStartDate, dtCompliantRegisterEndDate, 3, 30);

                if (AuthManager.HasFunctionRight(StringLookup.ol99ukmDA(4274), StringLookup.ol99ukmDA(4350)))
                {
                    lblGroupName.Visible = cbbGroupName.Visible = grpGroupType.Visible = true;
                    MdmAutoCompleteHelper.InitUserAutoComplete(atxtReceiveUser);
                    MdmAutoCompleteHelper.InitUserAutoComplete(atxtRegisterUser);
                    atxtReceiveUser.Visible = atxtRegisterUser.Visible = true;
                    cbbAcceptUser.Visible = cbbRegistUser.Visible = false;
                    labelControl8.ForeColor = Color.Red;
                    if (AuthManager.HasFunctionRight(StringLookup.ol99ukmDA(4274), SecurityFunctionRights.TaoBaoManual))
                    {
                        CrmComboBoxHelper.InitHeadUser(cbbGroupName, true, ComplaintType.TaoBao);
                    }
                    else
                    {
                        CrmComboBoxHelper.InitHeadUser(cbbGroupName, true, ComplaintType.Normal);
                    }
                }
                else
                {
                    lblGroupName.Visible = cbbGroupName.Visible = grpGroupType.Visible = false;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            SetConditions();
            pgQualityAcceptQuery.ReLoadData();
        }

        private object pgQualityAcceptQuery_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                ShowProgress(StringLookup.ol99ukmDA(8988));
                PageCriterion<QualityAcceptQueryCriterion> pageCriterion = new PageCriterion<QualityAcceptQueryCriterion>
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = QualityAcceptQueryCriterion
                };
                PageData<QualityAcceptQuery> pageData = ServiceInvoker.Invoke<IMassDetectionService, PageData<QualityAcceptQuery>>(
                    service => service.FindPageComplaintProblem(pageCriterion), ModuleName.CRM);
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
            finally
            {
                HideProgress();
            }
            totalRecords = 0;
            return null;
        }

        private void SetConditions()
        {
            QualityAcceptQueryCriterion = new QualityAcceptQueryCriterion();
            string allKey = ComboCommonValue.ComboAllKey.ToString();

            if (cbbRegistUser.Visible && cbbRegistUser.Enabled)
            {
                if ((cbbRegistUser.EditValue as string) == allKey)
                {
                    QualityAcceptQueryCriterion.RegisterHeadUser = AuthManager.AuthUserInfo.CalderenUserId;
                }
                else
                {
                    QualityAcceptQueryCriterion.RegisterUserCode = cbbRegistUser.EditValue as string;
                }
            }
            if (cbbAcceptUser.Visible && cbbAcceptUser.Enabled)
            {
                if ((cbbAcceptUser.EditValue as string) == allKey)
                {
                    QualityAcceptQueryCriterion.AcceptHeadUser = AuthManager.AuthUserInfo.LoginName;
                }
                else
                {
                    QualityAcceptQueryCriterion.AcceptUserCode = cbbAcceptUser.EditValue as string;
                }
            }
            if (atxtReceiveUser.Visible && !string.IsNullOrEmpty(atxtReceiveUser.Text))
            {
                QualityAcceptQueryCriterion.AcceptUserCode = atxtReceiveUser.Tag as string;
            }
            if (atxtRegisterUser.Visible && !string.IsNullOrEmpty(atxtRegisterUser.Text))
            {
                QualityAcceptQueryCriterion.RegisterUserCode = atxtRegisterUser.Tag as string;
            }
            if (grpGroupType.Visible && (cbbGroupName.EditValue as string) != allKey)
            {
                if (grpGroupType.SelectedIndex == 0)
                {
                    if (string.IsNullOrEmpty(QualityAcceptQueryCriterion.RegisterUserCode))
                    {
                        QualityAcceptQueryCriterion.RegisterHeadUser = cbbGroupName.EditValue as string;
                    }
                }
                else if (string.IsNullOrEmpty(QualityAcceptQueryCriterion.AcceptUserCode))
                {
                    QualityAcceptQueryCriterion.AcceptHeadUser = cbbGroupName.EditValue as string;
                }
            }
            if (!string.IsNullOrEmpty(txtKeyword.Text))
            {
                if ((int)cbbTelOrNO.EditValue == 1)
                {
                    QualityAcceptQueryCriterion.CustomerTel = txtKeyword.Text;
                }
                if ((int)cbbTelOrNO.EditValue == 0)
                {
                    QualityAcceptQueryCriterion.WaybillNo = txtKeyword.Text;
                }
            }
            if ((int)cmbLiabilityState.EditValue != ComboCommonValue.ComboAllKey)
            {
                QualityAcceptQueryCriterion.StateId = (int)cmbLiabilityState.EditValue;
            }
            if ((int)cbbComplaintCount.EditValue != ComboCommonValue.ComboAllKey)
            {
                QualityAcceptQueryCriterion.ComplaintCount = (int)cbbComplaintCount.EditValue;
            }
            if ((int)cbbAcceptType.EditValue != ComboCommonValue.ComboAllKey)
            {
                QualityAcceptQueryCriterion.TypeCode = (int)cbbAcceptType.EditValue;
            }
            if ((int)cmbQualityStatus.EditValue != ComboCommonValue.ComboAllKey)
            {
                QualityAcceptQueryCriterion.QualityState = (int)cmbQualityStatus.EditValue;
            }
            if ((int)cmbComplaintName.EditValue != ComboCommonValue.ComboAllKey)
            {
                QualityAcceptQueryCriterion.ComplaintType = (int)cmbComplaintName.EditValue;
            }
            if ((int)cmbComplaintName.EditValue == ComboCommonValue.ComboAllKey)
            {
                if ((int)cbbAcceptType.EditValue == 1 || (int)cbbAcceptType.EditValue == ComboCommonValue.ComboAllKey)
                {
                    QualityAcceptQueryCriterion.ComplaintType = 3;
                }
            }
            if ((int)cmbBigProblem.EditValue != ComboCommonValue.ComboAllKey)
            {
                QualityAcceptQueryCriterion.BigProblemId = (int)cmbBigProblem.EditValue;
            }
            if (!string.IsNullOrEmpty(cmbSmallProblem.Text) && (int)cmbSmallProblem.EditValue != ComboCommonValue.ComboAllKey)
            {
                QualityAcceptQueryCriterion.SmallProblemId = (int)cmbSmallProblem.EditValue;
            }
            if (!string.IsNullOrEmpty(dtCompliantRegisterStartDate.Text))
            {
                QualityAcceptQueryCriterion.ComplaintStartTime = DateTime.Parse(UtilityHelper.FormatBeginTime(dtCompliantRegisterStartDate.DateTime));
            }
            if (!string.IsNullOrEmpty(dtCompliantRegisterEndDate.Text))
            {
                QualityAcceptQueryCriterion.ComplaintEndTime = DateTime.Parse(UtilityHelper.FormatEndTime(dtCompliantRegisterEndDate.DateTime));
            }
            if (!string.IsNullOrEmpty(autoLiabilityStation.Text))
            {
                QualityAcceptQueryCriterion.Extend1 = string.Concat(StringLookup.ol99ukmDA(23104), autoLiabilityStation.Tag, StringLookup.ol99ukmDA(23104));
            }
        }

        private void SetTriggersState(bool state)
        {
            atxtReceiveUser.TriggersEnabled = state;
            atxtRegisterUser.TriggersEnabled = state;
        }

        private void atxtRegisterUser_ItemSelected(object obj)
        {
            DataRowView row = obj as DataRowView;
            if (row != null)
            {
                SetTriggersState(false);
                atxtRegisterUser.Text = row[StringLookup.ol99ukmDA(1192)].ToString();
                atxtRegisterUser.Tag = row[StringLookup.ol99ukmDA(272)].ToString();
                SetTriggersState(true);
            }
        }

        private void atxtReceiveUser_ItemSelected(object obj)
        {
            DataRowView row = obj as DataRowView;
            if (row != null)
            {
                SetTriggersState(false);
                atxtReceiveUser.Text = row[StringLookup.ol99ukmDA(1192)].ToString();
                atxtReceiveUser.Tag = row[StringLookup.ol99ukmDA(272)].ToString();
                SetTriggersState(true);
            }
        }

        private void gvComplaintProblem_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            CurrentComplaint = gvComplaintProblem.GetFocusedRow() as QualityAcceptQuery;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            atxtRegisterUser.Text = "";
            cmbLiabilityState.ItemIndex = 0;
            cbbAcceptType.ItemIndex = 0;
            cmbComplaintName.ItemIndex = 0;
            atxtReceiveUser.Text = "";
            cbbComplaintCount.ItemIndex = 0;
            cmbBigProblem.ItemIndex = 0;
            cmbSmallProblem.ItemIndex = 0;
            cmbQualityStatus.ItemIndex = 0;
            autoLiabilityStation.Text = "";
            new DateEditTimeController(dtCompliantRegisterStartDate, dtCompliantRegisterEndDate, 3, 30);
            if (cbbGroupName.Visible)
            {
                cbbGroupName.ItemIndex = 0;
                grpGroupType.SelectedIndex = 0;
                cmbGroupCode.ItemIndex = 0;
            }
            txtKeyword.Text = string.Empty;
        }

        private void cbbAcceptType_EditValueChanged(object sender, EventArgs e)
        {
            if (cbbAcceptType.EditValue.ToString() == StringLookup.ol99ukmDA(9004))
            {
                cmbComplaintName.Enabled = false;
                labelControl12.Visible = autoLiabilityStation.Visible = false;
                if (cbbAcceptType.ItemIndex == 0)
                {
                    cmbComplaintName_EditValueChanged(null, null);
                    return;
                }
                cbbAcceptType.ItemIndex = 0;
                return;
            }

            BusinessType businessType = EnumHelper.GetEnumByValue<BusinessType>(cbbAcceptType.EditValue);
            if (businessType != BusinessType.Complaint)
            {
                cmbComplaintName.Enabled = false;
                cmbComplaintName.ItemIndex = 0;
                labelControl12.Visible = autoLiabilityStation.Visible = false;
                CrmComboBoxHelper.InitBigType(cmbBigProblem, businessType, true);
                return;
            }

            if (AuthManager.HasFunctionRight(StringLookup.ol99ukmDA(4408), StringLookup.ol99ukmDA(4472)))
            {
                labelControl12.Location = new Point(323, 69);
                autoLiabilityStation.Location = new Point(383, 67);
            }
            cmbComplaintName.Enabled = true;
            labelControl12.Visible = autoLiabilityStation.Visible = true;
            if (cmbComplaintName.ItemIndex == 0)
            {
                cmbComplaintName_EditValueChanged(null, null);
                return;
            }
            cmbComplaintName.ItemIndex = 0;
        }

        private void cmbComplaintName_EditValueChanged(object sender, EventArgs e)
        {
            CrmComboBoxHelper.InitBigType(cmbBigProblem, BusinessType.Complaint, (int)cmbComplaintName.EditValue, true);
        }

        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            CrmComboBoxHelper.InitSmallType(cmbSmallProblem, (int)cmbBigProblem.EditValue, true);
        }

        private void autoLiabilityStation_EditValueChanged(object sender, EventArgs e)
        {
            autoLiabilityStation.Tag = null;
        }

        private void autoLiabilityStation_ItemSelected(object obj)
        {
            DataRowView row = obj as DataRowView;
            if (row != null)
            {
                SetTriggersState(false);
                autoLiabilityStation.Text = row[StringLookup.ol99ukmDA(1192)] as string;
                autoLiabilityStation.Tag = row[StringLookup.ol99ukmDA(272)] as string;
                SetTriggersState(true);
            }
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            QualityAcceptQuery selected = gvComplaintProblem.GetFocusedRow() as QualityAcceptQuery;
            DateTime lastDayOfPreviousMonth = CoreTime.SystemTime.Date.AddDays(-CoreTime.SystemTime.Day);
            DateTime monthStart = lastDayOfPreviousMonth.AddDays(1d);
            DateTime commitDeadline = CoreTime.SystemTime.Date.AddDays(-CoreTime.SystemTime.Day).AddDays(15d);
            FrmQuality frmQuality = new FrmQuality();

            if ((int)cmbGroupCode.EditValue == -1)
            {
                CommonUI.ShowMessageBox(StringLookup.ol99ukmDA(23110));
                return;
            }

            QualityCode qualityCode = (QualityCode)cmbGroupCode.EditValue;
            frmQuality.RefeshData += new Action<object, EventArgs>(FrmQuality_RefeshData);
            frmQuality.ShowEdit(selected, e.Button.Index, qualityCode);
            if (selected != null && CoreTime.SystemTime > commitDeadline && selected.ComplaintTime < monthStart)
            {
                frmQuality.HideCommit();
            }
        }

        private static void SetOperationButton(ButtonEditViewInfo viewInfo, int index, string caption, bool? enabled, ObjectState state)
        {
            var buttonInfo = viewInfo.RightButtons[index];
            buttonInfo.Button.Caption = caption;
            if (enabled.HasValue)
            {
                buttonInfo.Button.Enabled = enabled.Value;
            }
            buttonInfo.State = state;
        }

        private void gvComplaintProblem_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                if (e.Column.Name == "colOperation")
                {
                    string rightKey = StringLookup.ol99ukmDA(4350);
                    string handleCaption = "处理";
                    string viewCaption = "查看";
                    string stateCaption = StringLookup.ol99ukmDA(1934);

                    if (functionRight.ContainsKey(rightKey) && !functionRight[rightKey])
                    {
                        ButtonEditViewInfo viewInfo = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;
                        switch ((int)e.CellValue)
                        {
                            case 10:
                                SetOperationButton(viewInfo, 0, handleCaption, true, ObjectState.Normal);
                                SetOperationButton(viewInfo, 1, viewCaption, false, ObjectState.Disabled);
                                break;
                            case 20:
                                SetOperationButton(viewInfo, 0, stateCaption, true, ObjectState.Normal);
                                SetOperationButton(viewInfo, 1, viewCaption, false, ObjectState.Disabled);
                                break;
                            case 30:
                                SetOperationButton(viewInfo, 0, handleCaption, true, ObjectState.Normal);
                                SetOperationButton(viewInfo, 1, stateCaption, true, ObjectState.Normal);
                                break;
                            case 40:
                                SetOperationButton(viewInfo, 0, stateCaption, true, ObjectState.Normal);
                                SetOperationButton(viewInfo, 1, stateCaption, true, ObjectState.Normal);
                                break;
                        }
                    }

                    if (functionRight.ContainsKey(rightKey) && functionRight[rightKey])
                    {
                        ButtonEditViewInfo viewInfo = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;
                        switch ((int)e.CellValue)
                        {
                            case 20:
                                SetOperationButton(viewInfo, 0, stateCaption, true, ObjectState.Normal);
                                SetOperationButton(viewInfo, 1, viewCaption, null, ObjectState.Normal);
                                break;
                            case 10:
                                SetOperationButton(viewInfo, 0, handleCaption, false, ObjectState.Disabled);
                                SetOperationButton(viewInfo, 1, viewCaption, null, ObjectState.Normal);
                                break;
                            case 30:
                                SetOperationButton(viewInfo, 0, handleCaption, false, ObjectState.Disabled);
                                SetOperationButton(viewInfo, 1, stateCaption, null, ObjectState.Normal);
                                break;
                            case 40:
                                SetOperationButton(viewInfo, 0, stateCaption, true, ObjectState.Normal);
                                SetOperationButton(viewInfo, 1, stateCaption, null, ObjectState.Normal);
                                break;
                        }
                    }

                    if (!functionRight.Values.Contains(true))
                    {
                        ButtonEditViewInfo viewInfo = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;
                        switch ((int)e.CellValue)
                        {
                            case 20:
                                SetOperationButton(viewInfo, 0, stateCaption, true, ObjectState.Normal);
                                SetOperationButton(viewInfo, 1, viewCaption, false, ObjectState.Disabled);
                                break;
                            case 10:
                                SetOperationButton(viewInfo, 0, handleCaption, false, ObjectState.Disabled);
                                SetOperationButton(viewInfo, 1, viewCaption, false, ObjectState.Disabled);
                                break;
                            case 30:
                                SetOperationButton(viewInfo, 0, handleCaption, false, ObjectState.Disabled);
                                SetOperationButton(viewInfo, 1, stateCaption, true, ObjectState.Normal);
                                break;
                            case 40:
                                SetOperationButton(viewInfo, 0, stateCaption, true, ObjectState.Normal);
                                SetOperationButton(viewInfo, 1, stateCaption, true, ObjectState.Normal);
                                break;
                        }
                    }
                }

                AppearanceDefault green = new AppearanceDefault(Color.Green, Color.Empty, Color.Empty);
                AppearanceDefault blue = new AppearanceDefault(Color.Blue, Color.Empty, Color.Empty);
                AppearanceDefault peru = new AppearanceDefault(Color.Peru, Color.Empty, Color.Empty);
                AppearanceDefault red = new AppearanceDefault(Color.Red, Color.Empty, Color.Empty);
                if (e.Column.FieldName == "QualityState" && gvComplaintProblem.GetRowCellValue(e.RowHandle, "QualityState") != DBNull.Value)
                {
                    switch (Convert.ToInt32(gvComplaintProblem.GetRowCellValue(e.RowHandle, "QualityState")))
                    {
                        case 10:
                            AppearanceHelper.Apply(e.Appearance, red);
                            break;
                        case 20:
                            AppearanceHelper.Apply(e.Appearance, green);
                            break;
                        case 30:
                            AppearanceHelper.Apply(e.Appearance, peru);
                            break;
                        case 40:
                            AppearanceHelper.Apply(e.Appearance, blue);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.ShowErrorMessageBox(ex.Message);
            }
        }

        private void gvComplaintProblem_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void FrmQuality_RefeshData(object sender, EventArgs e)
        {
            pgQualityAcceptQuery.RefreshData();
        }
    }
}

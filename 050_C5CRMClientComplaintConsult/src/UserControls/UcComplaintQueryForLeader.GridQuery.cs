/*
 * Runs the leader complaint query. It builds the complaint grid and hooks the pager, turns the
 * filter controls into a ComplaintProblemCriterion for each page request, and reconfigures the
 * filter combos and grid whenever the user searches. InitControlData must run first so that
 * pcComplaint_LoadData is attached. btnFind_Click then rebinds the combo lists, rebuilds the grid
 * for station users and reloads the pager. radioGroup_SelectedIndexChanged enables the controls
 * that fit the chosen scope, and pcComplaint_LoadData later checks only the department and
 * customer scopes. CurrentStationType decides both the grid layout and which service method
 * answers the query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using Newtonsoft.Json;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Common;
using C5.Common.Client;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraGrid.Views.Grid;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 领导投诉件查询展示UserControl
    /// </summary>
    public partial class UcComplaintQueryForLeader : UcBaseControl
    {

        /// <summary>
        /// 初始化展示问题件列表
        /// </summary>
        public override void InitControlData()
        {
            // The grid is set up before the pager handler is attached, and a failure in either
            // step is shown through the shared UI exception handler.
            try
            {
                InitComplaintDataGridView();
                InitComplaintProblemOperator();
            }
            catch (System.Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 初始化投诉件表格
        /// </summary>
        private void InitComplaintDataGridView()
        {
            // Removes the first view the grid already holds before the generated one is built from
            // the ComplaintDataInfo type, so the grid must have at least one view here or RemoveAt
            // throws.
            this.gcComplaint.Views.RemoveAt(0);
            GridComponent component = new GridComponent(gcComplaint, typeof(ComplaintDataInfo));
            GridView gvComplaint = component.CreateGridView() as GridView;
            gvComplaint.Name = GridViewName.COMPLAINT_ASSIGN_FLAGFOR_LEADER_GRIDVIEW;
            gvComplaint.SetUserStatus(UserStatusType.Select);
            gvComplaint.OptionsSelection.MultiSelect = true;
            gvComplaint.OptionsView.ColumnAutoWidth = true;
            gvComplaint.OptionsView.ShowIndicator = true;
            this.gcComplaint.LoadWithView(gvComplaint, UserStatusType.Select, false);
        }

        /// <summary>
        /// 初始化问题件查询操作
        /// </summary>
        private void InitComplaintProblemOperator()
        {
            // Detaching before attaching keeps exactly one handler on the pager even if
            // InitControlData runs more than once; otherwise each call would add another and every
            // page load would query repeatedly.
            this.pcComplaint.LoadData -= new PagerControl.LoadDataEventHandler(pcComplaint_LoadData);
            this.pcComplaint.LoadData += new PagerControl.LoadDataEventHandler(pcComplaint_LoadData);

        }

        /// <summary>
        /// 问题件查询事件
        /// </summary>
        private object pcComplaint_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                C5.CRM.Service.Contract.Model.ComplaintProblemCriterion criterion = this.cpqcComplaint.CreateQueryCriterion();
                // Progress is shown before validation, so every early return below calls
                // HideProgress first.
                base.ShowProgress();
                //选择客户，根据客户编码进行查询
                if (this.txtWaybillNo.Text.Trim() == "")
                {
                    // These checks run only when no waybill number was entered; a waybill search
                    // skips the scope and duty filters and sets only WaybillNo. Index 4 is the
                    // customer scope: a blank customer number stops the query, otherwise the
                    // customer id is taken from txtCustom.Tag.
                    if (this.radioGroup.SelectedIndex == 4)
                    {
                        if (base.txtCustom.CustomerNo.Trim() == "")
                        {
                            base.HideProgress();
                            CommonUI.ShowMessageBox("请选择客户名称！");
                            totalRecords = 0;
                            return null;
                        }
                        else
                        {
                            criterion.CustomerId = txtCustom.Tag.ToString();
                        }
                    }
                    //选择部门，查询该部门及下级部门的问题件
                    if (this.radioGroup.SelectedIndex == 0)
                    {
                        // Index 0 is the department scope and requires a selected organization,
                        // whose code becomes StationCode. Indexes 1 to 3 add no scope filter in
                        // this method.
                        if (this.txtState.CurrentPutOrgExpress.CodeAndName.ToString() == "")
                        {
                            base.HideProgress();
                            CommonUI.ShowMessageBox("请选择部门！");
                            totalRecords = 0;
                            return null;
                        }
                        else
                        {
                            criterion.StationCode = this.txtState.CurrentPutOrgExpress.Code;
                        }
                    }

                    // DutyCode is set on every non-waybill query, either to the entered text or to
                    // an empty string when the box is blank.
                    if (!string.IsNullOrEmpty(this.TxtDutyNo.Text))
                    {
                        criterion.DutyCode = TxtDutyNo.Text;
                    }
                    else
                    {
                        criterion.DutyCode = "";
                    }


                }
                else
                {
                    //填写运单号查询
                    criterion.WaybillNo = this.txtWaybillNo.Text.Trim();
                }
                C5.CRM.Service.Contract.Model.ComplaintDataInfo ComplaintDataInfo = new C5.CRM.Service.Contract.Model.ComplaintDataInfo();
                //客户类型
                if (this.ucState.cb_StateType.SelectedValue == null || this.ucState.cb_StateType.SelectedValue.ToString() == "-1")
                {
                    // No selection or the -1 entry leaves customerType null; any other value is
                    // parsed as a short. radioGroup cases 0 and 4 clear this combo, and cases 1 to
                    // 3 set it to a station type.
                    ComplaintDataInfo.customerType = null;
                }
                else
                {
                    ComplaintDataInfo.customerType = Convert.ToInt16(this.ucState.cb_StateType.SelectedValue.ToString().Trim());
                }
                //事件类型
                if (this.txbComplaintType.Tag == null || this.txbComplaintType.Tag.ToString() == "-1")
                {
                    // The event type follows the same rule, read from the text box's Tag.
                    ComplaintDataInfo.complaintBigType = null;
                }
                else
                {
                    ComplaintDataInfo.complaintBigType = Convert.ToInt16(this.txbComplaintType.Tag);
                }
                // complaintType is the selected index itself; index 1 marks a complaint, the only
                // case in which the complaint subtype is read.
                ComplaintDataInfo.complaintType = this.cbComplaintOrConsult.SelectedIndex;

                //投诉件专属
                if (this.cbComplaintOrConsult.SelectedIndex == 1)
                {
                    //投诉类型
                    if (this.txtComplaintChildType.Tag == null || this.txtComplaintChildType.Tag.ToString() == "-1")
                    {
                        ComplaintDataInfo.subcomplaintType = null;
                    }
                    else
                    {
                        ComplaintDataInfo.subcomplaintType = Convert.ToInt16(this.txtComplaintChildType.Tag.ToString());
                    }
                }

                //领导批示
                if (this.rbLeadInstruction.CheckState == CheckState.Checked)
                {

                    // The two radio buttons map to ALREADY_INSTRUCT or NOT_INSTRUCT; with neither
                    // checked, leadFlag is 0.
                    ComplaintDataInfo.leadFlag = (int)LeaderInstructionFlag.ALREADY_INSTRUCT;


                }
                else if (this.rbLeadInstructionFalse.CheckState == CheckState.Checked)
                {
                    ComplaintDataInfo.leadFlag = (int)LeaderInstructionFlag.NOT_INSTRUCT;
                }
                else
                {
                    ComplaintDataInfo.leadFlag = 0;
                }
                PageCriterion<ComplaintProblemCriterion> pageCriterion = new PageCriterion<ComplaintProblemCriterion>()
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = criterion
                };
                string criterionJson = JsonConvert.SerializeObject(pageCriterion);
                string pageData = string.Empty;
                // Head, management-area and region-management users are served by
                // FindComplaintLeaderPage through ServiceInvoker; every other station type uses
                // FindByComplaintStationPage on a proxy. Both take and return JSON.
                if (CurrentStationType == StationType.HEAD || CurrentStationType == StationType.MANAGE_AREA || CurrentStationType == StationType.REGION_MANAGE)
                {
                    pageData = ServiceInvoker.Invoke<IComplaintConsultService, string>(service => service.FindComplaintLeaderPage(criterionJson), C5.Common.ModuleName.CRM);
                }
                else
                {
                    pageData = ServiceProxyFactory.Create<C5.CRM.Service.Contract.IService.IComplaintConsultService>(C5.Common.ModuleName.CRM).FindByComplaintStationPage(criterionJson);
                }
                PageData<ComplaintProblemInfo> pageInfo = JsonConvert.DeserializeObject<PageData<ComplaintProblemInfo>>(pageData);

                base.HideProgress();
                // With a result, the total goes both to lblRecordNum and to the pager; a null
                // result falls through to zero records and leaves the label unchanged.
                if (pageInfo != null)
                {
                    totalRecords = pageInfo.TotalRecords;
                    this.lblRecordNum.Text = "共查询到：" + pageInfo.TotalRecords + "票";
                    return pageInfo.DataBody;
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions hide progress and go to the shared handler, then the method returns
                // an empty page.
                base.HideProgress();
                CommonUI.HandleUIException(ex);
            }
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// 点击查询按钮事件
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
                base.ShowProgress();
                // Each combo's current value is saved before its DataSource is replaced and
                // restored afterwards, so rebinding on every search keeps the user's choice. A
                // null old value leaves whatever the new binding selects.
                object oldComplaintOrConsult = this.cbComplaintOrConsult.SelectedValue;
                object oldSubSource = this.cbSubSource.SelectedValue;
                object oldType = this.cbType.SelectedValue;
                List<EnumComBoxInfo> listSources = ConsultQueryReminderLoadOperator.CreateConsultSoursInstance();
                this.cbComplaintOrConsult.DataSource = listSources;
                this.cbComplaintOrConsult.ValueMember = "Key";
                this.cbComplaintOrConsult.DisplayMember = "Value";
                if (oldComplaintOrConsult != null) this.cbComplaintOrConsult.SelectedValue = oldComplaintOrConsult;


                // Sub-sources are every ComplaintSubSourceFlag value shown by its description,
                // except Hotline_29.
                List<EnumComBoxInfo> listChildSource = Enum.GetValues(typeof(ComplaintSubSourceFlag)).Cast<ComplaintSubSourceFlag>().Select(p => new EnumComBoxInfo { Key = (int)p, Value = p.GetDescription() }).Where(p=>p.Key!=(int)ComplaintSubSourceFlag.Hotline_29).ToList();
                this.cbSubSource.DataSource = listChildSource;
                this.cbSubSource.ValueMember = "Key";
                this.cbSubSource.DisplayMember = "Value";
                if (oldSubSource != null) this.cbSubSource.SelectedValue = oldSubSource;

                List<EnumComBoxInfo> listType = EnumHelper.EnumConvertComBoInfo<ConsultQueryTypeFlag>("");
                // Keys 5 and 3 are dropped from the query type list before binding.
                listType = listType.Where(p => p.Key != 5 && p.Key != 3).ToList();
                this.cbType.DataSource = listType;
                this.cbType.ValueMember = "Key";
                this.cbType.DisplayMember = "Value";
                if (oldType != null) this.cbType.SelectedValue = oldType;
                // Head, management-area and region-management users reload with the grid built in
                // InitComplaintDataGridView. Other users first have their columns cleared and a
                // station grid view generated, and the grid is refreshed before the reload.
                if (CurrentStationType == StationType.HEAD || CurrentStationType == StationType.MANAGE_AREA || CurrentStationType == StationType.REGION_MANAGE)
                {
                    this.pcComplaint.ReLoadData();
                }
                else
                {
                    if (this.gvComplaintView != null)
                    {
                        this.gvComplaintView.Columns.Clear();
                    }
                    GridComponent component = new GridComponent(this.gcComplaint, typeof(ComplaintDataInfo));
                    component.CreatStationGridView();
                    this.gcComplaint.RefreshDataSource();

                    this.pcComplaint.ReLoadData();
                }
            }
            catch (Exception ex)
            {
                // Unlike the load handler, failures here show only the exception message.
                base.HideProgress();
                CommonUI.ShowMessageBox(ex.Message);
            }
        }

        private void radioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Every scope change clears the chosen customer number first, so returning to the
                // customer scope means choosing the customer again.
                base.txtCustom.CustomerNo = "";
                switch (this.radioGroup.SelectedIndex)
                {
                    case 0://点击部门
                        {
                            this.txtState.Enabled = true;
                            this.txtState.Text = "";
                            this.ucState.cb_StateType.SelectedIndex = -1;
                            this.ucState.Enabled = false;
                            this.txtStatePerson.Text = "";
                            this.txtStatePerson.Enabled = false;
                            base.txtCustom.Enabled = false;
                            // In the department scope only txtState is editable. Users whose
                            // station type is none of head, region management, department
                            // management or management area cannot pick another department; the
                            // box is locked to the current organization's name.
                            if (this.CurrentStationType != StationType.HEAD && this.CurrentStationType != StationType.REGION_MANAGE && this.CurrentStationType != StationType.DEPARTMENT_MANAGE && this.CurrentStationType != StationType.MANAGE_AREA)
                            {
                                this.txtState.Enabled = false;
                                this.txtState.Text = this.CurrentOrg.Name;
                            }
                            break;
                        }
                    case 1://点击网点
                        {
                            this.txtState.Enabled = false;
                            this.txtState.Text = "";
                            // The outlet, contracted business unit and community scopes lock
                            // txtState and preset the station-type combo to WangDian,
                            // ChengBaoDaiKuang or ChengBaoXiaoQu respectively. Only the community
                            // scope also enables txtStatePerson.
                            this.ucState.cb_StateType.SelectedValue = (int)StationTypeFlag.WangDian;
                            this.ucState.Enabled = true;
                            this.txtStatePerson.Enabled = false;
                            base.txtCustom.Enabled = false;

                            break;
                        }
                       
                    case 2://点击承包业务部
                        {
                            this.txtState.Enabled = false;
                            this.txtState.Text = "";
                            this.ucState.cb_StateType.SelectedValue = (int)StationTypeFlag.ChengBaoDaiKuang;
                            this.ucState.Enabled = true;
                            this.txtStatePerson.Enabled = false;
                            base.txtCustom.Enabled = false;

                            break;
                        }
                    case 3://点击小区
                        {
                            this.txtState.Enabled = false;
                            this.txtState.Text = "";
                            this.ucState.cb_StateType.SelectedValue = (int)StationTypeFlag.ChengBaoXiaoQu;
                            this.ucState.Enabled = true;
                            this.txtStatePerson.Enabled = true;
                            base.txtCustom.Enabled = false;
                            break;
                        }
                    case 4://点击客户
                        {
                            this.txtState.Enabled = false;
                            this.txtState.Text = "";
                            // The customer scope enables only the customer box, which
                            // pcComplaint_LoadData then requires to be filled.
                            this.ucState.cb_StateType.SelectedIndex = -1;
                            this.ucState.Enabled = false;
                            this.txtStatePerson.Enabled = false;
                            base.txtCustom.Enabled = true;
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
            catch (System.Exception ex)
            {
                // Any error while toggling controls goes to the shared UI exception handler.
                CommonUI.HandleUIException(ex);
            }
        }
    }
}

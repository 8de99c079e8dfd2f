/*
 * Shows the stations attached to one complaint in a grid and lets the logged-in station add an
 * assisting station, delete one, or ask a higher-level station for help.
 * SetComplaintRelatedStations stores the complaint, fills the grid through SetManagerStation, then
 * calls SetVisbile to choose which toolbar buttons show from the complaint state, the logged-in
 * station and the listed rows. Each add, delete or help request goes through the station complaint
 * service, reloads the complaint's station list in the same call and rebinds the grid through
 * SetManagerStation. The stored ComplaintProblemInfo is shared by every handler, so
 * SetComplaintRelatedStations must run before any button is used.
 */
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors.Repository;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using C5.Common.Client;
using C5.CRM.Client.Common;
using Common = C5.CRM.Common;
using C5.Common;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class UcStationComplaintRelatedStation : UcBaseControl
    {
        /// <summary>
        /// User info captured when the control is constructed; Load, SetVisbile and the help
        /// request read StationType and StationId from it, while SetVisbile's second branch and the
        /// delete guard read AuthManager.AuthUserInfo directly.
        /// </summary>
        NORRAREL.SecurityCenter.Core.AuthUserInfo authUserInfo = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo;

        /// <summary>
        /// 判断是否为设计模式
        /// </summary>
        protected bool DesignMode
        {
            // True when LicenseManager reports design time or when the hosting process name,
            // upper-cased, equals DEVENV; either test alone is enough.
            get
            {
                bool returnFlag = false;

                if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
                    returnFlag = true;
                else if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))
                    returnFlag = true;

                return returnFlag;
            }
        }

        /// <summary>
        /// The complaint last passed to SetComplaintRelatedStations; it stays null until then, and
        /// the add, delete and help handlers all read its Id.
        /// </summary>
        private ComplaintProblemInfo ComplaintProblemInfo { get; set; }

        public UcStationComplaintRelatedStation()
        {
            InitializeComponent();
            GridViewHelper.Readonly(gvComplaintStation);
        }

        private void UcStationComplaintRelatedStation_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, so the auth check and the lookup and enum binding only run
            // at runtime.
            if (!DesignMode)
            {
                // Head-type users never see the help-request button and all others do; SetVisbile
                // can still change this once a complaint is set.
                if (authUserInfo.StationType == C5.Common.StationType.HEAD)
                {
                    barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                else
                {
                    this.barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                // The station lookup edits the name column, whose field is LiablityStationCode, so
                // a stored code is displayed as a station name.
                MdmGridLookUpEditHelper.InitStation(this.gccLiablityStationCode);

                // Binds each repository lookup to an enum type so stored flag values display
                // through it; three of the editors share StationDutyFlag.
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccCOMPLAINT_FLAG, typeof(C5.CRM.Common.ComplaintStationFlag));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccSEND_STATION_FLAG, typeof(C5.CRM.Common.StationFlag));
                EnumBindHelper.InitRepositoryItemLookUpEdit(rcbbReminders, typeof(C5.CRM.Common.RemindersType));
                EnumBindHelper.InitRepositoryItemLookUpEdit(rcbbAppealStatus, typeof(C5.CRM.Common.AppealStatusType));
                EnumBindHelper.InitRepositoryItemLookUpEdit(rcbbTransportReason, typeof(C5.CRM.Common.StationDutyFlag));
                EnumBindHelper.InitRepositoryItemLookUpEdit(rcbbIrresistibleReason, typeof(C5.CRM.Common.StationDutyFlag));
                EnumBindHelper.InitRepositoryItemLookUpEdit(rcbbIsHandle, typeof(C5.CRM.Common.IsHandleFlag));
                EnumBindHelper.InitRepositoryItemLookUpEdit(rcbbUnClearDuty, typeof(C5.CRM.Common.StationDutyFlag));
            }
        }

        /// <summary>
        /// Stores the complaint before anything else, because SetVisbile and every later handler
        /// read ComplaintProblemInfo; the grid is filled from the complaint's own ComplaintStations
        /// without a service call, then the buttons are recomputed.
        /// </summary>
        public void SetComplaintRelatedStations(ComplaintProblemInfo complaintProblemInfo)
        {
            ComplaintProblemInfo = complaintProblemInfo;
            this.gcComplaintStation.DataSource = null;
            SetManagerStation(complaintProblemInfo.ComplaintStations);
            SetVisbile(complaintProblemInfo);
        }

        /// <summary>
        /// Rules are tried in order: state 60 hides all three buttons; otherwise a logged-in
        /// station id of "999999" hides only the help button; otherwise the rows decide. Buttons a
        /// branch does not set keep their earlier visibility, for example Add and Delete in the
        /// "999999" branch, and the help button as Load set it.
        /// </summary>
        private void SetVisbile(ComplaintProblemInfo complaintProblemInfo)
        {
            // In state 60 no other rule is checked.
            if (complaintProblemInfo.StateId == 60 && complaintProblemInfo.StateId != null)
            {
                btnAdd.Visibility = btnDelete.Visibility = barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else if (NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId == "999999")
            {
                this.barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                ComplaintStationInfo ComplaintLiabilitySTATION = new ComplaintStationInfo();

                ComplaintStationInfo ComplaintStation = new ComplaintStationInfo();

                // A null station list counts as empty, leaving ComplaintStation unmatched so every
                // button is hidden. When several rows match, the last one wins for both the
                // registration row (SendStationFlag 0) and the logged-in station's row.
                foreach (ComplaintStationInfo itme in complaintProblemInfo.ComplaintStations ?? new System.Collections.Generic.List<ComplaintStationInfo>())
                {
                    if (itme.SendStationFlag == 0 && itme.SendStationFlag != null)
                    {
                        ComplaintLiabilitySTATION = itme;
                    }

                    if (itme.LiablityStationCode == authUserInfo.StationId)
                    {
                       ComplaintStation = itme;
                    }
                }
                if (ComplaintStation.Id != null)
                {
                    // The logged-in station is the registration station: management-type stations
                    // lose only Add, and once the registration row's IsHandle is 1 all three
                    // buttons are hidden whatever the type.
                    if (ComplaintLiabilitySTATION.Id == ComplaintStation.Id)
                    {
                        if (ComplaintStation.StationType == C5.Common.StationType.HEAD || ComplaintStation.StationType == C5.Common.StationType.MANAGE_AREA || ComplaintStation.StationType == C5.Common.StationType.REGION_MANAGE)
                        {
                            btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        
                        if (ComplaintLiabilitySTATION.IsHandle == 1)
                        {
                            btnAdd.Visibility = btnDelete.Visibility = barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                    }
                    else
                    {
                        // The logged-in station is an assisting station of a management type.
                        if (ComplaintStation.StationType == C5.Common.StationType.HEAD || ComplaintStation.StationType == C5.Common.StationType.MANAGE_AREA || ComplaintStation.StationType == C5.Common.StationType.REGION_MANAGE)
                        {
                            this.btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            // Add is hidden first and only restored here. Example: MANAGE_AREA
                            // with IsHandle 0 shows all three buttons; HEAD with IsHandle 0, or
                            // any of these types with IsHandle 1, hides all three.
                            if (ComplaintStation.IsHandle == 0 && ComplaintStation.StationType != C5.Common.StationType.HEAD)
                            {
                                btnAdd.Visibility = btnDelete.Visibility = barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            }
                            else
                            {
                                btnAdd.Visibility = btnDelete.Visibility = barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            }
                        }
                        else
                        {
                            // An ordinary assisting station may not add or delete but can still
                            // ask a higher station for help.
                            this.btnDelete.Visibility = btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        }
                    }
                }
                else
                {
                    // The logged-in station has no row on this complaint, so it gets no buttons.
                    btnAdd.Visibility = btnDelete.Visibility = barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
        }

        /// <summary>
        ///  删除付责网点
        /// </summary>
        /// <param name="complaintStationInfo"></param>
        private void DeleteComplaintRelatedStation(ComplaintStationInfo complaintStationInfo)
        {
            // Delete and reload share one service call, so the grid is rebuilt from the server's
            // list after the delete; if the service throws, SetManagerStation is not reached, the
            // grid keeps its old rows and the error goes to HandleUIException. Button visibility
            // is not recomputed here.
            try
            {
                ServiceInvoker.Invoke<IStationComplaintConsultService>(service =>
                {
                    service.DeleteComplaintStation(complaintStationInfo, this.ComplaintProblemInfo);
                    var list = service.FindComplaintStation(ComplaintProblemInfo.Id);
                    SetManagerStation(list);
                }, C5.Common.ModuleName.CRM);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 设置上级机构信息
        /// </summary>
        /// <param name="list"></param>
        private void SetManagerStation(System.Collections.Generic.IList<C5.CRM.Service.Contract.Model.ComplaintStationInfo> list)
        {
            // The grid is always bound to a new list; a null input leaves the grid empty. Rows
            // with a FatherLevelId get FatherStationName set through one OrgDataService lookup
            // each, which changes the passed items themselves.
            System.Collections.Generic.IList<ComplaintStationInfo> tlist = new System.Collections.Generic.List<ComplaintStationInfo>();
            if (list != null)
            {
                foreach (var item in list)
                {
                    if (item.FatherLevelId != null)
                    {
                        item.FatherStationName = OrgDataService.FindOrgName(item.FatherLevelId);
                    }
                    tlist.Add(item);
                }
            }
            this.gcComplaintStation.DataSource = null;
            this.gcComplaintStation.DataSource = tlist;
        }

        /// <summary>
        /// Public, and also called by the Add button after its checks. ComplaintId is overwritten
        /// with the stored complaint's Id before the add, and the add and reload run in one service
        /// call; button visibility is not recomputed afterwards.
        /// </summary>
        public void AddComplaintRelated(ComplaintStationInfo complaintStationInfo)
        {
            try
            {
                complaintStationInfo.ComplaintId = ComplaintProblemInfo.Id;
                ServiceInvoker.Invoke<IStationComplaintConsultService>(service =>
                {
                    service.AddComplaintStation(complaintStationInfo, ComplaintProblemInfo);
                    var list = service.FindComplaintStation(ComplaintProblemInfo.Id);

                    SetManagerStation(list);
                }, C5.Common.ModuleName.CRM);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Opens the add dialog with the complaint's type. Management-type stations are refused
        /// with a message pointing to the help-request button, and a station already in the grid is
        /// refused; only a station passing both checks is added.
        /// </summary>
        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmStationAddComplaintStation frm = new FrmStationAddComplaintStation();
            frm.ProblemComplaintType = ComplaintProblemInfo.ComplaintType;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                var item = frm.ComplaintStationInfo;

                if (item.StationType == C5.Common.StationType.HEAD || item.StationType == C5.Common.StationType.MANAGE_AREA || item.StationType == C5.Common.StationType.REGION_MANAGE)
                {
                    CommonUI.ShowErrorMessageBox("如需该网点协助，请点击申请上级网点协助！");
                    return;
                }
                // Duplicates are detected by LiablityStationCode over the rows in the view.
                // Example: the grid holds codes A and B and the dialog returns B, so the message
                // shows and nothing reaches the service.
                for (int i = 0; i < this.gvComplaintStation.RowCount; i++)
                {
                    var row = this.gvComplaintStation.GetRow(i) as ComplaintStationInfo;

                    if (row != null)
                    {
                        if (row.LiablityStationCode == item.LiablityStationCode)
                        {
                            CommonUI.ShowErrorMessageBox("协助网点列表已存在该协助网点，请不要重复添加！");
                            return;
                        }
                    }
                }
                AddComplaintRelated(item);
            }
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Guards run in order: a row must be focused, it must not be the logged-in station's
            // row, and it must not be the registration row (SendStationFlag 0); only a Yes answer
            // to the confirmation then deletes it.
            var row = this.gvComplaintStation.GetFocusedRow() as ComplaintStationInfo;

            if (row == null)
            {
                CommonUI.ShowNoticeMessageBox("请选择一条要删除的网点");
                return;
            }
            if (row.LiablityStationCode == NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId)
            {
                CommonUI.ShowNoticeMessageBox("不能删除当前登录网点");
                return;
            }
            if (row.SendStationFlag == 0 && row.SendStationFlag != null)
            {
                CommonUI.ShowNoticeMessageBox("不能删除上报网点");
                return;
            }
            if (CommonUI.ShowQuestionMessageBox("是否要删除该协助网点？") == System.Windows.Forms.DialogResult.Yes)
            {
                this.DeleteComplaintRelatedStation(row);
            }
        }

        /// <summary>
        /// With false the whole toolbar is hidden and Add and Delete are disabled; the help
        /// button's Enabled value is left as it was.
        /// </summary>
        public void StationCanEdit(bool edit)
        {
            this.bar2.Visible = edit;
            btnAdd.Enabled = btnDelete.Enabled = edit;
        }

        private void gvComplaintStation_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Cell colouring is delegated to ColorHelper, passing the column names it should look
            // at and this view.
            ColorHelper.SetRowCellStyle(e, "colAppealStatus", "colComplaintFlag", "colReminders", null, this.gvComplaintStation);
        }

        public void HideBarManager()
        {
            // MainMenu is the same bar as bar2, so this hides the whole toolbar.
            this.barManager1.MainMenu.Visible = false;
        }

        public void DisplayAssistStation()
        {
            this.colLiablityStationName.Caption = "协助网点名称";
            // The column is found by field name, not by its designer field.
            this.gvComplaintStation.Columns["FatherStationName"].Visible = false;
        }

        /// <summary>
        /// Hides Add and, looking columns up by field name, relabels the station column and hides
        /// the flag and reason columns.
        /// </summary>
        public void HideBtnForStation()
        {
            btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gvComplaintStation.Columns["LiablityStationCode"].Caption = "始发网点名称";
            this.gvComplaintStation.Columns["IsHandle"].Visible = false;
            this.gvComplaintStation.Columns["ComplaintFlag"].Visible = false;
            this.gvComplaintStation.Columns["Reminders"].Visible = false;
            this.gvComplaintStation.Columns["AppealStatus"].Visible = false;
            this.gvComplaintStation.Columns["TransportReason"].Visible = false;
            this.gvComplaintStation.Columns["IrresistibleReason"].Visible = false;
            this.gvComplaintStation.Columns["UnClearDuty"].Visible = false;
        }

        /// <summary>
        /// Raised only after a help request has been saved and the grid reloaded.
        /// </summary>
        public event Action DoClose;

        private void OnDoClose()
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot cause a null invocation.
            Action handler = this.DoClose;
            if (handler != null)
            {
                handler();
            }
        }

        /// <summary>
        /// Builds a help-request row with ComplaintFlag 0 and IsHandle 0 and chooses its target
        /// station from the current list and the user's station type, reading each organisation's
        /// WHOLE_ORG_ID split on '|' and comparing its third and fourth segments. The row is then
        /// saved with AddHelpStation, the list is reloaded and DoClose is raised; any failure goes
        /// to HandleUIException and DoClose is not raised.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ComplaintStationInfo complaintStationInfo = new ComplaintStationInfo();
                complaintStationInfo.ComplaintId = ComplaintProblemInfo.Id;
                complaintStationInfo.ComplaintFlag = 0;//设置协助网点标识
                // The list is fetched from the service rather than read from the grid, so the
                // decision uses the server's current rows.
                System.Collections.Generic.IList<ComplaintStationInfo> list = ServiceInvoker.Invoke<IStationComplaintConsultService, System.Collections.Generic.IList<ComplaintStationInfo>>(service=>service.FindComplaintStation(ComplaintProblemInfo.Id), C5.Common.ModuleName.CRM);
                
                // With exactly one row the target comes from the user's own WHOLE_ORG_ID: the
                // fourth segment is looked up by id for the target code, the third becomes
                // ComplaintStationCode and FatherLevelId, and the type is REGION_MANAGE.
                if (list.Count == 1)
                {
                    var datas = OrgDataService.FindOrgByCode(authUserInfo.StationId);
                    string ids = datas["WHOLE_ORG_ID"].ToString();
                    string[] SplitId = ids.Split('|');
                    var TopOrg = OrgDataService.FindOrgById(SplitId[3]);
                    complaintStationInfo.LiablityStationCode = TopOrg["CODE"].ToString();
                    complaintStationInfo.ComplaintStationCode = complaintStationInfo.FatherLevelId = SplitId[2];
                    complaintStationInfo.IsHandle = 0;
                    complaintStationInfo.StationType = C5.Common.StationType.REGION_MANAGE;
                }
                else
                {
                    // Ordinary users get a target worked out from every listed station;
                    // management-type users go to the else branch, which uses their own parent.
                    if (authUserInfo.StationType != C5.Common.StationType.HEAD && authUserInfo.StationType != C5.Common.StationType.MANAGE_AREA && authUserInfo.StationType != C5.Common.StationType.REGION_MANAGE)
                    {
                        System.Collections.ArrayList idarr = new System.Collections.ArrayList();
                        foreach(ComplaintStationInfo itme in list)
                        {
                            var data = OrgDataService.FindOrgByCode(itme.LiablityStationCode);
                            string id = data["WHOLE_ORG_ID"].ToString();
                            idarr.Add(id);
                        }
                        bool isAll = true;
                        string TopId = null;
                        // Checks whether every listed station shares the fourth segment. Example:
                        // "a|b|X|T1" and "c|d|Y|T1" both give T1, so isAll stays true and the
                        // target is T1.
                        for (var i = 0;i < idarr.Count; i++)
                        {
                            string[] iditem = idarr[i].ToString().Split('|');
                            if (i == 0)
                            {
                                TopId = iditem[3];
                            }
                            else
                            {
                                if (TopId != iditem[3])
                                {
                                    isAll = false;
                                    break;
                                }
                            }      
                        }
                        if (isAll == false)
                        {
                            bool isInset = true;
                            string insetId = null;
                            // When the fourth segments differ, this checks the third. Example:
                            // "a|b|X|T1" and "c|d|X|T2" share X, so isInset stays true; with a
                            // different third segment the target becomes "999999" as HEAD and the
                            // loop stops.
                            for (var i = 0; i < idarr.Count; i++)
                            {
                                string[] iditem = idarr[i].ToString().Split('|');
                                if (i == 0)
                                {
                                    insetId = iditem[2];
                                }
                                else
                                {
                                    if (insetId != iditem[2])
                                    {
                                        complaintStationInfo.LiablityStationCode = complaintStationInfo.ComplaintStationCode = complaintStationInfo.FatherLevelId = "999999";
                                        complaintStationInfo.IsHandle = 0;
                                        complaintStationInfo.StationType = C5.Common.StationType.HEAD;
                                        isInset = false;
                                        break;
                                    }
                                }
                            }
                            if (isInset == true)
                            {
                                // A shared third segment of "210903" sends the request to "999999"
                                // as HEAD; any other value becomes the target itself as
                                // MANAGE_AREA.
                                if (insetId == "210903")
                                {
                                    complaintStationInfo.LiablityStationCode = "999999";
                                    complaintStationInfo.ComplaintStationCode = complaintStationInfo.FatherLevelId = "999999";
                                    complaintStationInfo.StationType = C5.Common.StationType.HEAD;
                                }
                                else
                                {
                                    complaintStationInfo.LiablityStationCode = insetId;
                                    complaintStationInfo.ComplaintStationCode = complaintStationInfo.FatherLevelId = "999999";
                                    complaintStationInfo.StationType = C5.Common.StationType.MANAGE_AREA;
                                }
                                complaintStationInfo.IsHandle = 0;
                            }
                        }
                        else
                        {
                            // All rows share the fourth segment, so that organisation is looked up
                            // by id for the target code, and the first row's third segment becomes
                            // ComplaintStationCode and FatherLevelId.
                            var TopOrg = OrgDataService.FindOrgById(TopId);
                            complaintStationInfo.LiablityStationCode = TopOrg["CODE"].ToString();
                            string[] iditem = idarr[0].ToString().Split('|');
                            complaintStationInfo.ComplaintStationCode = complaintStationInfo.FatherLevelId = iditem[2];
                            complaintStationInfo.StationType = C5.Common.StationType.REGION_MANAGE;
                            complaintStationInfo.IsHandle = 0;
                        }
                    }
                    else
                    {
                        // Management-type users target their own PARENT_ID with the parent
                        // organisation's TYPE, except that a parent of "210903" is replaced by
                        // "999999" as HEAD.
                        var data = OrgDataService.FindOrgByCode(authUserInfo.StationId);
                        complaintStationInfo.LiablityStationCode = data["PARENT_ID"].ToString();
                        if(data["PARENT_ID"].ToString() == "210903")
                        {
                            complaintStationInfo.LiablityStationCode = "999999";
                            complaintStationInfo.ComplaintStationCode = complaintStationInfo.FatherLevelId = "999999";
                            complaintStationInfo.StationType = C5.Common.StationType.HEAD;
                        }
                        else
                        {
                            complaintStationInfo.ComplaintStationCode = complaintStationInfo.FatherLevelId = "999999";
                            complaintStationInfo.StationType = data["TYPE"].ToString();
                        }
                        complaintStationInfo.IsHandle = 0;
                    }
                }

                // Save and reload share one service call, so the grid shows the new help row as
                // soon as the call returns.
                ServiceInvoker.Invoke<IStationComplaintConsultService>(service =>
                {
                    service.AddHelpStation(complaintStationInfo,this.ComplaintProblemInfo);
                    var stationList = service.FindComplaintStation(ComplaintProblemInfo.Id);

                    SetManagerStation(stationList);

                }, C5.Common.ModuleName.CRM);
                OnDoClose();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}

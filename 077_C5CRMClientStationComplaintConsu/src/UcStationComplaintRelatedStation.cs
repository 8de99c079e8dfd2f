/*
 * A grid control that shows the stations attached to one complaint problem and lets the user add a
 * station, remove one, or add an assisting station from a toolbar. A caller passes the problem to
 * SetComplaintRelatedStations, which stores it, binds its station list and picks which buttons
 * show. Every add and delete calls IStationComplaintConsultService and then re-reads the
 * complaint's station list into the grid in the same call. All handlers read the stored problem,
 * so SetComplaintRelatedStations must run before any button is clicked. Load fills the lookup
 * editors that turn stored codes into display text.
 */
using C5.Common;
using C5.CRM.Common;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.IService;
using C5.Mdm.Service.Contract.Model;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.StationComplaintConsult
{
    public partial class UcStationComplaintRelatedStation : UcBaseControl
    {
        /// <summary>
        /// Caches the logged-in user's info before the designer controls are built. SetVisbile and
        /// the assist-station handler compare against this cached copy, while SetVisbile's "CN100"
        /// check and the delete guard read AuthManager.AuthUserInfo again.
        /// </summary>
        public UcStationComplaintRelatedStation()
        {
            authUserInfo = AuthManager.AuthUserInfo;
            // InitializeComponent replaces this with a new Container, and Dispose only disposes it
            // when it is non-null.
            components = null;
            InitializeComponent();
            // This must follow InitializeComponent, because the grid view does not exist until
            // that call creates it.
            GridViewHelper.Readonly(this.gvComplaintStation);
        }
        /// <summary>
        /// True when LicenseManager reports design time or when the host process name, upper-cased,
        /// is DEVENV. Load uses it to skip button and lookup setup inside the designer.
        /// </summary>
        protected bool DesignMode
        {
            get
            {
                bool result = false;
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                {
                    result = true;
                }
                else if (Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))
                {
                    result = true;
                }
                return result;
            }
        }

        /// <summary>
        /// 投诉问题信息
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ComplaintProblemInfo bo;

        /// <summary>
        /// 投诉问题信息
        /// </summary>
        private ComplaintProblemInfo ComplaintProblemInfo
        {
            get
            {
                return this.bo;
            }
            set
            {
                this.bo = value;
            }
        }
        /// <summary>
        /// The constructor overwrites this initializer right away, so outside the designer it holds
        /// the user captured at construction.
        /// </summary>
        private AuthUserInfo authUserInfo = null;

        /// <summary>
        /// Load sets barButtonItem1.Visibility for every user. If SetComplaintRelatedStations ran
        /// before the control loaded, the visibility chosen there for that button is replaced here.
        /// </summary>
        private void UcStationComplaintRelatedStation_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                // Users whose own station type is HEAD never see the assist-station button at load
                // time. Every other type sees it.
                if (this.authUserInfo.StationType == StationType.HEAD)
                {
                    this.barButtonItem1.Visibility = BarItemVisibility.Never;
                }
                else
                {
                    this.barButtonItem1.Visibility = BarItemVisibility.Always;
                }

                // gccLiablityStationCode is the editor of the visible responsible-station column,
                // which is bound to LiablityStationCode, so this setup controls how that code is
                // displayed.
                MdmGridLookUpEditHelper.InitStation(gccLiablityStationCode);
                // gccCOMPLAINT_FLAG and gccSEND_STATION_FLAG are attached to the ComplaintFlag and
                // SendStationFlag columns. Each is bound to the enum type given next to it.
                C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccCOMPLAINT_FLAG, typeof(ComplaintStationFlag));
                C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccSEND_STATION_FLAG, typeof(StationFlag));
                C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(rcbbReminders, typeof(RemindersType));
                C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(rcbbAppealStatus, typeof(AppealStatusType));
                C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(rcbbTransportReason, typeof(StationDutyFlag));
                C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(rcbbIrresistibleReason, typeof(StationDutyFlag));
                C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(rcbbIsHandle, typeof(IsHandleFlag));
                C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(rcbbUnClearDuty, typeof(StationDutyFlag));

            }
        }
        /// <summary>
        /// complaintProblemInfo must not be null, since its members are read directly. A null
        /// ComplaintStations list is allowed: SetManagerStation binds an empty list, and SetVisbile
        /// loops over an empty one.
        /// </summary>
        public void SetComplaintRelatedStations(ComplaintProblemInfo complaintProblemInfo)
        {
            this.ComplaintProblemInfo = complaintProblemInfo;
            this.gcComplaintStation.DataSource = null;
            SetManagerStation(complaintProblemInfo.ComplaintStations);
            SetVisbile(complaintProblemInfo);
        }
        /// <summary>
        /// Picks toolbar visibility in this order: StateId 60 hides all three buttons; a login
        /// station of "CN100" hides only the assist button; otherwise the problem's station list
        /// decides. A branch that leaves a button alone keeps whatever visibility that button
        /// already had. For example, take station A with SendStationFlag 0 and Id 1, and the user's
        /// own station B with Id 2 of a type outside HEAD, MANAGE_AREA and REGION_MANAGE. B is
        /// found but is not the current station, so add and delete are hidden and assist is shown.
        /// </summary>
        private void SetVisbile(ComplaintProblemInfo complaintProblemInfo)
        {
            //已归档的权限
            if (complaintProblemInfo.StateId == 60)
            {
                ////归档操作
                this.btnAdd.Visibility = this.btnDelete.Visibility = this.barButtonItem1.Visibility = BarItemVisibility.Never;
            }
                
            //站点权限
            else if (AuthManager.AuthUserInfo.StationId == "CN100")
            {
                this.barButtonItem1.Visibility = BarItemVisibility.Never;
            }
            else
            {
                //当前进度的责任站点
                ComplaintStationInfo currentStationInfo = new ComplaintStationInfo();
                // Both start as fresh objects. A later Id != null test treats a placeholder that
                // was never replaced as "not found", which relies on a new ComplaintStationInfo
                // having a null Id.
                ComplaintStationInfo myStationInfo = new ComplaintStationInfo();
                // If more than one row has SendStationFlag 0, or more than one row matches the
                // user's station code, the last such row wins.
                foreach (var item in complaintProblemInfo.ComplaintStations ?? new List<ComplaintStationInfo>())
                {
                    if (item.SendStationFlag == 0)
                    {
                        currentStationInfo = item;
                    }
                    if (item.LiablityStationCode == authUserInfo.StationId)
                    {
                        myStationInfo = item;
                    }
                }
                if (myStationInfo.Id != null)//站点列表里面有终端登录人的站点信息。多条信息界面的操作权限
                {
                    //如果是当前站点
                    if (currentStationInfo.Id == myStationInfo.Id)
                    {
                        // When the user's station is the current one and has a management-level
                        // type, only btnAdd is hidden here. The IsHandle test below can still hide
                        // more.
                        if (myStationInfo.StationType == StationType.HEAD || myStationInfo.StationType == StationType.MANAGE_AREA || myStationInfo.StationType == StationType.REGION_MANAGE)
                        {
                            this.btnAdd.Visibility = BarItemVisibility.Never;
                        }

                        // When the current station has IsHandle 1, all three buttons are hidden
                        // whatever its type.
                        if (currentStationInfo.IsHandle == 1)
                        {
                            // The aliases and the local variable only give btnAdd and btnDelete
                            // the value Never, the same as the chained assignments used elsewhere.
                            BarButtonItem barItem = this.btnAdd;
                            BarButtonItem barItem1 = this.btnDelete;
                            this.barButtonItem1.Visibility = BarItemVisibility.Never;
                            BarItemVisibility barItemVisibility;
                            barItemVisibility = BarItemVisibility.Never;
                            barItem1.Visibility = barItemVisibility;
                            barItem.Visibility = barItemVisibility;
                        }
                        
                    }
                    else
                    {
                        //如果登录人的站点不是受理站点   (满足下列任意 1,分拨站  2，终端网点 3，"当前终端网点的上级站点（存在多个的情况）" 4，"当前进度站点的上级站点（存在多个的情况）" ，满足其中之一就开放权限 办理，提交，升级。
                        if (myStationInfo.StationType != StationType.REGION_MANAGE && myStationInfo.StationType != StationType.MANAGE_AREA && myStationInfo.StationType != StationType.HEAD)
                        {
                            // A user whose station is in the list but is not the current one, and
                            // is not a management type, may only add an assisting station.
                            this.btnAdd.Visibility = this.btnDelete.Visibility = BarItemVisibility.Never;
                            this.barButtonItem1.Visibility = BarItemVisibility.Always;
                            
                        }
                        else
                        {
                            //否之，登录人（上述4种情况）是和当前流程的受理站点有关系。
                            this.btnAdd.Visibility = BarItemVisibility.Never;
                            // A management-type user at a non-current station gets all three
                            // buttons only while their own row has IsHandle 0 and the type is not
                            // HEAD. In every other case all three are hidden.
                            if (myStationInfo.IsHandle == 0 && myStationInfo.StationType != StationType.HEAD)
                            {
                                //还没有受理的情况
                                this.btnAdd.Visibility = this.btnDelete.Visibility = this.barButtonItem1.Visibility = BarItemVisibility.Always;
                            }
                            else
                            {
                                //已经受理
                                this.btnAdd.Visibility = this.btnDelete.Visibility = this.barButtonItem1.Visibility = BarItemVisibility.Never;
                            }

                        }
                    }

                }
                else
                {
                    //没有其他站点受理的权限 单条数据
                    this.btnAdd.Visibility = this.btnDelete.Visibility = this.barButtonItem1.Visibility = BarItemVisibility.Never;
                }
                
            }
        }
        #region 删除站点
        /// <summary>
        /// The delete and the re-read happen in one service call. If the delete throws, the grid is
        /// not refreshed, and the exception goes to ExceptionHelper.
        /// </summary>
        private void DeleteComplaintRelatedStation(ComplaintStationInfo complaintStationInfo)
        {
            try
            {
                ServiceInvoker.Invoke<IStationComplaintConsultService>((service) =>
                {
                    service.DeleteComplaintStation(complaintStationInfo, this.ComplaintProblemInfo);
                    IList<ComplaintStationInfo> complaintStationInfos = service.FindComplaintStation(this.ComplaintProblemInfo.Id);
                    SetManagerStation(complaintStationInfos);
                }, ModuleName.CRM);
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }
        #endregion
        /// <summary>
        /// 设置相关责任站点信息
        /// </summary>
        /// <param name="list">相关责任站点列表信息</param>
        private void SetManagerStation(IList<ComplaintStationInfo> list)
        {
            // Copies the rows into a new list and fills FatherStationName through OrgDataService
            // for each row that has a FatherLevelId. It changes the caller's objects in place. A
            // null list gives an empty grid.
            IList<ComplaintStationInfo> clist = new List<ComplaintStationInfo>();
            if (list != null)
            {
                foreach (var c in list)
                {
                    if (c.FatherLevelId != null)
                    {
                        c.FatherStationName = OrgDataService.FindOrgName(c.FatherLevelId);
                    }
                    clist.Add(c);
                }
            }
            // Clearing the DataSource first makes the grid drop its old binding before the new
            // list is attached.
            this.gcComplaintStation.DataSource = null;
            this.gcComplaintStation.DataSource = clist;
        }
        #region 添加处理站点
        /// <summary>
        /// 添加处理站点
        /// </summary>
        /// <param name="complaintStationInfo">投诉站点信息</param>
        public void AddComplaintRelated(ComplaintStationInfo complaintStationInfo)
        {
            try
            {
                // Reads the stored problem's Id, so SetComplaintRelatedStations must already have
                // run. The caller's object is changed before it is sent.
                complaintStationInfo.ComplaintId = ComplaintProblemInfo.Id;
                ServiceInvoker.Invoke<IStationComplaintConsultService>((service) =>
                {
                    service.AddComplaintStation(complaintStationInfo, this.ComplaintProblemInfo);
                    IList<ComplaintStationInfo> complaintStationInfos = service.FindComplaintStation(this.ComplaintProblemInfo.Id);
                    SetManagerStation(complaintStationInfos);
                }, ModuleName.CRM);

            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }
        #endregion
        #region 添加
        /// <summary>
        /// Opens the picker with the problem's complaint type. A station chosen with type HEAD,
        /// MANAGE_AREA or REGION_MANAGE is rejected. Otherwise the pick is checked against the
        /// current grid rows for a duplicate before AddComplaintRelated is called.
        /// </summary>
        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmStationAddComplaintStation frmStationAddComplaint = new FrmStationAddComplaintStation();
            frmStationAddComplaint.ProblemComplaintType = ComplaintProblemInfo.ComplaintType;
            if (frmStationAddComplaint.ShowDialog() == DialogResult.OK)
            {
                var item = frmStationAddComplaint.ComplaintStationInfo;
                if (item.StationType == StationType.HEAD || item.StationType == StationType.MANAGE_AREA || item.StationType == StationType.REGION_MANAGE)
                {
                    CommonUI.ShowErrorMessageBox("请选择具体的协查站点!");
                }
                else
                {
                    // The duplicate check compares LiablityStationCode with each row the view
                    // returns. For example, with rows X and Y in the grid, picking Y shows the
                    // error and returns before any service call.
                    for (int i = 0; i < this.gvComplaintStation.RowCount; i++)
                    {
                        ComplaintStationInfo p = this.gvComplaintStation.GetRow(i) as ComplaintStationInfo;
                        if (p != null)
                        {
                            if (p.LiablityStationCode == item.LiablityStationCode)
                            {
                                CommonUI.ShowErrorMessageBox("该责任站点已添加！");
                                return; 
                            }
                        }
                    }
                    AddComplaintRelated(item);
                }
                    
            }
        }
        #endregion

        #region 删除
        /// <summary>
        /// The guards run in order: no focused row, the user's own station code, a SendStationFlag
        /// of 0, and then a Yes/No confirmation. Only a Yes answer reaches the service.
        /// </summary>
        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ComplaintStationInfo complaintStationInfo = this.gvComplaintStation.GetFocusedRow() as ComplaintStationInfo;
            if (complaintStationInfo == null)
            {
                CommonUI.ShowNoticeMessageBox("请选择一个站点进行删除操作!");
                return;
            }
            if (complaintStationInfo.LiablityStationCode == AuthManager.AuthUserInfo.StationId)
            {
                CommonUI.ShowNoticeMessageBox("不能删除自己创建的站点!");
                return;
            }
            // SendStationFlag can be null, and a null flag passes this guard.
            if (complaintStationInfo.SendStationFlag != null && complaintStationInfo.SendStationFlag == 0)
            {
                CommonUI.ShowNoticeMessageBox("不能删除已经移交的站点!");
                return;
            }
            if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox("确定要删除该投诉站点吗?"))
            {
                DeleteComplaintRelatedStation(complaintStationInfo);
            }
        }
        #endregion
        /// <summary>
        /// Shows or hides the whole toolbar and enables or disables add and delete. The
        /// assist-station button's Enabled state is not touched.
        /// </summary>
        public void StationCanEdit(bool edit)
        {
            this.bar2.Visible = edit;
            this.btnAdd.Enabled = this.btnDelete.Enabled = edit;
        }
        /// <summary>
        /// 站点IsHandle颜色
        /// </summary>
        private void gvComplaintStation_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Styling for every cell is delegated to ColorHelper, which receives these field names
            // and the view.
            ColorHelper.SetRowCellStyle(e, "SEND_STATION_FLAG", "COMPLAINT_FLAG", "IS_HANDLE", null, gvComplaintStation);
        }
        /// <summary>
        /// MainMenu is bar2, the same bar that StationCanEdit shows or hides.
        /// </summary>
        public void HideBarManager()
        {
            barManager1.MainMenu.Visible = false;
        }
        /// <summary>
        /// 显示相关投诉站点
        /// </summary>
        public void DisplayAssistStation()
        {
            // The view's column indexer takes a field name. "LIABLITY_STATION_CODE" is the
            // station-code column, and "SEND_STATION_FLAG" is the field bound to the
            // parent-station column.
            this.gvComplaintStation.Columns["LIABLITY_STATION_CODE"].Caption = "处理站点";
            this.gvComplaintStation.Columns["SEND_STATION_FLAG"].Visible = false;
        }
        /// <summary>
        /// 隐藏主站点按钮
        /// </summary>
        public void HideBtnForStation()
        {
            // Hides only btnAdd. Delete and assist keep their current visibility.
            this.btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gvComplaintStation.Columns["LIABLITY_STATION_CODE"].Caption = "登记站点";
            this.gvComplaintStation.Columns["SEND_STATION_FLAG"].Visible = false;
            this.gvComplaintStation.Columns["PROCESS_TIME"].Visible = false;
            // 新加的列 用完之后从界面上删除
            this.gvComplaintStation.Columns["TRANPORT_DUTY"].Visible = false;
            this.gvComplaintStation.Columns["IRRESISTIBLE_DUTY"].Visible = false;
            this.gvComplaintStation.Columns["NO_CLEAR_DUTY"].Visible = false;
            this.gvComplaintStation.Columns["ACCEPT_PEOPLE"].Visible = false;
            this.gvComplaintStation.Columns["STATION_PEOPLE"].Visible = false;
        }

        /// <summary>
        /// Raised after an assisting station has been added and the grid has been reloaded.
        /// </summary>
        public event Action DoClose;
        /// <summary>
        /// With no subscribers the event is null, and the check makes raising it a no-op.
        /// </summary>
        private void OnDoClose()
        {
            if (DoClose != null)
            {
                DoClose();
            }
        }
        /// <summary>
        /// Builds an assisting-station record with ComplaintFlag 0, then fills its codes and type
        /// from the complaint's current station list and the org data, then saves it. Every path
        /// sets IsHandle to 0. Any exception, including a lookup string with too few '|' fields,
        /// goes to ExceptionHelper, and nothing is added and DoClose is not raised.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ComplaintStationInfo complaintStationInfo = new ComplaintStationInfo();
                complaintStationInfo.ComplaintId = ComplaintProblemInfo.Id;
                complaintStationInfo.ComplaintFlag = 0;
                //先查站点列表，获取当前进度站点信息
                IList<ComplaintStationInfo> complaintStationInfos = ServiceInvoker.Invoke<IStationComplaintConsultService, IList<ComplaintStationInfo>>((service) =>
                  {
                      return service.FindComplaintStation(this.ComplaintProblemInfo.Id);
                  }, ModuleName.CRM);

                //如果当前进度（complaintStationInfos）只有一个站点   取消登录人的站点。
                if (complaintStationInfos.Count == 1)
                {
                    // The single-station case always starts from the logged-in user's own org row.
                    DataRowView orgInfoCode = OrgDataService.FindOrgByCode(authUserInfo.StationId);//登录站点编码
                    string typeAndnameAndcode = orgInfoCode["TYPE_AND_NAME_AND_CODE"].ToString();//TYPE_AND_NAME_AND_CODE 单位编礌+单位名称+单位站点编码+单位站点类型
                    // The fourth '|' field, at index 3, becomes the id passed to FindOrgById.
                    string controlInl = typeAndnameAndcode.Split('|')[3];//单位站点类型
                    DataRowView orgInfoID = OrgDataService.FindOrgById(controlInl);//单位站点编码
                    // The responsible code comes from the second lookup's MANAGE_LEVEL_CODE. The
                    // parent and complaint codes come from index 2 of the user's own string.
                    complaintStationInfo.LiablityStationCode = orgInfoID["MANAGE_LEVEL_CODE"].ToString();
                    complaintStationInfo.FatherLevelId= complaintStationInfo.ComplaintStationCode = typeAndnameAndcode.Split('|')[2];
                    complaintStationInfo.IsHandle = 0;//是否受理
                    complaintStationInfo.StationType = StationType.REGION_MANAGE;
                }
                else
                {
                    // Reached when the station list does not have exactly one row. Non-management
                    // users derive the new station from all listed stations, while management
                    // users derive it from their own org.
                    if (authUserInfo.StationType != StationType.HEAD && 
                        authUserInfo.StationType != StationType.MANAGE_AREA && 
                        authUserInfo.StationType != StationType.REGION_MANAGE)
                    {
                        //如果当前进度有多个站点  第二步：登录人非总公司非管理区非网点
                        ArrayList controlOrgType = new ArrayList();
                        // Each listed station's TYPE_AND_NAME_AND_CODE string is collected for the
                        // comparisons below.
                        foreach (var item in complaintStationInfos)
                        {
                            string liablityStationCode = item.LiablityStationCode;//MANAGE_LEVEL_CODE
                            DataRowView orgInfoCodea1 = OrgDataService.FindOrgByCode(liablityStationCode);
                            string typeAndnameAndcode_a1 = orgInfoCodea1["TYPE_AND_NAME_AND_CODE"].ToString();
                            controlOrgType.Add(typeAndnameAndcode_a1);
                        }
                        bool controlBool = true;
                        string Sxjs = null;
                        // Checks whether index 3 is the same for every collected string. It stops
                        // at the first mismatch.
                        for (int i = 0; i < controlOrgType.Count; i++)
                        {
                            string controlOrgType_x = controlOrgType[i].ToString();
                            string[] controlOrgType_t = controlOrgType_x.Split('|');//单位编礌+单位名称+单位站点编码+单位站点类型
                            if (i == 0)
                            {
                                Sxjs = controlOrgType_t[3];
                            }
                            else
                            {
                                if (Sxjs != controlOrgType_t[3])
                                {
                                    controlBool = false;
                                    break;
                                }
                            }
                        }
                        // When index 3 differs, the code falls back to comparing index 2 across
                        // all strings. For example, index 3 values P, P, Q with index 2 values R,
                        // R, R end with LiablityStationCode R and type MANAGE_AREA.
                        if (!controlBool)//站点类型不一致 判断站点编码是否一致
                        {
                            bool sameStationCode = true;
                            string Fjzd = null;
                            for (int i = 0; i < controlOrgType.Count; i++)
                            {
                                string controlOrgType_x = controlOrgType[i].ToString();
                                string[] controlOrgType_t = controlOrgType_x.Split('|');//单位编礌+单位名称+单位站点编码+单位站点类型
                                if (i == 0)
                                {
                                    Fjzd = controlOrgType_t[2];
                                }
                                else
                                {
                                    if (Fjzd != controlOrgType_t[2])
                                    {
                                        // Any difference in index 2 sets every code to "CN100"
                                        // with type HEAD.
                                        complaintStationInfo.LiablityStationCode = complaintStationInfo.ComplaintStationCode = complaintStationInfo.FatherLevelId = "CN100";   
                                        complaintStationInfo.IsHandle = 0;//是否受理
                                        complaintStationInfo.StationType = StationType.HEAD;
                                        sameStationCode = false;
                                        break;
                                    }
                                }
                            }
                            if (sameStationCode)//站点类型不一致 站点编码一致  选择所有站点编码 选择分拣中心登记
                            {
                                // A shared index-2 value of "500102" is given the same
                                // "CN100"/HEAD result as a mismatch. Any other shared value
                                // becomes the responsible code with type MANAGE_AREA.
                                if (Fjzd == "500102")
                                {
                                    complaintStationInfo.LiablityStationCode = "CN100";   //网点
                                    complaintStationInfo.FatherLevelId = complaintStationInfo.ComplaintStationCode = "CN100"; //总公司   
                                    complaintStationInfo.StationType=StationType.HEAD;

                                }
                                else
                                {
                                    complaintStationInfo.LiablityStationCode = Fjzd;   //网点
                                    complaintStationInfo.FatherLevelId = complaintStationInfo.ComplaintStationCode = "CN100"; //总公司   
                                    complaintStationInfo.StationType = StationType.MANAGE_AREA; //分拣中心   
                                }
                                complaintStationInfo.IsHandle = 0;//是否受理
                            }
                        }
                        else//站点类型一致
                        {
                            // When every index 3 matches, that shared value is looked up by id,
                            // and the first string's index 2 supplies the parent and complaint
                            // codes.
                            DataRowView orgInfoID = OrgDataService.FindOrgById(Sxjs);
                            complaintStationInfo.LiablityStationCode = orgInfoID["MANAGE_LEVEL_CODE"].ToString();
                            string[] orgTypeSx = controlOrgType[0].ToString().Split('|');//单位编礌+单位名称+单位站点编码+单位站点类型
                            complaintStationInfo.FatherLevelId= complaintStationInfo.ComplaintStationCode = orgTypeSx[2];
                            complaintStationInfo.StationType = StationType.REGION_MANAGE;
                            complaintStationInfo.IsHandle = 0;//是否受理
                        }
                    }
                    else//管理区  网点   总公司
                    {
                        //配置站点 取消登录人站点
                        DataRowView orgInfoCode = OrgDataService.FindOrgByCode(authUserInfo.StationId);
                        // For management-type users the org's MANAGE_LEVEL_CODE is used, unless it
                        // equals "500102", in which case every code becomes "CN100".
                        complaintStationInfo.LiablityStationCode = orgInfoCode["MANAGE_LEVEL_CODE"].ToString();//MANAGE_LEVEL_CODE
                        if (orgInfoCode["MANAGE_LEVEL_CODE"].ToString() == "500102")
                        {
                            complaintStationInfo.LiablityStationCode = complaintStationInfo.ComplaintStationCode = complaintStationInfo.FatherLevelId = "CN100"; //总公司
                            complaintStationInfo.StationType = StationType.HEAD;
                        }
                        else
                        {
                            complaintStationInfo.FatherLevelId = complaintStationInfo.ComplaintStationCode = "CN100"; //总公司
                            // StationType is copied as text from the org row's TYPE field rather
                            // than taken from a StationType constant.
                            complaintStationInfo.StationType = orgInfoCode["TYPE"].ToString();//管理区Type
                        }
                        complaintStationInfo.IsHandle = 0;//是否受理
                    }
                }
                // Saving and re-reading happen in one service call, and OnDoClose runs only if
                // that call did not throw.
                ServiceInvoker.Invoke<IStationComplaintConsultService>((service) =>
                {
                    service.AddHelpStation(complaintStationInfo, this.ComplaintProblemInfo);
                    IList<ComplaintStationInfo> complaintStationInfos1 = service.FindComplaintStation(this.ComplaintProblemInfo.Id);
                    SetManagerStation(complaintStationInfos1);
                }, ModuleName.CRM);
                OnDoClose();
            }
            catch (Exception ea)
            {
                ExceptionHelper.HandleException(ea);
            }
            //添加协查站点
        }

    }
}

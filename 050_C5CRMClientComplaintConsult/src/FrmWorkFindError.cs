/*
 * Dialog for choosing a correction type for each station of one complaint. A caller passes the
 * complaint to InitComplaintStation, which fills the grid with the qualifying stations and keeps
 * the complaint in ComplaintProblemInfo; Load binds display lookups for station codes and flags.
 * Whenever the correction-type column is styled, RowCellStyle rebuilds that column's lookup
 * options for the focused row through InitCorrectErrorType. Confirm turns each row with a chosen
 * type into a new ComplaintStationInfo in ErrorTypeList and closes with OK, which the caller reads
 * after the dialog returns.
 */
using C5.CRM.Common;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using C5.Common.Client;
using System.Windows.Forms;
using NORRAREL.Framework.Client.DataAccess;
using System.Linq;
using NORRAREL.SecurityCenter.Core;
using C5.Common;
using DevExpress.XtraGrid.Views.Grid;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class FrmWorkFindError : FrmBase
    {
        /// <summary>
        /// Replaced with an empty list on every confirm click and filled only with rows whose
        /// correction type is neither null nor -1; read it only after the dialog returned OK.
        /// </summary>
        public IList<ComplaintStationInfo> ErrorTypeList { get; set; }

        /// <summary>
        /// 投诉管理信息
        /// </summary>
        public ComplaintProblemInfo ComplaintProblemInfo { get; set; }


        public FrmWorkFindError()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the station-code lookup and the two flag lookups so the read-only columns show
        /// names instead of raw codes; the correction-type lookup is not bound here but in
        /// RowCellStyle.
        /// </summary>
        private void FrmWorkFindError_Load(object sender, EventArgs e)
        {
            MdmGridLookUpEditHelper.InitStation(gccbComplaintStationCode);
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintFlag, typeof(ComplaintStationFlag));
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbSendStationFlag, typeof(StationFlag));
        }
       
       
        /// <summary>
        /// 初始化纠错类型
        /// </summary>
        private void InitWorkErrorType()
        { 
            
        }
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            ErrorTypeList = new List<ComplaintStationInfo>();
            IList<ComplaintStationInfo> stationInfos = null;
            bool result = false;
            int n = 0;
            if (gcComplaintStation.DataSource != null)
            {
                // The as cast gives null when the grid holds some other list type, and then the
                // all-empty check below is skipped.
                stationInfos = gcComplaintStation.DataSource as IList<ComplaintStationInfo>;
            }
            //这里验证是否有纠错，如果没有则不让保存
            if (stationInfos != null && stationInfos.Count > 0)
            {
                // n counts rows with no correction type (null or -1), and saving is refused only
                // when n equals the row count, that is, when every row is empty. Example: with 3
                // rows and 1 typed, n = 2, so saving goes on.
                foreach (var item in stationInfos)
                {
                    if (item.CorrectErrorType == null || item.CorrectErrorType == -1)
                    {
                        result = false;
                        n++;
                    }
                    else
                    {
                        result = true;
                    }
                }
                if (!result&&n==stationInfos.Count)
                {
                    CommonUI.ShowNoticeMessageBox("请选择需要纠错的网点");
                    return;
                }
            }
            // Reads cell values by list source index, so rows hidden by a view filter are still
            // collected.
            for (int row = 0; row < gvComplaintStation.DataController.ListSourceRowCount; row++)
            {
                object correctErrorType = gvComplaintStation.GetListSourceRowCellValue(row, colCorrectErrorType);
                object replyContent = gvComplaintStation.GetListSourceRowCellValue(row, colRemark);
                string type = gvComplaintStation.GetListSourceRowCellValue(row, colComplaintStationCode).ToString();
                if (correctErrorType != null && Convert.ToInt32(correctErrorType)!=-1)
                {
                    string typeName = gccbCorrectErrorType.GetDisplayText(correctErrorType);
                    // ComplaintProblemInfo must already be set by InitComplaintStation, since its
                    // Id becomes each entry's ComplaintId.
                    ComplaintStationInfo complaintProblem = new ComplaintStationInfo() 
                    { 
                        ComplaintId = ComplaintProblemInfo.Id,
                        ComplaintStationCode = type,
                        CorrectErrorType = Convert.ToInt32(correctErrorType)
                    };
                    if (replyContent != null && !string.IsNullOrEmpty(replyContent.ToString()))
                    {
                        complaintProblem.ReplyContent =replyContent.ToString();
                        // The 1000-character limit is checked row by row; hitting it stops confirm
                        // with DialogResult unset, so the dialog stays open and ErrorTypeList
                        // holds only the rows gathered before that one.
                        if(replyContent.ToString().Length >1000)
                        {
                            CommonUI.ShowNoticeMessageBox("备注内容不能超过1000个字符!");
                            return;
                        }
                    }
                    ErrorTypeList.Add(complaintProblem);
                }
            }
            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 初始化纠错网点数据
        /// </summary>
        public void InitComplaintStation(ComplaintProblemInfo complaintProblemInfo)
        {
            // Kept for confirm and for RowCellStyle, which both read it later.
            this.ComplaintProblemInfo = complaintProblemInfo;
            // Clearing first makes the grid drop its old rows before the new list is bound.
            gcComplaintStation.DataSource = null;
            IList<ComplaintStationInfo> stationInfos = new List<ComplaintStationInfo>();
            if (complaintProblemInfo.ComplaintStations != null && complaintProblemInfo.ComplaintStations.Count > 0)
            { 
                foreach (var item in complaintProblemInfo.ComplaintStations)
                {
                    // A station is listed when either its ComplaintFlag or its SendStationFlag is
                    // 0; a null or empty station collection leaves the grid bound to an empty
                    // list.
                    if (item.ComplaintFlag == 0 || item.SendStationFlag == 0)
                    {
                        stationInfos.Add(item);
                    }
                }
            }
            gcComplaintStation.DataSource = stationInfos;
        }

        private void gvComplaintStation_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            //先改变被投诉标识的颜色
            ColorHelper.SetRowCellStyle(e, colComplaintFlag.Name, null, null, null, gvComplaintStation);
            // Options are built from the focused row, not from the row whose cell is being styled,
            // and are rebuilt each time a cell of this column is styled; a focused row with an
            // empty Id leaves the lookup as it was.
            if (e.Column.Name == colCorrectErrorType.Name)
            {
                ComplaintStationInfo complaintProblemInfo = gvComplaintStation.GetFocusedRow() as ComplaintStationInfo;
                if (complaintProblemInfo != null && !string.IsNullOrEmpty(complaintProblemInfo.Id))
                {
                    InitCorrectErrorType(gccbCorrectErrorType, false, ComplaintProblemInfo, complaintProblemInfo);
                }
            }
        }
        /// <summary>
        /// Replaces the lookup's source with an ID/NAME table of the correction types allowed for
        /// stationInfo; on an exception it reports it and leaves the lookup with no source.
        /// Example: a station equal to the complaint's AcceptStationCode, a user whose StationType
        /// is not BRANCH, DEPARTMENT or SUB_DEPARTMENT, and ComplaintFlag 0 gets IDs 1, 2, 3 and 4;
        /// any other station with ComplaintFlag 1 gets only 2 and 3.
        /// </summary>
        public void InitCorrectErrorType(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUpEdit, bool isAddAll, ComplaintProblemInfo complaintProblemInfo, ComplaintStationInfo stationInfo)
        {
            lookUpEdit.DataSource = null;
            try
            {
                lookUpEdit.NullText = string.Empty;
                DataTable dt = new DataTable();
                dt.Columns.Add(new DataColumn("ID", typeof(int)));
                dt.Columns.Add(new DataColumn("NAME", typeof(string)));
                if (isAddAll)
                {
                    DataRow row1 = dt.NewRow();
                    row1["ID"] = ComboCommonValue.ComboAllKey;
                    row1["NAME"] = ComboCommonValue.ComboAllValue;
                    // Inserted at index 0 so the all entry heads the list.
                    dt.Rows.InsertAt(row1, 0);
                }

                //初始化纠错类型
                if ((stationInfo.ComplaintStationCode == complaintProblemInfo.AcceptStationCode) && (AuthManager.AuthUserInfo.StationType != StationType.BRANCH && AuthManager.AuthUserInfo.StationType != StationType.DEPARTMENT && AuthManager.AuthUserInfo.StationType != StationType.SUB_DEPARTMENT))
                {
                    DataRow row1 = dt.NewRow();
                    row1["ID"] = 1;
                    row1["NAME"] = "虚假完结";
                    dt.Rows.Add(row1);
                }
                DataRow row2 = dt.NewRow();
                row2["ID"] = 2;
                row2["NAME"] = "虚假申请完结";
                dt.Rows.Add(row2);

                DataRow row3 = dt.NewRow();
                row3["ID"] = 3;
                row3["NAME"] = "回复不规范";
                dt.Rows.Add(row3);

                if (stationInfo.ComplaintFlag == 0)
                { 
                    DataRow row4 = dt.NewRow();
                    row4["ID"] = 4;
                    row4["NAME"] = "首次回复不及时";
                    dt.Rows.Add(row4);
                }
                lookUpEdit.DataSource = dt;
                lookUpEdit.ValueMember = "ID";
                lookUpEdit.DisplayMember = "NAME";
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                lookUpEdit.DataSource = null;
            }
        }
    }
}

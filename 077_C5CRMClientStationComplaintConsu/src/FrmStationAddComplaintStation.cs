/*
 * Dialog for choosing one station from an auto-complete box and turning the choice into a
 * ComplaintStationInfo marked as sent and unhandled. A picked item is kept in the box's Tag, and
 * any text edit clears that Tag, so OK only succeeds when the current text came from a pick. For
 * department and sub-department types the complaint station code is replaced by the parent
 * organisation's code, while the liability code stays the picked one.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C5.Common;
using C5.CRM.Client.ComplaintConsult;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.StationComplaintConsult
{
    public partial class FrmStationAddComplaintStation : FrmBase
    {
        public ComplaintStationInfo ComplaintStationInfo { get; set; }
        public int? ProblemComplaintType { get; set; }

        public FrmStationAddComplaintStation()
        {
            components = null;
            InitializeComponent();
            // Picks from the auto-complete list arrive here as DataRowView rows holding NAME, CODE
            // and DEPT_TYPE.
            autotxtStation.ItemSelected += autotxtStation_ItemSelected;
            autotxtStation.EditValueChanged += autotxtStation_EditValueChanged;
        }

        void autotxtStation_EditValueChanged(object sender, EventArgs e)
        {
            // Any text change drops the stored row, so a pick followed by manual typing counts as
            // no selection at all.
            autotxtStation.Tag = null;
        }

        private void FrmAddComplaintStation_Load(object sender, EventArgs e)
        {
            // The guard keeps the designer from calling the station data service.
            if (DesignMode == false)
            {
                //加载目的站点
                MdmAutoCompleteHelper.InitSubBranchStationAutoComplete(autotxtStation);
            }
        }

        private void autotxtStation_ItemSelected(object obj)
        {
            // Anything that is not a DataRowView is ignored, and Tag keeps whatever value it had.
            var row = obj as DataRowView;
            if (row != null)
            {
                //停止触发器
                SetTriggersState(false);
                // Text is set before Tag because setting Text raises EditValueChanged, which
                // clears Tag; in the other order the row would be lost at once.
                autotxtStation.Text = row["NAME"] as string;
                autotxtStation.Tag = row;
                //重新触发触发器
                SetTriggersState(true);
            }
        }
        private void SetTriggersState(bool state)
        {
            //设置自动加载
            autotxtStation.TriggersEnabled = state;
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Tag is null when nothing was picked or the text was changed after a pick.
            if (autotxtStation.Tag == null)
            {
                CommonUI.ShowNoticeMessageBox("对不起,未找到对应的站点或部门,请检查后再保存!");
                autotxtStation.Focus();
            }
            else
            {
                var stationRow = autotxtStation.Tag as DataRowView;
                // A new object is built on each successful OK, replacing any earlier value of the
                // property.
                ComplaintStationInfo = new ComplaintStationInfo();
                //投诉站点&责任站点 ：一般都是投诉站点
                ComplaintStationInfo.ComplaintStationCode = ComplaintStationInfo.LiablityStationCode = stationRow["CODE"].ToString();
                //站点类型
                ComplaintStationInfo.StationType = stationRow["DEPT_TYPE"].ToString();
                //标记为下发
                ComplaintStationInfo.SendStationFlag = 1;
                //未处理
                ComplaintStationInfo.ComplaintFlag = 0;

                
                //当下发为部门或三级部门的时候，把部门ID设置为相应的站点ID
                if (ComplaintStationInfo.StationType.ToUpper() == StationType.DEPARTMENT  || ComplaintStationInfo.StationType.ToUpper() == StationType.SUB_DEPARTMENT)
                {
                    // Example: picking a sub-department leaves LiablityStationCode as its own CODE
                    // and sets ComplaintStationCode to the CODE of the organisation found through
                    // its parent id.
                    var uplevelnStationId =OrgDataService.FindParentOrgIdByCode(Convert.ToString(stationRow["CODE"]));
                    //根据上级部门id查名称
                    DataRowView departmentRow = OrgDataService.FindOrgById(uplevelnStationId);
                    ComplaintStationInfo.ComplaintStationCode = departmentRow["CODE"] as string;
                }

                // Setting DialogResult closes a form shown with ShowDialog; the caller then reads
                // ComplaintStationInfo.
                DialogResult = DialogResult.OK;
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        public void SetStationDisplay()
        {
            lblComplaintCode.Text = "站点:";
        }
    }
}

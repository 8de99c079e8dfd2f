/*
 * Shows the station registration query control and, whenever that control reports a selected
 * record, opens a processing form chosen by the record's TypeCode. Complaints go to the complaint
 * form, while consultations and problem items share the consult form and differ only in its
 * caption.
 */
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.StationComplaintConsult {
    /// <summary>
    /// 网点值班-驿站登记列表
    /// </summary>
    [View("/StationComplaintConsult/FrmStationRegisterList")]
    public partial class FrmStationRegisterList : FrmBase {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmStationRegisterList() {
            InitializeComponent();
            // Subscribing after InitializeComponent ensures the query control exists; every
            // selection it raises runs the handler below.
            ucStationRegisterQuery1.ComplaintSelected += new Action<ComplaintProblemInfo>(ucBackComplaintQuery1_ComplaintSelected);
        }

        /// <summary>
        /// 投诉、咨询问题选中
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        private void ucBackComplaintQuery1_ComplaintSelected(ComplaintProblemInfo complaintProblemInfo) {
            //type  1:投诉 0：咨询 2:问题件。
            if (complaintProblemInfo.TypeCode == 1) {
                // TypeCode 1 opens the complaint form, which is shown for the waybill number
                // before the record is loaded into it.
                FrmComplaintProcess frmComplaintProcess = new FrmComplaintProcess(complaintProblemInfo);
                frmComplaintProcess.ShowEdit(complaintProblemInfo.WaybillNo);
                frmComplaintProcess.ProcessComplaint(complaintProblemInfo);
            } else if (complaintProblemInfo.TypeCode == 0 || complaintProblemInfo.TypeCode == 2) {
                // TypeCode 0 or 2 reaches this branch; any other TypeCode opens no form and shows
                // no message.
                FrmConsultProccess frmConsultProccess = null;
                //判断是咨询还是问题件
                if (complaintProblemInfo.TypeCode == 0) {
                    frmConsultProccess = new FrmConsultProccess("咨询处理");
                } else if (complaintProblemInfo.TypeCode == 2) {
                    frmConsultProccess = new FrmConsultProccess("问题件处理");
                }

                if (frmConsultProccess != null) {
                    // Unlike the complaint form, the consult form has the record loaded first and
                    // is shown for the waybill number afterwards.
                    frmConsultProccess.ProcessConsult(complaintProblemInfo);
                    frmConsultProccess.ShowEdit(complaintProblemInfo.WaybillNo);
                }
                else {
                    CommonUI.ShowNoticeMessageBox("操作失败，该服务记录类型不可处理！");
                }
            }
        }
    }
}

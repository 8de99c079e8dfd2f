/*
 * Manager-area query form that opens a handling window for the complaint chosen in its control,
 * picked by TypeCode: 1 opens the complaint process form, 0 and 2 open the consult form in consult
 * or exception mode. Other codes open nothing.
 */
using System.Windows.Forms;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.StationComplaintConsult
{
    [View("/StationComplaintConsult/FrmStationQueryByManagerArea")]
    public partial class FrmStationQueryByManagerArea : FrmBase
    {
        public FrmStationQueryByManagerArea()
        {
            components = null;
            InitializeComponent();
            ucStationQueryByManagerArea1.ComplaintSelected += ucStationQueryByManagerArea1_ComplaintSelected;
        }

        void ucStationQueryByManagerArea1_ComplaintSelected(ComplaintProblemInfo complaintProblemInfo)
        {
            // No close handler is attached here, so the query control is not refreshed after
            // handling.
            if (complaintProblemInfo.TypeCode == 1)
            {
                //升级处理
                FrmComplaintProcess frmComplaintProcess = new FrmComplaintProcess(complaintProblemInfo);
                // The complaint form is shown before it is bound, while the consult form below is
                // bound before it is shown.
                frmComplaintProcess.ShowEdit(complaintProblemInfo.WaybillNo);
                //绑定投诉问题处理界面
                frmComplaintProcess.BindComplaint(complaintProblemInfo);
            }
            else if (complaintProblemInfo.TypeCode == 0 || complaintProblemInfo.TypeCode == 2)
            {
                // It starts null so the later check covers a code that matched neither mode.
                FrmConsultProccess frmConsultProccess = null;
                if (complaintProblemInfo.TypeCode == 0)
                {
                    //咨询查询界面
                    frmConsultProccess = new FrmConsultProccess(C5.CRM.Common.CRMConstant.CONSULT);
                }

                if (complaintProblemInfo.TypeCode == 2)
                {
                    //异常查询界面
                    frmConsultProccess = new FrmConsultProccess(C5.CRM.Common.CRMConstant.EXCEPTION);
                }
                if (frmConsultProccess != null)
                {
                    //绑定投诉问题处理界面
                    frmConsultProccess.ProcessConsult(complaintProblemInfo);
                    frmConsultProccess.ShowEdit(complaintProblemInfo.WaybillNo);
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("暂没有咨询查询界面。");
                }
            }

        }

    }
}

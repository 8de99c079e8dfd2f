/*
 * Shows one claim-payment record in read-only boxes: SetValue copies fields of each ProblemPayInfo
 * into the editors that InitializeComponent lays out, and any error is passed to
 * CommonUI.HandleUIException.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraBars.Docking;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraEditors.Repository;
using NORRAREL.Framework.Client.FileHelper;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Enums;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Client.CoreManager.Event;
using System.Windows.Forms;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Client.ArbitrationOffice.Business;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraBars;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcClaimsForDetailscs :UserControl 
    {
        public UcClaimsForDetailscs()
        {
            InitializeComponent();
        }
        public void SetValue(IList<ProblemPayInfo> infos)
        {
            try
            {
                // Each record overwrites the same boxes, so only the last one in the list stays
                // visible; an empty list leaves the boxes unchanged.
                foreach (ProblemPayInfo ppi in infos)
                {
                    txtClaimAmount.Text = ppi.ProcessAmount.ToString();
                    txtClaimResults.Text = ppi.Result;
                    txtClaimTel.Text = ppi.ProcessTelephone;
                    // Dates are shown in the current culture's default format.
                    txtClaimTime.Text = Convert.ToDateTime(ppi.ProcessDate).ToString();
                    txtReportPerson.Text = ppi.ReportUserName;
                    txtReportTime.Text = Convert.ToDateTime(ppi.ReportDate).ToString();
                    txtSettlementObject.Text = ppi.ProcessUserName;
                }
            }
            catch (Exception ex)
            {
                // If a conversion throws partway, boxes set before it keep the new text and the
                // rest keep their old text.
                CommonUI.HandleUIException(ex);
            }
        }
    }
}

/*
 * Fetches the company replies to one complaint and shows them in a read-only banded grid. When the
 * control loads outside the designer, the company lookup is filled with stations.
 * GetComplaintStationReplay binds the rows for a given complaint id, and Reset clears the grid.
 */
using System;
using System.Collections.Generic;
using C5.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcComplaintReplyListBack : UcBaseControl
    {
        public UcComplaintReplyListBack()
        {
            InitializeComponent();
        }

        private void UcComplaintReply_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // Both the company-code and company-name columns bind ReplyStationCode, and this
                // lookup shows the code as a name.
                MdmGridLookUpEditHelper.InitStation(gccbStation);
            }
        }

        /// <summary>
        /// 加载投诉的公司回复列表
        /// </summary>
        public void GetComplaintStationReplay(string complaintId)
        {
            try
            {
                var criterion = new ComplaintStationReplayCriterion { ComplaintId = complaintId };
                IList<ComplaintStationReplayInfo> replies =
                    ServiceInvoker.Invoke<IComplaintConsultService, IList<ComplaintStationReplayInfo>>(
                        service => service.FindComplaintStationReplay(criterion), ModuleName.CRM);
                gcComplaintStationReplay.DataSource = replies;
            }
            catch (Exception ex)
            {
                // If the call fails, the previous data source stays bound.
                CommonUI.HandleUIException(ex);
            }
        }

        public void Reset()
        {
            gcComplaintStationReplay.DataSource = null;
        }
    }
}

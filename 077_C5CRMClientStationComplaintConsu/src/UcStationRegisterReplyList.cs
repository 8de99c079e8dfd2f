/*
 * Loads the station replies for one complaint through the station complaint service and shows them
 * in a read-only grid whose columns bind to the reply fields.
 */
using System;
using System.Collections.Generic;
using C5.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.StationComplaintConsult
{
    /// <summary>
    /// 网点回复（备注）历史记录列表
    /// </summary>
    public partial class UcStationRegisterReplyList : UcBaseControl
    {
        public UcStationRegisterReplyList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载投诉的网点回复列表
        /// </summary>
        public void GetComplaintStationReplay(string complaintId)
        {
            try
            {
                var criterion = new ComplaintStationReplayCriterion { ComplaintId = complaintId };
                IList<ComplaintStationReplayInfo> replies =
                    ServiceInvoker.Invoke<IStationComplaintConsultService, IList<ComplaintStationReplayInfo>>(
                        service => service.FindComplaintStationReplay(criterion), ModuleName.CRM);
                // The list replaces the grid's data; if the service call throws, this line is
                // skipped, the grid keeps what it showed before, and the error goes to the common
                // handler.
                gcComplaintStationReplay.DataSource = replies;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}

/*
 * Carries a list of waybill numbers, which is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    public class AbnormalTrajectoryRequest
    {
        public List<String> waybillNos { get; set; }
    }
}

/*
 * Filter for crab-entry records by creating station code and delete tag.
 */
using System;
using System.Collections.Generic;

namespace C5.ET.Service.ElectronicTicket.Contract.Criterion
{
    /// <summary>
    /// 大闸蟹录入查询条件
    /// </summary>
    public class CrmBigCrabInputCriterion
    {
        public string CreateStationCode { get; set; }
        public string DeleteTag { get; set; }
    }
}

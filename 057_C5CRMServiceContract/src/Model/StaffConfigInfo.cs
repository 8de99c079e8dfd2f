/*
 * Links a staff member to a head user for one complaint type; ComplaintType is a string here,
 * unlike the nullable int in StaffAverageConfigInfo.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 客服人员配置
    /// </summary>
    public class StaffConfigInfo
    {
        public string ComplaintType { get; set; }
        public string HeadUserCode { get; set; }
        public string HeadUserName { get; set; }
        public string UserCode { get; set; }
        public string UserName { get; set; }
    }
}

/*
 * Holds one internal notice as plain properties with no logic; apart from the integer NewId, every
 * value is a string, including NewHits and NewStartDate.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 内部公告
    /// </summary>
    public class IntNoticeInfo
    {
        public string NewContent { get; set; }
        public string NewFromnewebanch { get; set; }
        public string NewHits { get; set; }
        public int NewId { get; set; }
        public string NewStartDate { get; set; }
        public string NewTitle { get; set; }
    }
}

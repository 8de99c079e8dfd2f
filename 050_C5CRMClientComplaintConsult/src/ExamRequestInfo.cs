/*
 * Carries a user's code and name plus an optional creation time, and can be serialized.
 */
using System;

namespace C5.CRM.Client.ComplaintConsult
{
    [Serializable]
    public class ExamRequestInfo
    {
        public string UserCode { get; set; }

        public string UserName { get; set; }

        public DateTime? CreateTime { get; set; }

    }
}

/*
 * Serializable request holding a list of trace-log entities to save; the list starts null.
 */
using NORRAREL.SecurityCenter.Core;
using System;
using System.Collections.Generic;

namespace StationManager.Security.Model
{
    [Serializable]
    public class SysTraceLogSaveReq
    {
        public SysTraceLogSaveReq() { }

        public IList<TSysTraceLog> ListSysTraceLog { get; set; }
    }
}

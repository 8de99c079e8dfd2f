/*
 * Two response types that extend ResponseBase with a list: TraceLogResp carries TraceLog items and
 * TSysDictResp carries TSysDict items.
 */
using System.Collections.Generic;

namespace StationManager.Security.Model
{
    public class TraceLogResp : ResponseBase
    {
        List<TraceLog> traceLogs;
        
        public List<TraceLog> TraceLogs
        {
            get
            {
                return traceLogs;
            }
            set
            {
                traceLogs = value;
            }
        }

        public TraceLogResp()
        {
            // The constructor assigns an empty list so callers can add to it or iterate it at
            // once; the setter can still replace it with null.
            TraceLogs = new List<TraceLog>();
        }
    }

    /// <summary>
    /// 系统参数
    /// </summary>
    public class TSysDictResp : ResponseBase
    {
        List<TSysDict> tSysDicts;

        public TSysDictResp()
        {
            // As in TraceLogResp, the list starts empty, not null.
            TSysDicts = new List<TSysDict>();
        }

        public List<TSysDict> TSysDicts
        {
            get
            {
                return tSysDicts;
            }
            set
            {
                tSysDicts = value;
            }
        }
    }
}

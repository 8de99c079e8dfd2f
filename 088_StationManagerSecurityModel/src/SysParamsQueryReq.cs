/*
 * Serializable request wrapping one login-log entity, which starts null.
 */
using NORRAREL.SecurityCenter.Core;
using System;

namespace StationManager.Security.Model
{
    [Serializable]
    public class SysParamsQueryReq
    {
        public SysParamsQueryReq() { }
        public TSysLoginLog SysLoginLog { get; set; }
    }
}

/*
 * Carries machine-code data as either one entity or a batch, with user, login-station and station
 * codes alongside.
 */
using System.Collections.Generic;
using NORRAREL.SecurityCenter.Core;

namespace StationManager.Security.Model
{
    public class ScMachineCodeReq
    {
        /// <summary>
        /// Both machine-code members start non-null, so callers can fill them without null checks;
        /// the three strings stay null.
        /// </summary>
        public ScMachineCodeReq()
        {
            MachineCodeEntity = new ScMachineCode();
            MachineCodeList = new List<ScMachineCode> { };
        }

        public ScMachineCode MachineCodeEntity { get; set; } 
        
        public List<ScMachineCode> MachineCodeList { get; set; }

        public string UserCode { get; set; }

        public string LoginStationCode { get; set; }

        public string StationCode { get; set; }
    }
}

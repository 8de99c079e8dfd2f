/*
 * Serializable request carrying one old patch version string, null until set.
 */
using System;

namespace StationManager.Security.Model
{
    [Serializable]
    public class SystemUpdateReq
    {
        public SystemUpdateReq()
        {
        }
        public string OldPatchVersion { get; set; }
    }
}

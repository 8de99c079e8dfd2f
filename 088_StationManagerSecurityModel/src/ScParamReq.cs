/*
 * Carries two separate parameter entities, one named for querying and one for saving, both created
 * empty at construction.
 */
using NORRAREL.SecurityCenter.Core;

namespace StationManager.Security.Model
{
    public class ScParamReq
    {
        public ScParamReq()
        {
            ScParamQuery = new ScParam();
            SaveScParam = new ScParam();
        }

        public ScParam ScParamQuery { get; set; }
        public ScParam SaveScParam { get; set; }
    }
}

/*
 * Wraps one parameter-detail entity, created empty in the constructor so it is non-null after
 * construction.
 */
using NORRAREL.SecurityCenter.Core;

namespace StationManager.Security.Model
{
    public class ScParamDetailReq
    {
        public ScParamDetailReq()
        {
            ParamDetail = new ScParamDetail();
        }
        public ScParamDetail ParamDetail { get; set; }
    }
}

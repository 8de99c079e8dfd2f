/*
 * Two members, 0 and 1; AllStationWanted, being 0, is the default value.
 */
using NORRAREL.Framework.Utility;

namespace CRM.Service.ArbitrationOffice.Contract
{
    public enum WantedPartsType
    {
        [EnumDescription("全网通缉")] AllStationWanted = 0,

        [EnumDescription("站内通缉")] StationWanted = 1
    }
    
}

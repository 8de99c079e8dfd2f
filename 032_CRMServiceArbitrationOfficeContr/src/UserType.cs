/*
 * Two members fixed at 22 and 23; any other integer, including the default zero, matches neither.
 */
using NORRAREL.Framework.Utility;

namespace CRM.Service.ArbitrationOffice.Contract
{
    public enum UserType
    {       
        [EnumDescription("仲裁处理原因")] 
        ArbitrationHandleReasons=22,

        [EnumDescription("仲裁处理奖罚原因")] 
        RewardPunishReasons = 23
    }
}

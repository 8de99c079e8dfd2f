/*
 * Two search directions; fromMe is 0 and therefore the default value.
 */
using NORRAREL.Framework.Utility;

namespace CRM.Service.ArbitrationOffice.Contract
{
    public enum WorrySearchType
    {
        [EnumDescription("我发起的无忧")]
        fromMe=0,
        
        [EnumDescription("我收到的无忧")]
        toMe = 1
    }
}

/*
 * Carries a creation time plus user number and password strings.
 */
using System;

namespace StationManager.Security.Model
{
    [Serializable]
    public class UserInfoQueryReq
    {
        public UserInfoQueryReq()
        {
            // This matches the value the property would already hold, DateTime.MinValue.
            CreateTime = default(DateTime);
        }

        public DateTime CreateTime { get; set; }
        public string UserNo { get; set; }
        public string UserPwd { get; set; }
    }
}

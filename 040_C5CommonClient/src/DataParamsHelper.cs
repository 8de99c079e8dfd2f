/*
 * Builds the audit parameter lists that go with insert, update and soft-delete statements. Each
 * list is filled from CoreTime.SystemTime and from the logged-in user's station, login name and
 * user name in AuthManager.AuthUserInfo. The three methods share no state; every call reads the
 * user and the time afresh, so a list reflects the moment it was built.
 */
using C5.Common.Client;
using Newtonsoft.Json;
using StationManager.Security.Model;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Core;

namespace C5.Common.Client
{
    public class DataParamsHelper
    {
        /// <summary>
        /// A new row records the same user as both creator and last updater and starts with
        /// IsDeleted 0.
        /// </summary>
        public static List<ParameterInfo> GetInsertParams()
        {
            List<ParameterInfo> lstParams = new List<ParameterInfo>()
            {
                new ParameterInfo("CreateStationId", NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId),
                new ParameterInfo("CreatePerson", NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName),
                new ParameterInfo("CreateName", NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.UserName),
                new ParameterInfo("CreateTime", CoreTime.SystemTime),
                new ParameterInfo("UpdateStationId", NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId),
                new ParameterInfo("UpdatePerson", NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName),
                new ParameterInfo("UpdateName", NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.UserName),
                new ParameterInfo("UpdateTime", CoreTime.SystemTime),
                new ParameterInfo("IsDeleted", 0)
            };
            return lstParams;
        }

        /// <summary>
        /// Only the Update* fields are returned, so the Create* values of an existing row are not
        /// part of these parameters.
        /// </summary>
        public static List<ParameterInfo> GetUpdateParams()
        {
            List<ParameterInfo> lstParams = new List<ParameterInfo>()
            {
                new ParameterInfo("UpdateStationId", NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId),
                new ParameterInfo("UpdatePerson", NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName),
                new ParameterInfo("UpdateName", NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.UserName),
                new ParameterInfo("UpdateTime", CoreTime.SystemTime),
            };
            return lstParams;
        }

        /// <summary>
        /// Deletion is expressed as an update that sets IsDeleted to 1 along with the Update*
        /// fields, not as a list for removing the row.
        /// </summary>
        public static List<ParameterInfo> GetDeleteParams()
        {
            List<ParameterInfo> lstParams = new List<ParameterInfo>()
            {
                new ParameterInfo("UpdateStationId", NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId),
                new ParameterInfo("UpdatePerson", NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName),
                new ParameterInfo("UpdateName", NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.UserName),
                new ParameterInfo("UpdateTime", CoreTime.SystemTime),
                new ParameterInfo("IsDeleted", 1)
            };
            return lstParams;
        }
    }
}

/*
 * Builds database parameter lists for the audit columns from the signed-in user's station id,
 * login name and user name, plus the system time from CoreTime. The insert list fills both the
 * CREATE_* and the UPDATE_* columns, so a new row starts with creation and update stamps from the
 * same user. The update list fills only the four UPDATE_* columns.
 */
using System.Collections.Generic;
using NORRAREL.Framework.Client.DataAccess;
using static NORRAREL.SecurityCenter.Core.AuthManager;

namespace C5.Exp.Client.BillInput
{
    public partial class BillInputParamsHelper
    {
        public static string UpdateSql;

        public static List<ParameterInfo> GetInsertParams()
        {
            return new List<ParameterInfo>
     {
      new ParameterInfo("CREATE_ORG_CODE",AuthUserInfo.StationId),
      new ParameterInfo("CREATE_USER",AuthUserInfo.LoginName),
      new ParameterInfo("CREATE_NAME",AuthUserInfo.UserName),
     new ParameterInfo("CREATE_TIME",NORRAREL.Framework.Client.CoreManager.CoreTime.GetSystemTime),

     new ParameterInfo("UPDATE_ORG_CODE",AuthUserInfo.StationId),
      new ParameterInfo("UPDATE_USER",AuthUserInfo.LoginName),
      new ParameterInfo("UPDATE_NAME",AuthUserInfo.UserName),
     new ParameterInfo("UPDATE_TIME",NORRAREL.Framework.Client.CoreManager.CoreTime.GetSystemTime)
     };
        }

        /// <summary>
        /// Each call builds a new list, so a caller can add its own row parameters without
        /// affecting other calls.
        /// </summary>
        public static List<ParameterInfo> GetUpdateParams()
        {
            return new List<ParameterInfo>
     {
                 new ParameterInfo("UPDATE_ORG_CODE",AuthUserInfo.StationId),
      new ParameterInfo("UPDATE_USER",AuthUserInfo.LoginName),
      new ParameterInfo("UPDATE_NAME",AuthUserInfo.UserName),
     new ParameterInfo("UPDATE_TIME",NORRAREL.Framework.Client.CoreManager.CoreTime.GetSystemTime)
     };
        }
    }
}

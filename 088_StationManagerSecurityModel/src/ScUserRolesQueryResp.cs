/*
 * Extends ResponseBase with a list of ScUserRoles; the list is null until a caller assigns one.
 */
using System;


namespace StationManager.Security.Model
{
	[Serializable]
	public class ScUserRolesQueryResp : ResponseBase
	{
		System.Collections.Generic.IList<ScUserRoles> listScUserRoles;
		public System.Collections.Generic.IList<ScUserRoles> ListScUserRoles { get { return listScUserRoles; } set { listScUserRoles=value; } }
	}
}

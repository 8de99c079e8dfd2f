/*
 * Extends ResponseBase with a list of ScUsers, which stays null until assigned.
 */
using System;


namespace StationManager.Security.Model
{
	[Serializable]
	public class ScUsersQueryResp : ResponseBase
	{
		System.Collections.Generic.IList<ScUsers> listScUsers;
		public System.Collections.Generic.IList<ScUsers> ListScUsers { get { return listScUsers; } set { listScUsers=value; } }
	}
}

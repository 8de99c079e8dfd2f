/*
 * Serializable filter for role lookups by application, station, role id, role name and delete tag.
 */
using System;


namespace StationManager.Security.Model.CriterionDTO
{
	[Serializable]
	public class RolesCriterion
	{
		string appId;
		string stationCode;
		string roleId;
		string roleName;
		string deleteTag;
		public RolesCriterion(){
			// DeleteTag starts as an empty string, not null, while the other four fields start
			// null; a caller may still set it to null later.
			this.DeleteTag="";
		}
		public string AppId { get { return appId; } set { appId=value; } }
		public string StationCode { get { return stationCode; } set { stationCode=value; } }
		/// <summary>
		/// 角色ID
		/// </summary>
		public string RoleId { get { return roleId; } set { roleId=value; } }
		public string RoleName { get { return roleName; } set { roleName=value; } }
		public string DeleteTag { get { return deleteTag; } set { deleteTag=value; } }
	}
}

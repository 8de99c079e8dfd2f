/*
 * Extends ResponseBase with one Allow flag, which is false until set.
 */
using System;


namespace StationManager.Security.Model
{
	[Serializable]
	public class ScMacCheckResp : ResponseBase
	{
		bool allow;
		public bool Allow { get { return allow; } set { allow=value; } }
	}
}

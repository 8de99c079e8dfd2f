/*
 * Pairs a string Key with a string Value; both start null.
 */
namespace Midero.Entity
{
	public class Combox
	{
		public string Key
		{
			get;
			set;
		}

		public string Value
		{
			get;
			set;
		}
	}
}

/*
 * Base request holding an application code and an organisation code, which starts empty.
 */
using System.Xml.Serialization;
using System.Text;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    public class BasicRookieMaterielReq
    {
        public BasicRookieMaterielReq()
        {
			OrgCode = "";
			// Filled through ConfigHelper with the AppKey setting each time an instance is built.
			this.AppCode = ConfigHelper.GetString("AppKey");
        }
        public string AppCode { get; set; }
		/// <summary>
		/// 网点编码
		/// </summary>
		public string OrgCode { get; set; }
    }
}

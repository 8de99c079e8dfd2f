/*
 * Read-only contract returning an MdmOracleEmployeeInfo list for a given version string.
 */
using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;
using C5.ExpImage.Service.Contract.Model;
namespace C5.ExpImage.Service.ImageInput
{
	public interface IMdmOracleEmployeeDao
	{
        IList<MdmOracleEmployeeInfo> GetInfoByVersionNo(string version);
	}
}

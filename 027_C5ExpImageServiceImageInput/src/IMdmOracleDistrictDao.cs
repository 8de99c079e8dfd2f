/*
 * Read-only contract returning an MdmOracleDistrictInfo list for a given version string.
 */
using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;
using C5.ExpImage.Service.Contract.Model;
namespace C5.ExpImage.Service.ImageInput
{
	public interface IMdmOracleDistrictDao
	{
        IList<MdmOracleDistrictInfo> GetInfoByVersionNo(string version);
	}
}

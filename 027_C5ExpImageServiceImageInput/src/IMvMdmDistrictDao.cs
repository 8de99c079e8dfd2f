/*
 * Read-only station lookups: one returns a code string, the other a full MvMdmDistrictInfo.
 */
using NORRAREL.Framework.Data.Model;
using C5.ExpImage.Service.Contract.Model;
namespace C5.ExpImage.Service.ImageInput
{
	public interface IMvMdmDistrictDao
	{
        string FindProCodeByStation(string stationCode);

        MvMdmDistrictInfo FindProInfoByStation(string stationCode);
	}
}

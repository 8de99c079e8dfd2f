/*
 * Inserts, updates and fetches single MdmMySqlDistrictInfo records, the fetch keyed by string id.
 */
using NORRAREL.Framework.Data.Model;
using C5.ExpImage.Service.Contract.Model;
namespace C5.ExpImage.Service.ImageInput
{
	public interface IMdmMySqlDistrictDao
	{
        void Insert(MdmMySqlDistrictInfo obj);

        void Update(MdmMySqlDistrictInfo obj);
        MdmMySqlDistrictInfo GetById(string id);
	}
}

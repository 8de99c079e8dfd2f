/*
 * Inserts, updates and fetches single MdmMySqlOrgInfo records, the fetch keyed by string id.
 */
using NORRAREL.Framework.Data.Model;
using C5.ExpImage.Service.Contract.Model;
namespace C5.ExpImage.Service.ImageInput
{
	public interface IMdmMySqlOrgDao
	{
        void Insert(MdmMySqlOrgInfo obj);

        void Update(MdmMySqlOrgInfo obj);

        MdmMySqlOrgInfo GetById(string id);
	}
}

/*
 * Inserts, updates and fetches single MdmMySqlEmployeeInfo records, the fetch keyed by string id.
 */
using NORRAREL.Framework.Data.Model;
using C5.ExpImage.Service.Contract.Model;
namespace C5.ExpImage.Service.ImageInput
{
	public interface IMdmMySqlEmployeeDao
	{
        void Insert(MdmMySqlEmployeeInfo obj);

        void Update(MdmMySqlEmployeeInfo obj);

        MdmMySqlEmployeeInfo GetById(string id);
	}
}

/*
 * Writes and reads MdmVersionInfo records. GetVersionInfo looks one up from a sample record, and
 * FindVersionInfoByDataType returns an int.
 */
using NORRAREL.Framework.Data.Model;
using C5.ExpImage.Service.Contract.Model;
namespace C5.ExpImage.Service.ImageInput
{
	public interface IMdmVersionDao
	{
        void Insert(MdmVersionInfo obj);

        void Update(MdmVersionInfo obj);

        MdmVersionInfo GetVersionInfo(MdmVersionInfo obj);

        int FindVersionInfoByDataType(string dataType);
	}
}

/*
 * For a station code, looks up either a single string or a whole MvMdmDistrictInfo row, through
 * two statements in its own IBatisNet SQL map. Neither method checks its argument, so a null code
 * reaches the statement as is.
 */
using C5.ExpImage.Service.Contract.Model;
using IBatisNet.DataAccess;
using NORRAREL.Framework.Data.DataAccess;

namespace C5.ExpImage.Service.ImageInput
{
    public class MvMdmDistrictDao : BaseSqlMapDao, IMvMdmDistrictDao
    {
        public MvMdmDistrictDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "C5.ExpImage.Service.ImageInput.MdmMvDistrictConfig";
        }

        public string FindProCodeByStation(string stationCode) {
            string sqlId = WrapStatementName("FindProCodeByStation");
            return ExecuteQueryForObject<string>(sqlId, stationCode);
        }

        public MvMdmDistrictInfo FindProInfoByStation(string stationCode) {
            string sqlId = WrapStatementName("FindProInfoByStation");
            return ExecuteQueryForObject<MvMdmDistrictInfo>(sqlId, stationCode);
        }
    }
}

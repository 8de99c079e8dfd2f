/*
 * Maps insert, update and two lookups for data-version records onto named statements of an iBatis
 * SQL map through BaseSqlMapDao helpers. GetVersionInfo uses a whole version record as its query
 * parameter and returns one record. FindVersionInfoByDataType takes only a data-type string and
 * returns a scalar int instead of a record. Every method rejects a null argument before wrapping
 * its statement name, and the constructor sets the manager and namespace before any call.
 */
using C5.ExpImage.Service.Contract.Model;
using NORRAREL.Framework.Data.DataAccess;
using IBatisNet.DataAccess;

namespace C5.ExpImage.Service.ImageInput
{
    /// <summary>
    /// MdmVersion Dao接口
    /// (基于iBatis实现)
    /// </summary>
    public class MdmVersionDao : BaseSqlMapDao, IMdmVersionDao
    {
        /// <summary>
        /// MdmVersion Dao
        /// (基于iBatis实现)
        /// </summary>
        /// <param name="daoManager">DaoManager</param>
        public MdmVersionDao(IDaoManager daoManager)
        {
            // The caller supplies the manager, and it is kept on the base class.
            DaoManager = daoManager;
            // Set before any WrapStatementName call below.
            sqlMapNamespace = "C5.ExpImage.Service.ImageInput.MdmVersionConfig";
        }

        #region IMdmVersionDao 成员

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="obj">数据对象</param>
        /// <exception cref="System.ArgumentNullException">
        /// 当参数obj为null时发生
        /// </exception>
        public void Insert(MdmVersionInfo obj)
        {
            // A null record is rejected before any statement name is built.
            if (obj == null) throw new System.ArgumentNullException("obj");
            string statementName = WrapStatementName("Insert");
            ExecuteInsert(statementName, obj);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="obj">数据对象</param>
        /// <exception cref="System.ArgumentNullException">
        /// 当参数obj为null时发生
        /// </exception>
        public void Update(MdmVersionInfo obj)
        {
            if (obj == null) throw new System.ArgumentNullException("obj");
            
            string statementName = WrapStatementName("Update");
            // Writes from the passed record; the mapped Update statement decides which columns
            // change.
            ExecuteUpdate(statementName, obj);
        }

        /// <summary>
        /// 根据条件查询数据版本信息
        /// </summary>
        /// <param name="obj">数据对象</param>
        /// <exception cref="System.ArgumentNullException">
        /// 当参数obj为null时发生
        /// </exception>
        public MdmVersionInfo GetVersionInfo(MdmVersionInfo obj)
        {
            // The whole record serves as the search condition, so the mapped statement chooses
            // which of its properties filter the lookup, and null is rejected first.
            if (obj == null) throw new System.ArgumentNullException("obj");
            string statementName = WrapStatementName("GetVersionInfo");
            return ExecuteQueryForObject<MdmVersionInfo>(statementName, obj);
        }

        /// <summary>
        /// 根据数据类型查询数据版本信息是否存在
        /// </summary>
        /// <param name="dataType">数据类型</param>
        /// <exception cref="System.ArgumentNullException">
        /// 当参数dataType为null时发生
        /// </exception>
        public int FindVersionInfoByDataType(string dataType)
        {
            if (dataType == null) throw new System.ArgumentNullException("dataType");
            string statementName = WrapStatementName("FindVersionInfoByDataType");
            // Reads a single scalar for the data type as an int instead of loading a version
            // record.
            return ExecuteQueryForObject<int>(statementName, dataType);
        }

        #endregion
    }
}

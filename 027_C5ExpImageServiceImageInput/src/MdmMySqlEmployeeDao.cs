/*
 * Maps insert, update and single-record lookup for employee data onto named statements of an
 * iBatis SQL map through BaseSqlMapDao helpers. Every method checks its argument for null, wraps a
 * short statement name and passes the argument on unchanged. The constructor supplies the DAO
 * manager and sets the namespace before any method is called.
 */
using C5.ExpImage.Service.Contract.Model;
using NORRAREL.Framework.Data.DataAccess;
using IBatisNet.DataAccess;

namespace C5.ExpImage.Service.ImageInput
{
    /// <summary>
    /// MdmMySqlEmployee Dao接口
    /// (基于iBatis实现)
    /// </summary>
    public class MdmMySqlEmployeeDao : BaseSqlMapDao, IMdmMySqlEmployeeDao
    {
        /// <summary>
        /// MdmMySqlEmployee Dao
        /// (基于iBatis实现)
        /// </summary>
        /// <param name="daoManager">DaoManager</param>
        public MdmMySqlEmployeeDao(IDaoManager daoManager)
        {
            // The caller owns the manager instance; it is only stored on the base class here.
            DaoManager = daoManager;
            // Assigned before any method below wraps its statement name.
            sqlMapNamespace = "C5.ExpImage.Service.ImageInput.MdmMySqlEmployeeConfig";
        }

        #region IMdmMySqlEmployeeDao 成员

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="obj">数据对象</param>
        /// <exception cref="System.ArgumentNullException">
        /// 当参数obj为null时发生
        /// </exception>
        public void Insert(MdmMySqlEmployeeInfo obj)
        {
            // Throws ArgumentNullException naming "obj" before any database work when the record
            // is null.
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
        public void Update(MdmMySqlEmployeeInfo obj)
        {
            if (obj == null) throw new System.ArgumentNullException("obj");
            
            string statementName = WrapStatementName("Update");
            // The mapped Update statement, not this method, decides which employee columns are
            // written from the passed object.
            ExecuteUpdate(statementName, obj);
        }

        /// <summary>
        /// 根据主键Id查询
        /// </summary>
        /// <param name="id">主键Id</param>
        /// <exception cref="System.ArgumentNullException">
        /// 当参数id为null时发生
        /// </exception>
        public MdmMySqlEmployeeInfo GetById(string id)
        {
            if (id == null) throw new System.ArgumentNullException("id");
            string statementName = WrapStatementName("GetById");
            // Returns a single employee record mapped from the row the statement selects for the
            // id.
            return ExecuteQueryForObject<MdmMySqlEmployeeInfo>(statementName, id);
        }

        #endregion
    }
}

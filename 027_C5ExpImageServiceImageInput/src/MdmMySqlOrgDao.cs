/*
 * Maps insert, update and single-record lookup for organization data onto named statements of an
 * iBatis SQL map through BaseSqlMapDao helpers. Each method rejects a null argument, wraps its
 * short statement name and hands the argument to the matching Execute helper. The constructor sets
 * the manager and the namespace up front.
 */
using C5.ExpImage.Service.Contract.Model;
using NORRAREL.Framework.Data.DataAccess;
using IBatisNet.DataAccess;

namespace C5.ExpImage.Service.ImageInput
{
    /// <summary>
    /// MdmMySqlOrg Dao接口
    /// (基于iBatis实现)
    /// </summary>
    public class MdmMySqlOrgDao : BaseSqlMapDao, IMdmMySqlOrgDao
    {
        /// <summary>
        /// MdmMySqlOrg Dao
        /// (基于iBatis实现)
        /// </summary>
        /// <param name="daoManager">DaoManager</param>
        public MdmMySqlOrgDao(IDaoManager daoManager)
        {
            // Stored on the base class; the manager is passed in by the caller rather than built
            // here.
            DaoManager = daoManager;
            // Set in the constructor so it precedes every WrapStatementName call below.
            sqlMapNamespace = "C5.ExpImage.Service.ImageInput.MdmMySqlOrgConfig";
        }

        #region IMdmMySqlOrgDao 成员

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="obj">数据对象</param>
        /// <exception cref="System.ArgumentNullException">
        /// 当参数obj为null时发生
        /// </exception>
        public void Insert(MdmMySqlOrgInfo obj)
        {
            // The null check comes first, so a null record never reaches ExecuteInsert.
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
        public void Update(MdmMySqlOrgInfo obj)
        {
            if (obj == null) throw new System.ArgumentNullException("obj");
            
            string statementName = WrapStatementName("Update");
            // The whole record is handed over as the parameter object; the columns updated are
            // defined by the mapped statement.
            ExecuteUpdate(statementName, obj);
        }

        /// <summary>
        /// 根据主键Id查询
        /// </summary>
        /// <param name="id">主键Id</param>
        /// <exception cref="System.ArgumentNullException">
        /// 当参数id为null时发生
        /// </exception>
        public MdmMySqlOrgInfo GetById(string id)
        {
            if (id == null) throw new System.ArgumentNullException("id");
            string statementName = WrapStatementName("GetById");
            // Returns one organization record mapped from the row the statement selects for the
            // id.
            return ExecuteQueryForObject<MdmMySqlOrgInfo>(statementName, id);
        }

        #endregion
    }
}

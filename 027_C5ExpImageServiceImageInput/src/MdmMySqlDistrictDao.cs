/*
 * Maps insert, update and single-record lookup for district data onto named statements of an
 * iBatis SQL map through BaseSqlMapDao helpers. Each method wraps a short statement name with
 * WrapStatementName and passes its one argument, rejecting null first. The constructor sets the
 * DAO manager and the map namespace before any method can run.
 */
using C5.ExpImage.Service.Contract.Model;
using NORRAREL.Framework.Data.DataAccess;
using IBatisNet.DataAccess;

namespace C5.ExpImage.Service.ImageInput
{
    /// <summary>
    /// MdmMySqlDistrict Dao接口
    /// (基于iBatis实现)
    /// </summary>
    public class MdmMySqlDistrictDao : BaseSqlMapDao, IMdmMySqlDistrictDao
    {
        /// <summary>
        /// MdmMySqlDistrict Dao
        /// (基于iBatis实现)
        /// </summary>
        /// <param name="daoManager">DaoManager</param>
        public MdmMySqlDistrictDao(IDaoManager daoManager)
        {
            // The manager comes from the caller and is stored on the base class; this DAO opens
            // nothing of its own.
            DaoManager = daoManager;
            // Set here so it is in place before any WrapStatementName call below.
            sqlMapNamespace = "C5.ExpImage.Service.ImageInput.MdmMySqlDistrictConfig";
        }

        #region IMdmMySqlDistrictDao 成员

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="obj">数据对象</param>
        /// <exception cref="System.ArgumentNullException">
        /// 当参数obj为null时发生
        /// </exception>
        public void Insert(MdmMySqlDistrictInfo obj)
        {
            // A null record is rejected before any statement name is built or any SQL is run.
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
        public void Update(MdmMySqlDistrictInfo obj)
        {
            if (obj == null) throw new System.ArgumentNullException("obj");
            
            string statementName = WrapStatementName("Update");
            // The whole record is the parameter object; the mapped Update statement decides which
            // columns and rows it touches.
            ExecuteUpdate(statementName, obj);
        }

        /// <summary>
        /// 根据主键Id查询
        /// </summary>
        /// <param name="id">主键Id</param>
        /// <exception cref="System.ArgumentNullException">
        /// 当参数id为null时发生
        /// </exception>
        public MdmMySqlDistrictInfo GetById(string id)
        {
            if (id == null) throw new System.ArgumentNullException("id");
            string statementName = WrapStatementName("GetById");
            // Returns one mapped district record for the id.
            return ExecuteQueryForObject<MdmMySqlDistrictInfo>(statementName, id);
        }

        #endregion
    }
}

/*
 * Maps create, delete, update and lookup calls for send-list records onto named statements of an
 * iBatis SQL map. Each method is a thin wrapper over a BaseSqlMapDao helper. It turns a short
 * statement name into the full one through WrapStatementName and hands it, with its single
 * argument, to ExecuteInsert, ExecuteDelete, ExecuteUpdate or one of the query helpers. The
 * constructor sets the DAO manager and the map namespace before any of these calls can run.
 * Methods taking a record or string argument reject null before touching the database.
 */
using C5.ExpImage.Service.Contract.Model;
using NORRAREL.Framework.Data.DataAccess;
using IBatisNet.DataAccess;
using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;

namespace C5.ExpImage.Service.ImageInput
{
    /// <summary>
    /// ImageInputSendList Dao接口
    /// (基于iBatis实现)
    /// </summary>
    public class ImageInputSendListDao : BaseSqlMapDao, IImageInputSendListDao
    {
        /// <summary>
        /// ImageInputSendList Dao
        /// (基于iBatis实现)
        /// </summary>
        /// <param name="daoManager">DaoManager</param>
        public ImageInputSendListDao(IDaoManager daoManager)
        {
            // The manager is supplied by the caller and stored on the base class rather than
            // created here.
            DaoManager = daoManager;
            // Assigned in the constructor so it is in place before any method below calls
            // WrapStatementName with its short name.
            sqlMapNamespace = "C5.ExpImage.Service.ImageInput.ImageInputSendListConfig";
        }

        #region IImageInputSendListDao 成员

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="obj">数据对象</param>
        /// <exception cref="System.ArgumentNullException">
        /// 当参数obj为null时发生
        /// </exception>
        public void Insert(ImageInputSendListInfo obj)
        {
            // Checking null before building the statement name means a null record fails with an
            // ArgumentNullException naming "obj", and no statement is run.
            if (obj == null) throw new System.ArgumentNullException("obj");
            string statementName = WrapStatementName("Insert");
            // The whole record is passed as the parameter object, so the mapped statement reads
            // its values from the object's properties.
            ExecuteInsert(statementName, obj);
        }

        /// <summary>
        /// 物理删除数据
        /// </summary>
        /// <param name="obj">数据对象</param>
        /// <exception cref="System.ArgumentNullException">
        /// 当参数obj为null时发生
        /// </exception>
        public void Delete(ImageInputSendListInfo obj)
        {
            if (obj == null) throw new System.ArgumentNullException("obj");
            string statementName = WrapStatementName("Delete");
            // Which fields of the passed record select the row to remove is decided by the mapped
            // Delete statement, not here.
            ExecuteDelete(statementName, obj);
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="criterion">查询条件</param>
        public PageData<ImageInputSendListInfo> FindPage(PageCriterion<ImageInputSendListCriterion> criterion)
        {
            // Nothing checks criterion for null here. The PageCriterion wrapper goes straight to
            // the paging helper, which returns a PageData of send-list records for the requested
            // page.
            string statementName = WrapStatementName("FindPage");
            return ExecuteQueryForPageList<ImageInputSendListInfo, ImageInputSendListCriterion>(statementName, criterion);
        }

        /// <summary>
        /// 根据状态查询补录数据
        /// </summary>
        /// <param name="status">状态</param>
        public IList<ImageInfo> GetNeedSendImageList(int status)
        {
            string statementName = WrapStatementName("GetNeedSendImageList");
            // The status integer is the only parameter, and rows are mapped to ImageInfo rather
            // than to send-list records, so this query's result type differs from the rest of the
            // DAO. Being a value type, status needs no null check.
            return ExecuteQueryForList<ImageInfo>(statementName, status);
        }

        /// <summary>
        /// 根据主键Id查询
        /// </summary>
        /// <param name="id">主键Id</param>
        /// <exception cref="System.ArgumentNullException">
        /// 当参数id为null时发生
        /// </exception>
        public int FindCountById(string id)
        {
            if (id == null) throw new System.ArgumentNullException("id");
            string statementName = WrapStatementName("FindCountById");
            // Returns the statement's single scalar result as an int instead of a full record.
            return ExecuteQueryForObject<int>(statementName, id);
        }

        /// <summary>
        /// 根据主键Id查询
        /// </summary>
        /// <param name="id">主键Id</param>
        /// <exception cref="System.ArgumentNullException">
        /// 当参数id为null时发生
        /// </exception>
        public string FindWaybillNoById(string id)
        {
            if (id == null) throw new System.ArgumentNullException("id");
            string statementName = WrapStatementName("FindWaybillNoById");
            // Only a single string value is read back for the id, not the whole record.
            return ExecuteQueryForObject<string>(statementName, id);
        }

        /// <summary>
        /// 根据主键Id更新数据
        /// </summary>
        /// <param name="obj">数据对象</param>
        /// <exception cref="System.ArgumentNullException">
        /// 当参数obj为null时发生
        /// </exception>
        public void UpdateById(ImageInputSendListInfo obj)
        {
            if (obj == null) throw new System.ArgumentNullException("obj");
            string statementName = WrapStatementName("UpdateById");
            // Passes the whole record. The mapped UpdateById statement decides which columns are
            // written, while UpdateStatusById below runs a separate statement for the same object
            // type.
            ExecuteUpdate(statementName, obj);
        }

        /// <summary>
        /// 根据主键Id查询
        /// </summary>
        /// <param name="id">主键Id</param>
        /// <exception cref="System.ArgumentNullException">
        /// 当参数id为null时发生
        /// </exception>
        public ImageInputSendListInfo Find(string id)
        {
            if (id == null) throw new System.ArgumentNullException("id");
            string statementName = WrapStatementName("Find");
            // Returns one mapped send-list record for the id.
            return ExecuteQueryForObject<ImageInputSendListInfo>(statementName, id);
        }

        /// <summary>
        /// 根据主键Id更新状态
        /// </summary>
        /// <param name="obj">数据对象</param>
        /// <exception cref="System.ArgumentNullException">
        /// 当参数obj为null时发生
        /// </exception>
        public void UpdateStatusById(ImageInputSendListInfo obj)
        {
            if (obj == null) throw new System.ArgumentNullException("obj");
            string statementName = WrapStatementName("UpdateStatusById");
            ExecuteUpdate(statementName, obj);
        }

        /// <summary>
        /// 根据单号查询
        /// </summary>
        /// <param name="waybillNo">单号</param>
        public IList<ImageInputSendListInfo> GetImageInputListSendInfo(string waybillNo)
        {
            // Like the id lookups, this rejects a null waybill number with ArgumentNullException
            // before any query runs.
            if (waybillNo == null) throw new System.ArgumentNullException("waybillNo");
            string statementName = WrapStatementName("GetImageInputListSendInfo");
            // Returns every row the statement matches for the waybill number, so one waybill can
            // yield several send-list records.
            return ExecuteQueryForList<ImageInputSendListInfo>(statementName, waybillNo);
        }
        #endregion
    }
}

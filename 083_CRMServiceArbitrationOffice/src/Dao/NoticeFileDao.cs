/*
 * Data access for internal notice-file records. The constructor binds the DAO to its DaoManager
 * and the "NoticeFile" statement namespace. Insert, paged search and update each hand their
 * argument to a matching mapped statement through the base class.
 */
using System;
using IBatisNet.DataAccess;
using CRM.Service.ArbitrationOffice.IDao;
using NORRAREL.Framework.Data.DataAccess;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.Dao
{
    /// <summary>
    /// 内部通知文件表
    /// </summary>
    public class NoticeFileDao : BaseSqlMapDao, INoticeFileDao
    {
        public NoticeFileDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            this.sqlMapNamespace = "NoticeFile";
        }

        public void Insert(NoticeFileInfo obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");
            string sqlmapId = WrapStatementName("Insert");
            ExecuteInsert(sqlmapId, obj);
        }

        public PageData<NoticeFileInfo> NoticeFileFindPage(PageCriterion<NoticeFileCriterion> obj)
        {
            // The paging criterion goes to the FindPage statement without a null check, so a null
            // is forwarded to the base helper as is.
            return ExecuteQueryForPageList<NoticeFileInfo, NoticeFileCriterion>(WrapStatementName("FindPage"), obj);
        }

        /// <summary>
        /// 说明:委访问层按条件修改通知文件对象方法  
        /// </summary>
        /// <param name="obj">修改通知文件对象参数</param>
        public void Update(NoticeFileInfo obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");
            // Writes through ByIdUpdate, and any result from ExecuteUpdate is discarded.
            string sqlmapId = WrapStatementName("ByIdUpdate");
            ExecuteUpdate(sqlmapId, obj);
        }
    }
}

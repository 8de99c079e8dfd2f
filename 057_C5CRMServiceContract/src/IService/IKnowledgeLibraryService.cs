/*
 * Declares the WCF contract through which clients add, list, page, search, update and delete
 * knowledge-library entries, and update their download counts. Operations exchange
 * KnowledgeLibraryInfo objects, filter with KnowledgeLibraryCriterion (wrapped in PageCriterion
 * for paging), and return PageData for pages. KnowledgePageSearch is the exception: it takes and
 * returns plain strings. Every operation declares WcfServiceFault as its fault contract, so
 * callers can catch that typed fault. Where Name is set it fixes the operation's name in the
 * contract; the three operations without it are exposed under their method names.
 */
using System.ServiceModel;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Data.Orm;
using NORRAREL.Framework.Wcf;

namespace C5.CRM.Service.Contract.IService
{
    /// <summary>
    /// 知识库服务
    /// </summary>
    [ServiceContract]
    public interface IKnowledgeLibraryService
    {
        /// <summary>
        /// Adds one knowledge-library entry and returns nothing, so any failure reaches the caller
        /// as a WcfServiceFault rather than a result value. Renaming this method leaves the
        /// contract unchanged because Name is fixed to "Insert".
        /// </summary>
        [OperationContract(Name = "Insert"), FaultContract(typeof (WcfServiceFault))]
        void Insert(KnowledgeLibraryInfo info);

        /// <summary>
        /// 根据条件查询数据列表
        /// </summary>
        /// <param name="obj">查询条件实体</param>
        /// <returns>数据集合</returns>
        [OperationContract(Name = "FindKnowledgeLibraryList"), FaultContract(typeof (WcfServiceFault))]
        System.Collections.Generic.IList<KnowledgeLibraryInfo> FindKnowledgeLibraryList(
            KnowledgeLibraryCriterion obj);

        /// <summary>
        /// 知识库检索
        /// </summary>
        /// <param name="criterion">查询json条件</param>
        /// <returns>solrJson对象</returns>
        [OperationContract(Name = "KnowledgePageSearch"), FaultContract(typeof (WcfServiceFault))]
        string KnowledgePageSearch(string criterion);

        /// <summary>
        /// 分页查询某一类型所在页面
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns>页面</returns>
        [OperationContract(Name = "FindPage"), FaultContract(typeof (WcfServiceFault))]
        PageData<KnowledgeLibraryInfo> FindPage(PageCriterion<KnowledgeLibraryCriterion> criterion);

        /// <summary>
        /// 删除知识库
        /// </summary>
        /// <param name="knowledgeLibraryInfo"></param>
        [OperationContract(Name = "DeleteKnowledgeLibrary"), FaultContract(typeof (WcfServiceFault))]
        void DeleteKnowledgeLibrary(KnowledgeLibraryInfo knowledgeLibraryInfo);

        /// <summary>
        /// 修改知识库
        /// </summary>
        /// <param name="knowledgeLibraryInfo"></param>
        [OperationContract(Name = "UpdateKnowledgeLibrary"), FaultContract(typeof (WcfServiceFault))]
        void UpdateKnowledgeLibrary(KnowledgeLibraryInfo knowledgeLibraryInfo);

        /// <summary>
        /// 根据Id查询知识库
        /// </summary>
        /// <param name="knowledgeLibraryInfo"></param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(WcfServiceFault))]
        KnowledgeLibraryInfo FindKnowledgeLibraryById(KnowledgeLibraryInfo knowledgeLibraryInfo);

        /// <summary>
        /// 根据Id查询知识库
        /// </summary>
        /// <param name="knowledgeLibraryInfo"></param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof (WcfServiceFault))]
        KnowledgeLibraryInfo FindKnowledgeContentById(KnowledgeLibraryInfo knowledgeLibraryInfo);


        /// <summary>
        /// 更新下载次数等关键数据
        /// </summary>
        /// <param name="knowledgeLibraryInfo"></param>
        [OperationContract, FaultContract(typeof (WcfServiceFault))]
        void UpdateDownloadCounts(KnowledgeLibraryInfo knowledgeLibraryInfo);
    }
}

/*
 * Notice-document access for problem items: insert and update a NoticeFileInfo, and query notices
 * a page at a time.
 */
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// 问题件通知书
    /// </summary>
    public interface INoticeFileDao
    {
        void Insert(NoticeFileInfo obj);
        PageData<NoticeFileInfo> NoticeFileFindPage(PageCriterion<NoticeFileCriterion> obj);
        void Update(NoticeFileInfo obj);
    }
}

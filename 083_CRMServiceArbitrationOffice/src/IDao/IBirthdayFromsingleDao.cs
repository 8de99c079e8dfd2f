/*
 * Data-access contract for birthday activity records. It offers an insert, a paged query and an
 * int-returning update, plus two lookups that each take a single string and return an int.
 */
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// 生日祝福活动信息表（一句话信息）
    /// </summary>
    public interface IBirthdayFromsingleDao
    {
        void InsertBirthdayFromsingle(BirthdayFromsingleInfo obj);
        PageData<BirthdayFromsingleInfo> FindBirthdayFromsingle(PageCriterion<BirthdayFromsingleCriterion> criterion);
        int UpdateBirthdayFromsingle(BirthdayFromsingleInfo obj);
        int UnionIdCard(string idcard);
        int UnionWaybillNo(string idcard);
    }
}

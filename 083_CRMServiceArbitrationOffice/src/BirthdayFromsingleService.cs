/*
 * Stamps the registration or modification time on a record, then hands it to a data-access object
 * that the constructor creates once through the shared factory. Lookups and paging go straight
 * through to that object with no added logic.
 */
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using CRM.Service.ArbitrationOffice.IDao;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice
{
    public class BirthdayFromsingleService : IBirthdayFromsingleService
    {
        private IBirthdayFromsingleDao BirthdayFromsingleDao { get; set; }
        public BirthdayFromsingleService()
        {
            // The factory builds the data-access object once per service instance; every method
            // below goes through it, so nothing works until the constructor has run.
            BirthdayFromsingleDao = DaoObjectFactory.Instance.CreateDao<IBirthdayFromsingleDao, Dao.BirthdayFromsingleDao>();
        }

        public void InsertBirthdayFromsingle(BirthdayFromsingleInfo obj)
        {
            // The time comes from the local clock, and any value the caller set is overwritten
            // before the insert.
            obj.RegistrationTime = System.DateTime.Now;
            BirthdayFromsingleDao.InsertBirthdayFromsingle(obj);
        }

        public PageData<BirthdayFromsingleInfo> FindBirthdayFromsingle(PageCriterion<BirthdayFromsingleCriterion> criterion)
        {
            return BirthdayFromsingleDao.FindBirthdayFromsingle(criterion);
        }

        public void UpdateBirthdayFromsingle(BirthdayFromsingleInfo obj)
        {
            // The modify time is overwritten in the same way; the registration time is left as the
            // caller sent it.
            obj.ModifyTime = System.DateTime.Now;
            BirthdayFromsingleDao.UpdateBirthdayFromsingle(obj);
        }

        /// <summary>
        /// The count comes straight from the data-access layer without any checks or changes here.
        /// </summary>
        public int UnionIdCard(string idcard)
        {
            return BirthdayFromsingleDao.UnionIdCard(idcard);
        }

        public int UnionWaybillNo(string waybillNo)
        {
            return BirthdayFromsingleDao.UnionWaybillNo(waybillNo);
        }
    }
}

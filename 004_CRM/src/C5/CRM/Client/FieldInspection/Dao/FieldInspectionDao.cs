/*
 * Gives the field-inspection client one shared entry point to the CRM IFieldInspectionService. It
 * is a lazily created single instance whose two methods wrap a paged penalty query and a penalty
 * update in ServiceInvoker calls. The page query fixes the sort order, so callers supply only the
 * page position and the filter.
 */
using C5.Common;
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;

namespace C5.CRM.Client.FieldInspection.Dao
{
    /// <summary>
    /// 现场稽查处罚 客户端数据访问
    /// </summary>
    public class FieldInspectionDao
    {
        private static FieldInspectionDao _instance;

        private FieldInspectionDao() { }

        public static FieldInspectionDao Instance
        {
            get
            {
                // Created on first access; later accesses return the same object, and the private
                // constructor keeps other code from making more.
                if (_instance == null)
                {
                    _instance = new FieldInspectionDao();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 分页查询考核罚款
        /// </summary>
        public PageData<FieldinspectionPunishInfo> FieldinspectionPunishFindPage(int pageIndex, int pageSize, FieldinspectionPunishCriterion criterion)
        {
            // Results are always sorted by CREATE_TIME, newest first; callers cannot change the
            // order.
            PageCriterion<FieldinspectionPunishCriterion> pageCriterion = new PageCriterion<FieldinspectionPunishCriterion>
            {
                //当前页
                PageIndex = pageIndex,
                //每页显示多少条数据
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "CREATE_TIME",
                OrderType = OrderType.Desc
            };
            return ServiceInvoker.Invoke<IFieldInspectionService, PageData<FieldinspectionPunishInfo>>(service => service.FieldinspectionPunishFindPage(pageCriterion), ModuleName.CRM);
        }

        /// <summary>
        /// 修改罚款（免罚）
        /// </summary>
        public int FineUpdate(FieldinspectionPunishInfo info)
        {
            // Returns the service's integer result unchanged; its meaning is set by the service.
            return ServiceInvoker.Invoke<IFieldInspectionService, int>(service => service.FineUpdate(info), ModuleName.CRM);
        }
    }
}

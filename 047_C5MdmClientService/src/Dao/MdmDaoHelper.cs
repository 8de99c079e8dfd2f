/*
 * Exposes two static properties that obtain data-access objects from the shared DaoObjectFactory,
 * each naming an interface and the concrete class to build.
 */
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Configuration;
using NORRAREL.Framework.Data.DataAccess;

namespace C5.Mdm.Client.Service.Dao
{
    /// <summary>
    /// DAO辅助类.
    /// 获得DAO实例的统一入口
    /// </summary>
    public partial class MdmDaoHelper
    {
        /// <summary>
        /// 获得PSS的数据层操作类的实例
        /// </summary>
        public static IDataAccessBase GetDataAccessBase
        {
            get
            {
                return DaoObjectFactory.Instance.CreateDao<IDataAccessBase, DataAccessBase>();
            }
        }

        /// <summary>
        /// 获得PSS的数据层操作类的实例
        /// </summary>
        public static IDataAccessService GetDataAccessService
        {
            get
            {
                // Each read of either property calls the factory again.
                return DaoObjectFactory.Instance.CreateDao<IDataAccessService, DataAccessService>();
            }
        }
    }
}

/*
 * Exposes bill checking as a static call that forwards to an IMaterialDao, which MdmDaoFactory
 * creates once in the static constructor before the class is first used.
 */
namespace C5.Mdm.Client.Service
{
    using C5.Mdm.Client.Service.IDao;
    using C5.Mdm.Service.Contract.BasicData.BizInfo;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// 物料服务
    /// </summary>
    public class MaterialService
    {
        /// <summary>
        /// DAO(物料数据访问)
        /// </summary>
        public static IMaterialDao MaterialDao;

        /// <summary>
        /// 静态构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static MaterialService()
        {
            MaterialDao = MdmDaoFactory.CreateInstance<IMaterialDao>();
        }

        /// <summary>
        /// 回单校验
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckBill(string billNo, string stationCode)
        {
            // MaterialDao is a public static field, so any replacement assigned elsewhere is the
            // one used here.
            return MaterialDao.CheckBill(billNo, stationCode);
        }
    }
}

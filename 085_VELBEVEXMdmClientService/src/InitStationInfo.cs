/*
 * Loads dictionary and district data into the local cache at startup. Do calls GetDictsCache and
 * GetDistrictCache on DAOs that the constructor creates.
 */
using Midero.Cache;
using NORRAREL.Framework.Client.CoreManager;
using Midero.Dal;

namespace VELBEVEX.Mdm.Client.Service
{
    /// <summary>
    /// 本地网点数据初始化
    /// </summary>
    public class InitStationInfo : InitTaskBase
    {
        #region private field

        private LhStationInfoDao dao;

        private TMdmDictDao dictDao;

        private TMdmDistrictDao districtDao;

        #endregion

        #region public method

        /// <summary>
        /// 执行任务
        /// </summary>
        public override void Do()
        {

            OnMessage("缓存VIA网点数据到本地...");
            // There is no try/catch here, so an exception from either call leaves Do. The
            // dictionary cache is requested before the district cache.
            dictDao.GetDictsCache();
            districtDao.GetDistrictCache();
        }
        #endregion

        #region .ctor

        /// <summary>
        /// public ctor
        /// </summary>
        public InitStationInfo()
        {
            dao = new LhStationInfoDao();
            dictDao = new TMdmDictDao();
            districtDao = new TMdmDistrictDao();
        }

        #endregion

    }
}

/*
 * Copies settlement objects and effectiveness types into their backup tables in batches. For each
 * kind, the start point is the highest version already in the backup table. Rows are fetched from
 * the source DAO with that version and saved to the backup table. The largest version in the batch
 * becomes the next start point, until a fetch returns null or an empty list.
 */
using System.Linq;
using C5.Common.Client;
using Client.Service.Contract;
using NORRAREL.Framework.Client.CoreManager;

namespace VELBEVEX.Mdm.Client.Service
{
    /// <summary>
    /// 同步结算对象及时效类型到备份表
    /// </summary>
    public class SynchronizeBackTask : InitTaskBase
    {
        private LhSettleObjectDao _objDao;
        private LhBakSettleObjectDao _objBackDao;
        private EffectiveTypeDao _effictiveDao;
        private EffectiveTypeBackDao _effictiveBackDao;

        private void basicDataManage_DownloadChanged(string message)
        {
            OnMessage(message);
        }

        public override void Do()
        {
            decimal version =GetBackSettObjectVersion();

            // Settlement objects are read with a batch size of 2000.
            var objList = _objDao.FindAllByVersion(version, 2000);

            while (objList != null && objList.Count > 0)
            {
                // For example, if the backup maximum is 10 and the fetched batch's highest
                // Version_no is 57, the batch is saved and the next fetch uses 57.
                version = (from c in objList select c.Version_no).Max();
                _objBackDao.Save(objList);
                objList = _objDao.FindAllByVersion(version, 2000);

            }

            decimal versionOfEff = GetBackEffectiveVersion();

            // No batch size is passed when fetching effectiveness types.
            var effList = _effictiveDao.FindAllByVersion(versionOfEff);

            while (effList != null && effList.Count > 0)
            {
                // The settlement loop's version variable is reused here. The first effectiveness
                // fetch uses versionOfEff, and each later fetch uses the batch's highest
                // VersionNo.
                version = (from c in effList select c.VersionNo).Max();
                _effictiveBackDao.Save(effList);
                effList = _effictiveDao.FindAllByVersion(version);

            }
        }

        public decimal GetBackSettObjectVersion()
        {
            return _objBackDao.FindMaxVersion();
        }
        public decimal GetBackEffectiveVersion()
        {
            return _effictiveBackDao.FindMaxVersion();

        }

        public SynchronizeBackTask()
        {
            _objDao = new LhSettleObjectDao();
            _objBackDao = new LhBakSettleObjectDao();
            _effictiveDao = new EffectiveTypeDao();
            _effictiveBackDao = new EffectiveTypeBackDao();
        }
    }
}

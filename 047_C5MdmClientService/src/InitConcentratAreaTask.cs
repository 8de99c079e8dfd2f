/*
 * Start-up task that loads the shared customer-service area data through
 * ConcentratAreaDao.NewFindAllAreaData and reports progress with OnMessage. Failures are shown via
 * CommonUI and not rethrown.
 */
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Mdm.Client.Service
{
  public class InitConcentratAreaTask : InitTaskBase
  {
    public override void Do()
    {
      base.OnMessage("初始化共享客服数据，请稍后...");
      try
      {
        ConcentratAreaDao areaDao = new ConcentratAreaDao();
        areaDao.NewFindAllAreaData();
        base.OnMessage("初始化共享客服数据完成");
      }
      catch (System.Exception ex)
      {
        CommonUI.HandleUIException(ex);
        base.OnMessage("初始化共享客服数据发生了错误");
      }
    }
  }
}

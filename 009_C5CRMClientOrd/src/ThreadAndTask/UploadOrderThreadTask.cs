/*
 * Posts a progress message, then has ThreadHelper initialize UploadAllOrderThread with 60 and
 * start it. Any exception is shown through CommonUI and a failure message is posted, and the
 * completion message still follows it.
 */
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.Ord.ThreadAndTask
{
    public class UploadOrderThreadTask : InitTaskBase
    {
        public override void Do()
        {
            this.OnMessage("获取订单数据...");

            try
            {
                ThreadHelper.CreateInstance().Init<UploadAllOrderThread>(60);

                ThreadHelper.CreateInstance().Start<UploadAllOrderThread>();
            }
            catch (System.Exception ex)
            {
                CommonUI.HandleUIException(ex);
                this.OnMessage("获取订单数据失败");
            }

            this.OnMessage("获取订单数据完成!");
        }
    }
}

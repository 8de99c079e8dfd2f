/*
 * A TransThread that takes a TransManagement for its base and builds a private OrderManager.
 */
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// 上载快运单线程
    /// </summary>
    public class UploadOrderByCpuThread : TransThread
    {
        private readonly OrderManager orderManager;

        public UploadOrderByCpuThread(TransManagement transManagement)
            : base(transManagement)
        {
            orderManager = new OrderManager();
        }

        /// <summary>
        /// The by-ref transStatus and tag could carry results back to the caller, but this body
        /// changes neither.
        /// </summary>
        public override void DoSomeThing(int evt, ref TransStatus transStatus, ref object tag)
        {
        }
    }
}

/*
 * Runs the customer upload as a ProccessThread step. DoSomeThing calls
 * BasicDataManager.UploadCustomer with a fixed argument and reports the outcome as a boolean
 * instead of throwing.
 */
namespace C5.Mdm.Client.Service
{
    using System;
    using NORRAREL.Framework.Client.CoreManager;
    using System.Runtime.CompilerServices;
    using NORRAREL.Framework.Core;

    public class UploadErrorCustomerThread : ProccessThread
    {
        private readonly BasicDataManager basicDataManage;

        /// <summary>
        /// 主要的执行方法,如果执行成功返回true,否则反回false
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool DoSomeThing()
        {
            try
            {
                this.basicDataManage.UploadCustomer(StringTable.Get(0x3BC));
                return true;
            }
            catch (Exception ex)
            {
                // Any exception goes to ExceptionHelper with a fixed StringTable entry and becomes
                // a false result, so the caller sees failure only through the return value.
                ExceptionHelper.HandleException(ex, StringTable.Get(0x18B0));
                return false;
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UploadErrorCustomerThread()
        {
            this.basicDataManage = new BasicDataManager();
        }
    }
}

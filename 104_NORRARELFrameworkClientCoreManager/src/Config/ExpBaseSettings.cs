/*
 * Keeps one process-wide settings object for the ExpBaseSetting file. It is built and read on the
 * first Instance() call under a lock, and later calls return that same object without rereading
 * the file.
 */
using NORRAREL.Framework.Client.CoreManager;

namespace NORRAREL.Framework.Client.BaseConfig
{
    /// <summary>
    /// 快递业务本地配置：config\ExpBaseSetting.config（如录单数据库连接 DatabaseAddress、DatabaseType ...）
    /// </summary>
    public class ExpBaseSettings : Settings
    {
        private static ExpBaseSettings instance;

        private ExpBaseSettings()
        {
            ConfigName = "ExpBaseSetting";
            Read();
        }

        public static ExpBaseSettings Instance()
        {
            lock (typeof(ExpBaseSettings))
            {
                if (instance == null)
                    instance = new ExpBaseSettings();
                return instance;
            }
        }
    }
}

/*
 * Runs the local database startup task with no local database type configured and checks that it
 * marks itself stopped, with the connection message that ends sign-in.
 */
using Xunit;

namespace Tests
{
    /// <summary>
    /// 028 本地数据库启动任务
    /// </summary>
    public class ClientTableTests
    {
        // 未配置本地库类型（DatabaseType）时不执行升级脚本，连接检查失败，登录被终止并提示检查配置
        [Fact]
        public void DataBaseTaskStopsLoginWhenLocalDatabaseIsNotConfigured()
        {
            var task = new C5.Framework.Client.Table.DataBaseTask();
            task.Do();
            Assert.True(task.IsStop);
            Assert.Equal("无法连接本地数据库，请检查您的配置", task.StopMessage);
        }
    }
}

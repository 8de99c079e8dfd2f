using Xunit;

namespace Tests.Velbevex
{
    /// <summary>
    /// 062 本地数据库启动任务
    /// </summary>
    public class VelbevexClientTableTests
    {
        // 未配置 default 数据源：SQLite 与 SQL Server 都连不上，登录被终止
        [Fact]
        public void DataBaseTaskStopsLoginWhenDefaultSourceIsMissing()
        {
            var task = new VELBEVEX.Framework.Client.Table.DataBaseTask();
            task.Do();
            Assert.True(task.IsStop);
            Assert.Equal("无法连接本地数据库，请检查您的配置", task.StopMessage);
        }
    }
}

/*
 * Creates a ServiceStack pooled Redis client manager from separate lists of read-write and
 * read-only hosts.
 */
using ServiceStack.Redis;

namespace C5.ExpImage.Common
{
    /// <summary>
    /// Redis 连接池
    /// </summary>
    public static class RedisHelper
    {
        /// <summary>
        /// 按读写、只读服务器地址创建连接池
        /// </summary>
        public static PooledRedisClientManager CreateManager(string[] readWriteHosts, string[] readOnlyHosts)
        {
            return new PooledRedisClientManager(readWriteHosts, readOnlyHosts);
        }
    }
}

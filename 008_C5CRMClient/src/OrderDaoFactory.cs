/*
 * Holds one OrderDao shared by all callers, created on the first read of CreateOrderDao.
 */
using C5.CRM.Client.Ord;
using System;

namespace C5.CRM.Client
{
    /// <summary>
    /// OrderDao工厂，负责创建OrderDao
    /// </summary>
    public static class OrderDaoFactory
    {
        //单例访问方式
        private static Lazy<OrderDao> lazy = new Lazy<OrderDao>(() => {return new OrderDao();});

        /// <summary>
        /// Every read returns the same instance, and Lazy's default mode creates it only once
        /// across threads.
        /// </summary>
        public static OrderDao CreateOrderDao
        {
            get
            {
                return lazy.Value;
            }
        }
    }
}

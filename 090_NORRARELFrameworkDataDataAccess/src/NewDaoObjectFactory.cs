/*
 * Creates and caches AOP proxies around data access objects using Spring's programmatic
 * ProxyFactory instead of registered definitions. A lazily created singleton holds a concurrent
 * dictionary of proxies keyed by data source context and implementation type. On a cache miss,
 * CreateDao resolves an iBATIS dao manager, builds the implementation with it by reflection, wraps
 * it with DaoProxy advice and stores the proxy. Reset empties the cache so later calls build fresh
 * proxies.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
using System.Threading;


using IBatisNet.DataMapper;
using IBatisNet.DataMapper.Configuration;
using IBatisNet.DataAccess;
using IBatisNet.DataAccess.Extensions.Spring;

using Spring.Aop;
using Spring.Aop.Framework;
using Spring.Objects.Factory;
using Spring.Objects.Factory.Config;
using Spring.Objects.Factory.Support;

using NORRAREL.Framework.Core;

namespace NORRAREL.Framework.Data.DataAccess
{
    /// <summary>
    /// 描述：数据访问层数据访问对象的实现工厂类
    /// </summary>
    public class NewDaoObjectFactory 
    {
	    /// <summary>  
        /// 已创建的代理对象缓存
        /// </summary> 
        private ConcurrentDictionary<string, object> container;

        /// <summary>
        /// PublicationOnly may run the constructor on several racing threads, but only the first
        /// finished instance is published and returned to all of them.
        /// </summary>
        static private readonly Lazy<NewDaoObjectFactory> lazy = new Lazy<NewDaoObjectFactory>(() => new NewDaoObjectFactory(), LazyThreadSafetyMode.PublicationOnly);

         #region 构造方法

        /// <summary>  
        /// 初始化类的新实例
        /// </summary> 
        private NewDaoObjectFactory()
        {
            this.container = new ConcurrentDictionary<string, object>();
        }

        #endregion
	 
        /// <summary>
        /// 获取当前类的实例
        /// </summary>
        public static NewDaoObjectFactory Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return lazy.Value;
            }
        }

        /// <summary>
        /// 获取接口的实现类的代理对象(用默认的数据源)
        /// </summary>
        /// <param name="T">接口类型</param>
        /// <param name="TF">实现类类型</param>
        /// <returns>IQuery接口的实现类的代理对象</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public T CreateDao<T, TF>() where T : class where TF : T
        {
            // A null context selects the default data source and keys the cache by the type name
            // alone.
            return CreateDao<T, TF>(null);
        }

       /// <summary>
       /// 获取接口的实现类的代理对象(用指定的数据源)
       /// </summary>
       /// <param name="T">接口类型</param>
       /// <param name="TF">实现类类型</param>
       /// <returns>IQuery接口的实现类的代理对象</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public T CreateDao<T, TF>(string daoContext) where T : class where TF : T
        {
            Type tFType = typeof(TF);

            // Example: daoContext "sales" with type X.OrderDao gives "salesX.OrderDao". The two
            // parts are joined with no separator.
            string cacheKey = string.IsNullOrEmpty(daoContext) ? tFType.FullName
                                                        : string.Format("{0}{1}", daoContext, tFType.FullName);

            if (container.ContainsKey(cacheKey))
            {
                // If the object cached under this key does not implement T, the cast returns null.
                return container[cacheKey] as T;
            }
            else
            {
                //取得对象的数据提供者 
                IDaoManager daoManager = null;
                try
                {
                    daoManager = string.IsNullOrEmpty(daoContext) ? DaoManageFactory.CreateInstance() : DaoManageFactory.CreateInstance(daoContext);
                }
                catch (Exception)
                {
                    // Any failure resolving the manager becomes a configuration exception naming
                    // the context, or "default" when none was given. The original exception is not
                    // attached.
                    throw new IbatisConfigException("找不到指定的数据源配置节: " + (string.IsNullOrEmpty(daoContext) ? "default" : daoContext));
                }

                //创建实现类的实例
                TF target = (TF)Activator.CreateInstance(tFType, daoManager);

                //定义并初始化创建代理实例所需的代理工厂类
                ProxyFactory factory = new ProxyFactory(target);

                // DaoProxy is added as advice, so calls through the proxy pass through it before
                // reaching the target.
                factory.AddAdvice(new DaoProxy());

                //创建并返回实现类实例的代理对象
                T result = (T)factory.GetProxy();

                // If another thread stored a proxy for this key in the meantime, TryAdd keeps that
                // one, yet this call still returns the proxy it just built.
                container.TryAdd(cacheKey, result);

                return result;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Reset()
        {
            // Only this cache is affected; the singleton instance itself survives a reset.
            if (container != null)
            {
                container.Clear();
            }
            else
            {
                container = new ConcurrentDictionary<string, object>();
            }
        }
    }
}

/*
 * Wraps data access objects in Spring AOP proxies by registering object definitions at runtime in
 * a generic Spring application context. A lazily created singleton owns that context, and its
 * constructor registers a DaoProxy definition named "daoProxy". On the first request for an
 * implementation type and data source, CreateDao registers two definitions: one for the
 * implementation built with an iBATIS dao manager, and one ProxyFactoryObject that targets it with
 * "daoProxy" as its interceptor. The proxy is then fetched from the context. Reset discards the
 * context and the singleton, so the next Instance access rebuilds both.
 */
using System;
using System.Runtime.CompilerServices;

using IBatisNet.DataAccess.Extensions.Spring;

using Spring;
using Spring.Context;
using Spring.Context.Support;
using Spring.Objects.Factory;
using Spring.Objects.Factory.Support;
using Spring.Objects.Factory.Config;

using NORRAREL.Framework.Core;

namespace NORRAREL.Framework.Data.DataAccess
{

    /// <summary>
    /// 描述：数据访问层数据访问对象的实现工厂类
    /// </summary>
    public sealed class DaoObjectFactory
    {
        /// <summary>  
        /// 定义一个static类型的变量
        /// </summary> 
        private static GenericApplicationContext ctx;

        /// <summary>
        /// Set to the generic context when the instance is built, so a non-empty daoName lookup
        /// searches that context.
        /// </summary>
        private static IApplicationContext context;

        #region 构造方法

        /// <summary>  
        /// 初始化类的新实例
        /// </summary> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DaoObjectFactory() 
        {
            // Both static fields point at the same generic context, so a named lookup and proxy
            // creation search one container.
            ctx = SpringContextFactory.CreateGenericApplicationContext();
            context = ctx;

            // 注册代理对象
            _objectDefinitionFactory = new DefaultObjectDefinitionFactory();
            // This definition must exist before any CreateDao call, because every proxy definition
            // names "daoProxy" as its only interceptor.
            ObjectDefinitionBuilder definitionBuilder = ObjectDefinitionBuilder.RootObjectDefinition(_objectDefinitionFactory, typeof(DaoProxy));
            ctx.RegisterObjectDefinition("daoProxy", definitionBuilder.ObjectDefinition);
        }

        #endregion

         #region 重载 CreateDao<T, TF>
         
        /// <summary>
        /// 获取接口的实现类的代理对象(用默认的数据源)
        /// </summary>
        /// <param name="T">接口类型</param>
        /// <param name="TF">实现类类型</param>
        /// <returns>IQuery接口的实现类的代理对象</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public T CreateDao<T, TF>() where T : class where TF : T
        {
            // Null for both names means no lookup by object id and the default data source.
            return CreateDao<T, TF>(null, null);
        }

        /// <summary>
        /// 获取接口的实现类的代理对象(用指定的数据源)
        /// </summary>
        /// <param name="dbName">数据源名称</param>
        /// <param name="T">接口类型</param>
        /// <param name="TF">实现类类型</param>
        /// <returns>IQuery接口的实现类的代理对象</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public T CreateDao<T, TF>(string dbName) where T : class where TF : T
        {
            // Null daoName skips the named lookup, so only the type and dbName decide which proxy
            // is returned.
            return CreateDao<T, TF>(null, dbName);
        }

        /// <summary>
        /// 获取接口的实现类的代理对象(用指定的数据源)
        /// </summary>
        /// <param name="daoName">dao对象Id</param>
        /// <param name="dbName">数据源名称</param>
        /// <param name="T">接口类型</param>
        /// <param name="TF">实现类类型</param>
        /// <returns>IQuery接口的实现类的代理对象</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public T CreateDao<T, TF>(string daoName, string dbName) where T : class where TF : T
        {
            Type tFType = typeof(TF);
            // Example: TF of X.OrderDao with dbName "sales" gives daoId "X.OrderDao@sales" and
            // proxyId "proxyX.OrderDao@sales". A null or empty dbName drops the "@" part.
            string daoId = tFType.FullName + (string.IsNullOrEmpty(dbName) ? "" : "@" + dbName);
            // Definitions are keyed by implementation type and dbName, so each data source gets
            // its own proxy for a type.
            string proxyId = "proxy" + daoId;

            //根据daoName获得缓存对象
            if (!string.IsNullOrEmpty(daoName))
            {
                // A daoName that is not found falls through to the type-based proxy below.
                if (context.ContainsObject(daoName))
                {
                    // A found object that does not implement T yields null here rather than an
                    // exception.
                    return context.GetObject(daoName) as T;
                }
            }

            //获取代理对象
            if (!ctx.ContainsObject(proxyId))
            {
                //构造Dao对象
                ObjectDefinitionBuilder definitionBuilder = ObjectDefinitionBuilder.RootObjectDefinition(_objectDefinitionFactory, tFType);
                // The dao manager is resolved only when the proxy definition is being created for
                // the first time, so later calls reuse the one bound into the registered
                // definition.
                IBatisNet.DataAccess.IDaoManager daoManager = string.IsNullOrEmpty(dbName) ? DaoManageFactory.CreateInstance() : DaoManageFactory.CreateInstance(dbName);

                //在spring中有对应的数据库，数据库没有配置或配置了其他数据库
                if (daoManager == null)
                {
                    throw new IbatisConfigException("找不到指定的数据源配置节: " + (string.IsNullOrEmpty(dbName) ? "default" : dbName));
                }
                // The implementation type must have a constructor that accepts this dao manager.
                definitionBuilder.AddConstructorArg(daoManager);

                ctx.RegisterObjectDefinition(daoId, definitionBuilder.ObjectDefinition);

                //构造代理对象
                definitionBuilder = ObjectDefinitionBuilder.RootObjectDefinition(_objectDefinitionFactory, typeof(Spring.Aop.Framework.ProxyFactoryObject));
                // The target is set to the id of the definition just registered, which ties this
                // proxy to that implementation and data source.
                definitionBuilder.AddPropertyValue("target", daoId);
                definitionBuilder.AddPropertyValue("interceptorNames", new string[] { "daoProxy" });

                ctx.RegisterObjectDefinition(proxyId, definitionBuilder.ObjectDefinition);
            }

            // The context instantiates the proxy from the definitions registered above. The cast
            // gives null if the proxy does not implement T.
            T t = ctx.GetObject(proxyId) as T;

            if (t == null)
            {
                throw new SpringConfigException("实例化" + proxyId + "出错，请检查配置节" + proxyId + "是否存在");
            }
            else
            {
                return t;
            }
        }
        #endregion

        #region 静态的只读属性

        /// <summary>
        /// 重置
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Reset()
        {
            // Locks the same object as Instance, so a reset cannot interleave with building a new
            // instance.
            lock (_syncRoot)
            {
                SpringContextFactory.ResetGenericApplicationContext();
                // Clearing the field makes the next Instance call run the constructor again
                // against the reset context.
                _instance = null;
            }
        }


        /// <summary>
        /// 获取当前类的实例
        /// </summary>
        public static DaoObjectFactory Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Double-checked locking. The first check avoids taking the lock once the instance
                // exists, and the second stops two waiting threads from each building one.
                if (_instance == null)
                {
                    lock (_syncRoot)
                    {
                        if (_instance == null)
                            _instance = new DaoObjectFactory();
                    }
                }
                return _instance;
            }
        }
        /// <summary>
        /// Volatile, so a thread reading outside the lock sees the reference only after it is fully
        /// assigned.
        /// </summary>
        static volatile DaoObjectFactory _instance = null;
        static readonly object _syncRoot = new object();

        #endregion

        /// <summary>
        /// 对象创建工厂
        /// </summary>
        readonly IObjectDefinitionFactory _objectDefinitionFactory;
    }
}

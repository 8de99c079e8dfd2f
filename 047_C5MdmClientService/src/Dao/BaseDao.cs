/*
 * Generic base for data access objects over an entity type T. Every operation is a virtual method
 * with an empty body, so a subclass overrides only what it needs, and ModuleName keeps its value
 * in a private field unless overridden.
 */
namespace C5.Mdm.Client.Service.Dao
{
    using System.Diagnostics;
    using C5.Mdm.Client.Service;
    using System.Runtime.CompilerServices;

    public class BaseDao<T>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string av;

        /// <summary>
        /// Dao对应模块名称属性
        /// </summary>
        internal virtual string ModuleName { 
    [MethodImpl(MethodImplOptions.NoInlining)]
    get
            {
                return this.av;
            }
    [MethodImpl(MethodImplOptions.NoInlining)]
    set
            {
                this.av = value;
            } }

        /// <summary>
        /// The default Store has no effect; a subclass decides between insert and update.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal virtual void Store(T t)
        {
        }

        /// <summary>
        /// 执行更新(不带批次)
        /// </summary>
        /// <param name="t"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void Update(T t)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal virtual void Insert(T t)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal virtual void Delete(T t)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal virtual void DeleteAll()
        {
        }
    }
}

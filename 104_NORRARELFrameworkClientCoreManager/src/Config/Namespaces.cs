// 只被引用、没有类型的命名空间
namespace NORRAREL.Framework.Client.BaseCache
{
    /// <summary>
    /// Has no members; it only gives this namespace a declared type.
    /// </summary>
    internal sealed class BaseCacheNamespace
    {
    }
}

/*
 * Pairs two values into one key whose equality and hash depend on both parts, so it can group or
 * deduplicate entries in hash-based collections.
 */
using System.Collections.Generic;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 两个值组成的比较键（如商品名称与品牌）：两个值都相等即视为同一键，用于分组去重
    /// </summary>
    public class CompareEach<T1, T2>
    {
        public T1 First { get; private set; }
        public T2 Second { get; private set; }

        public CompareEach(T1 first, T2 second)
        {
            First = first;
            Second = second;
        }

        public override bool Equals(object obj)
        {
            CompareEach<T1, T2> other = obj as CompareEach<T1, T2>;
            // Returns false for null or for an object that is not a CompareEach of the same type
            // arguments; each part is compared with its type's default comparer.
            return other != null && EqualityComparer<T1>.Default.Equals(First, other.First) && EqualityComparer<T2>.Default.Equals(Second, other.Second);
        }

        public override int GetHashCode()
        {
            // Example: part hashes 2 and 5 give 2*31+5 = 67. The setters are private, so the hash
            // cannot change after construction.
            return EqualityComparer<T1>.Default.GetHashCode(First) * 31 + EqualityComparer<T2>.Default.GetHashCode(Second);
        }
    }
}

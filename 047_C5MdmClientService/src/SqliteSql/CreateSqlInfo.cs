/*
 * Supplies ordered lists of StringTable entries for basic-data setup. Each method builds a new
 * list on every call, so callers may change the result freely. CreateBasicDBTableSql returns
 * thirteen entries and CreateBasicDBTableSqlAll returns thirty-six.
 */
namespace C5.Mdm.Client.Service.SqliteSql
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class CreateSqlInfo
    {
        /// <summary>
        /// 基础资量数据库表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<string> CreateBasicDBTableSql()
        {
            // Seven of these thirteen entries (the first five, the seventh and the ninth) use the
            // same keys, at the same positions, as CreateBasicDBTableSqlAll.
            IList<string> list = new List<string>();
            list.Add(StringTable.Get(0x24CE));
            list.Add(StringTable.Get(0x2688));
            list.Add(StringTable.Get(0x2B62));
            list.Add(StringTable.Get(0x329A));
            list.Add(StringTable.Get(0x3A0E));
            // Positions six, eight and ten onward use keys that differ from the longer list, so
            // neither list is a prefix of the other.
            list.Add(StringTable.Get(0x4722));
            list.Add(StringTable.Get(0x54A6));
            list.Add(StringTable.Get(0x63D2));
            list.Add(StringTable.Get(0x6818));
            list.Add(StringTable.Get(0x6E90));
            list.Add(StringTable.Get(0x7696));
            list.Add(StringTable.Get(0x7CFC));
            list.Add(StringTable.Get(0x81E0));
            return list;
        }
        /// <summary>
        /// 基础资量数据库表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<string> CreateBasicDBTableSqlAll()
        {
            // Each method builds its list independently, so an entry added to one is not picked up
            // by the other.
            IList<string> list = new List<string>();
            list.Add(StringTable.Get(0x24CE));
            list.Add(StringTable.Get(0x2688));
            list.Add(StringTable.Get(0x2B62));
            list.Add(StringTable.Get(0x329A));
            list.Add(StringTable.Get(0x3A0E));
            // This position holds a different key from the shorter list's sixth entry.
            list.Add(StringTable.Get(0x97D8));
            list.Add(StringTable.Get(0x54A6));
            list.Add(StringTable.Get(0xA63C));
            list.Add(StringTable.Get(0x6818));
            list.Add(StringTable.Get(0xAAA2));
            list.Add(StringTable.Get(0xC530));
            list.Add(StringTable.Get(0xCF1E));
            list.Add(StringTable.Get(0xD29E));
            list.Add(StringTable.Get(0xDC92));
            list.Add(StringTable.Get(0xE026));
            list.Add(StringTable.Get(0xE8FA));
            list.Add(StringTable.Get(0xF2E0));
            list.Add(StringTable.Get(0xF638));
            list.Add(StringTable.Get(0xFE22));
            list.Add(StringTable.Get(0x10714));
            list.Add(StringTable.Get(0x11158));
            list.Add(StringTable.Get(0x1221C));
            list.Add(StringTable.Get(0x12616));
            list.Add(StringTable.Get(0x12B4A));
            list.Add(StringTable.Get(0x135C2));
            list.Add(StringTable.Get(0x1391E));
            list.Add(StringTable.Get(0x1485A));
            list.Add(StringTable.Get(0x15760));
            list.Add(StringTable.Get(0x16092));
            list.Add(StringTable.Get(0x16FEE));
            list.Add(StringTable.Get(0x17986));
            list.Add(StringTable.Get(0x18392));
            list.Add(StringTable.Get(0x18EC8));
            list.Add(StringTable.Get(0x1991E));
            list.Add(StringTable.Get(0x1A1D8));
            list.Add(StringTable.Get(0x1AAE6));
            return list;
        }
    }
}

/*
 * Gives fixed column names for account query results, nested by table and column so callers write
 * AccountMetadata.TableMetadata.EmpCodeMetadata.ColName.
 */
namespace Midero.Client.BasicData
{
    /// <summary>
    /// 账户查询结果（AccountCompleteGetData）的列名
    /// </summary>
    public static class AccountMetadata
    {
        public static class TableMetadata
        {
            /// <summary>
            /// 账户编码列
            /// </summary>
            public static class EmpCodeMetadata
            {
                /// <summary>
                /// This is a const, so its text is compiled into each caller, and changing it
                /// requires those callers to be rebuilt.
                /// </summary>
                public const string ColName = "code";
            }

            /// <summary>
            /// 账户名称列
            /// </summary>
            public static class CodeMetadata
            {
                public const string ColName = "name";
            }
        }
    }
}

namespace Midero.Client.Common
{
    /// <summary>
    /// 基础常量
    /// </summary>
    public static class BaseCls
    {
        public static class ClsBaseHelper
        {
            /// <summary>
            /// BaseHelperNew.GridViewInit 的样式编号
            /// </summary>
            public static class GridViewState
            {
                /// <summary>
                /// 普通初始化（列宽不自动铺满）
                /// </summary>
                public const int BestFit = 2;
            }
        }
    }
}

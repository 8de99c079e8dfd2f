namespace Midero.Client.Common
{
    /// <summary>
    /// 查询条件数据设置（界面以 using static 引入，当前无成员被调用）
    /// </summary>
    public static class CusSetDataForSerch
    {
    }
}

namespace Midero.Client.Common.CustomGrid
{
    /// <summary>
    /// 自定义表格视图
    /// </summary>
    public class CusGridView : DevExpress.XtraGrid.Views.Grid.GridView
    {
    }
}

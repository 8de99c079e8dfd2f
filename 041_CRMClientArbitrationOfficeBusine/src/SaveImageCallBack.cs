using System.Windows.Forms;

namespace CRM.Client.ArbitrationOffice.Business
{
    /// <summary>
    /// 保存图片回调
    /// </summary>
    /// <param name="result">保存结果</param>
    /// <param name="sender">本地图片路径字符串</param>
    /// <param name="control">保存图片的Picture控件</param>
    public delegate void SaveImageCallBack(bool result, object sender, Control control);
}

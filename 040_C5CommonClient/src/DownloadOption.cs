using System.Windows.Forms;

namespace C5.Common.Client
{
    //使用控件图片保存到服务器
    public delegate void SaveImageCallBack(bool result, object sender, Control control);
}

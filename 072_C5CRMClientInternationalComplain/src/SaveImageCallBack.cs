using System.Windows.Forms;

namespace C5.CRM.Client.InternationalComplaintConsult
{
	/// <summary>
	/// 截图回调函数
	/// </summary>
    /// <param name="result">操作是否成功</param>
    /// <param name="sender">调用截图控件</param>
    /// <param name="control">截图控件</param>
    public delegate void SaveImageCallBack(bool result, object sender, Control control);
}

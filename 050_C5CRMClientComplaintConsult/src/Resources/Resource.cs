// Designer resources whose .resx is missing: the pinyin keys are opaque (exists so the code compiles, returns the key); File_Filter_Txt is the filter its name says.
namespace C5.CRM.Client.ComplaintConsult.Resources
{
    internal static class Resource
    {
        internal static string File_Filter_Txt { get { return "文本文件(*.txt)|*.txt"; } }
        internal static string HelloColon { get { return "HelloColon"; } }
        internal static string YiJianXingZhi { get { return "YiJianXingZhi"; } }
        internal static string YuanDanBuHeGuiFanWeiJiuXing { get { return "YuanDanBuHeGuiFanWeiJiuXing"; } }
        internal static string YuanMingZi { get { return "YuanMingZi"; } }
        internal static string ZhongBaoGuKe { get { return "ZhongBaoGuKe"; } }
    }
}

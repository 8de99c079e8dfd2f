/*
 * Shared key and text of the placeholder row dropdown loaders prepend.
 */
namespace C5.ET.Client.ElectronicTicket.BaseData
{
    /// <summary>
    /// 下拉框常量
    /// </summary>
    public class ComboCommonValue
    {
        public static int ComboAllKey = -1;

        public static string ComboAllValue = "--请选择--";
    }
}

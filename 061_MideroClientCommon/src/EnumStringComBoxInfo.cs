/*
 * Holds one pair of strings, a key and a value, each readable and settable with no other logic.
 */
using DevExpress.XtraBars.Alerter;
using System.Windows.Forms;
using NORRAREL.WDGJ.Client.CommonBusiness;

namespace Midero.Client.Common
{
    public class EnumStringComBoxInfo
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}

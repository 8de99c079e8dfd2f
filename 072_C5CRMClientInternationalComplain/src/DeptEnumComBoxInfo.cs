/*
 * Holds one combo-box entry: attributes map an enum description's value and display text onto it,
 * and Key exposes that numeric value as text.
 */
using CRM.Service.ArbitrationOffice.Contract;

namespace C5.CRM.Client.InternationalComplaintConsult
{
    public class DeptEnumComBoxInfo
    {
        [ConvertEntity("EnumValue", TypeName = "EnumDescription")]
        public int EnumValue { get; set; }

        public string Key
        {
            get
            {
                // The "d" format writes the plain decimal integer, so 5 becomes "5" and -3 becomes
                // "-3".
                return this.EnumValue.ToString("d");
            }
        }

        [ConvertEntity("EnumDisplayText", TypeName = "EnumDescription")]
        public string Value { get; set; }
    }
}

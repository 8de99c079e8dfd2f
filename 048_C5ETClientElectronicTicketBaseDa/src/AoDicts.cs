/*
 * Holds a code and a name as two settable string properties.
 */
namespace C5.ET.Client.ElectronicTicket.BaseData
{
    public class AoDicts
    {
        public string CODE { get; set; }

        public string NAME { get; set; }
    }
}

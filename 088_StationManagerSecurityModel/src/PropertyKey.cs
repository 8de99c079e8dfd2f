/*
 * Supplies four string keys, assigned by the static constructor before any member of the class is
 * first used.
 */
namespace StationManager.Security.Model
{
    public class PropertyKey
    {
        public static string CHARGE_TYPE;
        public static string ORG_CODE;
        public static string CHARGE_STATUS;
        public static string BIND_CHARGE_MAC;
        public PropertyKey()
        {
        }

        static PropertyKey()
        {
            CHARGE_TYPE = "CHARGE_TYPE";
            ORG_CODE = "ORG_CODE";
            CHARGE_STATUS = "CHARGE_STATUS";
            // Unlike the other three, this key's text differs from its field name.
            BIND_CHARGE_MAC = "BIND_MAC";
        }
    }
}

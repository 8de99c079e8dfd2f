/*
 * Carries an organisation's code, class and usage strings, and maps the class code to a display
 * name.
 */
namespace Midero.Entity
{
    public class BasicDataModel
    {
        public string orgCode { get; set; }

        public string classes { get; set; }

        public string used { get; set; }

        public string classesName
        {
            get
            {
                // Only the string codes "1", "2" and "3" match; null or any other value returns an
                // empty name.
                switch (classes)
                {
                    case "1":
                        return "转运中心";
                    case "2":
                        return "网点";
                    case "3":
                        return "职能部门";
                }
                return "";
            }
        }
    }
}

/*
 * Pairs an integer key with a string value for one selectable entry.
 */
namespace Midero.Entity
{
    public class EnumComBoxInfo
    {
        public int Key { get; set; }
        public string Value { get; set; }
    }
}

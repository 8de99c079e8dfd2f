/*
 * Declares an empty internal class with no fields or methods.
 */
namespace C5.CRM.Cefsharp.MyJsEvent
{
    internal class OANewsTypeInfo
    {
    }
}

/*
 * Declares a class in the shared client namespace that has no members.
 */
namespace C5.CRM.Client.Common
{
    public class AppUpdatePresenter
    {
    }
}

/*
 * Parameterless callback types; PreFilterHandle is raised before autocomplete filtering.
 */
namespace CRM.Client.ArbitrationOffice.Business.AutoCompleteData
{
    public delegate bool PreFilterHandle();
    public delegate object PreFilterHandle1();
}

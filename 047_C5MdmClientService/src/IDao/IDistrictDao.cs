/*
 * Declares read-only DataTable lookups for countries, provinces, cities and districts, with
 * separate China-specific province and city queries.
 */
using System.Data;

namespace C5.Mdm.Client.Service.IDao
{
    public interface IDistrictDao
    {
        DataTable FindChinaProvince();

        DataTable FindCity();

        DataTable FindChinaCity();

        DataTable FindProvince();

        DataTable FindDistrict();

        DataTable FindAll();
        DataTable FindCountry();
    }
}

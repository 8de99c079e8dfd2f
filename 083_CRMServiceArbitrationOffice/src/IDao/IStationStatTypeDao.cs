/*
 * Declares a single yes-or-no check keyed by a station id string.
 */
namespace CRM.Service.ArbitrationOffice.IDao
{
    public interface IStationStatTypeDao
    {
        bool IndependentCompany(string stationId);
    }
}

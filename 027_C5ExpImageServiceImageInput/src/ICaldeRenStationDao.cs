/*
 * Declares a single Insert that takes no arguments and returns nothing.
 */
using NORRAREL.Framework.Data.Model;
using C5.ExpImage.Service.Contract.Model;
namespace C5.ExpImage.Service.ImageInput
{
    public interface ICaldeRenStationDao
    {
        void Insert();
    }
}

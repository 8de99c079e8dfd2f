/*
 * Declares an empty public class that has no fields, methods or behavior.
 */
using IBatisNet.DataAccess;
using NORRAREL.Framework.Core;
using C5.ExpImage.Service.Contract.Model;
using NORRAREL.Framework.Data.DataAccess;

namespace C5.ExpImage.Service.ImageInput
{
   public class CaldeRenStationDao 
    {
    }
}

/*
 * Business-layer entry point for org lookups filtered by a group code.
 */
using Midero.Dal;
using System.Data;

namespace Midero.BLL
{
    public class TSStartOrgBll
    {
        public DataTable FindAllByCri(string groupCode)
        {
            return null;
        }


    }
}

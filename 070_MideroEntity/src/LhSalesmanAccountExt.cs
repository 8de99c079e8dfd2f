/*
 * Extends LhSalesmanAccount without adding members, and the constructor does nothing.
 */
using NORRAREL.SecurityCenter.Core;

namespace Midero.Entity
{
    public class LhSalesmanAccountExt : LhSalesmanAccount
    {
        public LhSalesmanAccountExt()
        { }
    }
}

/*
 * Declares storing ExpressContentInfo lists and reading them back as one DataTable.
 */
using System.Collections.Generic;
using System.Data;
using C5.Mdm.Service.Contract;

namespace C5.Mdm.Client.Service.IDao
{
    public interface IExpressContentDao
    {
        void Store(List<ExpressContentInfo> obj);

        DataTable FindExpressContent();
    }
}

/*
 * Declares storing a list of EffectiveTypeInfo and reading the entries back as a DataTable.
 */
using System.Collections.Generic;
using System.Data;
using C5.Mdm.Service.Contract;

namespace C5.Mdm.Client.Service.IDao
{
    public interface IEffectiveTypeDao
    {
        void Store(List<EffectiveTypeInfo> obj);

        DataTable FindEffectiveType();
    }
}

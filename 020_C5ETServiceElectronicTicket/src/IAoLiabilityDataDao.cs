/*
 * Declares a data-access contract with one query that takes a LiabilitysCriterion and returns the
 * matching LiabilitysInfo records as a list; the file holds no implementation.
 */
using System.Collections.Generic;
using C5.ET.Service.ElectronicTicket.Contract;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using C5.ET.Service.ElectronicTicket.Contract.Model;
using IBatisNet.Common;
using IBatisNet.DataAccess;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using C5.Common;
using IDaoManager = IBatisNet.DataAccess.IDaoManager;
namespace C5.ET.Service.ElectronicTicket
{
    public interface IAoLiabilityDataDao
    {
        IList<LiabilitysInfo> FindLiabilitysInfoList(LiabilitysCriterion criterion);
    }
}

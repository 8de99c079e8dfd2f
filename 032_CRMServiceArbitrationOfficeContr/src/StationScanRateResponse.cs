/*
 * Wraps a list of scan-rate strings in one public field, which stays null until assigned; Json.NET
 * serializes it under the name stationScanRateList.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ServiceModel;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Configuration;
using NORRAREL.Framework.Core.Entity;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Wcf;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 网点扫描率的Response
    /// </summary>
    public class StationScanRateResponse
    {
        public List<string> stationScanRateList;
    }
}

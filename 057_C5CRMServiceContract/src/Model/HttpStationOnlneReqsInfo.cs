/*
 * Request body holding station codes serialized under stationCodes.
 */
using Newtonsoft.Json;
using System;

namespace C5.CRM.Service.Contract.Model
{
    [Serializable]
    public class HttpStationOnlneReqsInfo
    {
        public HttpStationOnlneReqsInfo()
        {
            // Each new instance starts with a two-slot array of nulls. Those slots serialize as
            // null entries unless they are filled or the array is replaced.
            StationCodes = new string[2];
        }
        [JsonProperty("stationCodes")]
        public string[] StationCodes { get; set; }


    }
}

/*
 * Carries one express waybill record as plain settable properties, built on BaseInfo and read or
 * written through Newtonsoft.Json. Sender and recipient each hold contact details plus province,
 * city and country as parallel Id, Code and Name strings. Only CreateTime has its own converter;
 * every other member uses Json.NET's default handling.
 */
using System;
using Newtonsoft.Json;
namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    public class ExpWaybillDownloadInfo:BaseInfo
    {
        public string Id { get; set; }
        public string WaybillNo { get; set; }
        public string BillSrcOrg { get; set; }
        public string DataSource { get; set; }
        public string SenderName { get; set; }
        public string SenderAddress { get; set; }
        public string SenderMobile { get; set; }
        public string SenderPhone { get; set; }
        public string SenderPostalCode { get; set; }
        /// <summary>
        /// Id, Code and Name for each region are separate strings that nothing here ties together,
        /// so a consumer cannot assume they agree.
        /// </summary>
        public string SenderProvId { get; set; }
        public string SenderProvCode { get; set; }
        public string SenderProvName { get; set; }
        public string SenderCityId { get; set; }
        public string SenderCityCode { get; set; }
        public string SenderCityName { get; set; }
        public string SenderCountryId { get; set; }
        public string SenderCountryCode { get; set; }
        public string SenderCountryName { get; set; }
        public string RecipientName { get; set; }
        public string RecipientAddress { get; set; }
        public string RecipientMobile { get; set; }
        public string RecipientPhone { get; set; }
        public string RecipientPostalCode { get; set; }
        public string RecipientProvId { get; set; }
        public string RecipientProvCode { get; set; }
        public string RecipientProvName { get; set; }
        public string RecipientCityId { get; set; }
        public string RecipientCityCode { get; set; }
        public string RecipientCityName { get; set; }
        public string RecipientCountryId { get; set; }
        public string RecipientCountryCode { get; set; }
        public string RecipientCountryName { get; set; }
        public string DesSrcOrg { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// CreateTime goes through ConvertJsonDate instead of the default date handling, and stays
        /// null when the JSON leaves it out.
        /// </summary>
        [JsonConverter(typeof(ConvertJsonDate))]
        public DateTime? CreateTime { get; set; }
        public string WaybillAging { get; set; }
        /// <summary>
        /// WaybillWeight and Weight are both nullable decimals, so null means no value was
        /// supplied, which is distinct from zero.
        /// </summary>
        public decimal? WaybillWeight { get; set; }
        public string WaybillDestination { get; set; }
        public string EffectiveTypeCode { get; set; }
        public decimal? Weight { get; set; }
    }
}

using NORRAREL.Framework.Wcf.Core;
using Newtonsoft.Json;
namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// Json.NET maps these public properties by name, so renaming one changes its JSON key.
    /// Prescription is the only member with a fixed key. The Serializable attribute also lets
    /// serializers that work on fields handle this type.
    /// </summary>
    [System.Serializable]
    public class Picture
    {
        /// <summary>
        /// WaybillNo
        /// </summary>
        public string WaybillNo { get; set; }

        /// <summary>
        /// OCR
        /// </summary>
        public string OCR { get; set; }

        /// <summary>
        /// RS
        /// </summary>
        public string RS { get; set; }

        /// <summary>
        /// BillType
        /// </summary>
        public string BillType { get; set; }

        /// <summary>
        /// From
        /// </summary>
        public string From { get; set; }

        /// <summary>
        /// Departure
        /// </summary>
        public string Departure { get; set; }

         ///<summary>
        /// FromCompanyName
        /// </summary>
        public string FromCompanyName { get;set; }

        /// <summary>
        /// FromAddress
        /// </summary>
        public string FromAddress { get; set; }

        /// <summary>
        /// FromProvince
        /// </summary>
        public string FromProvince { get; set; }

        /// <summary>
        /// FromCity
        /// </summary>
        public string FromCity { get; set; }

         ///<summary>
        /// FromCounty
        /// </summary>
        public string FromCounty { get;set; }

        /// <summary>
        /// FromDistrict
        /// </summary>
        public string FromDistrict { get; set; }
        /// <summary>
        /// FromMobilePhone
        /// </summary>
        public string FromMobilePhone { get; set; }

        /// <summary>
        /// FromPhone
        /// </summary>
        public string FromPhone { get; set; }

        /// <summary>
        /// To
        /// </summary>
        public string To { get; set; }

        /// <summary>
        /// ToCity
        /// </summary>
        public string ToCity { get; set; }

         ///<summary>
        /// ToCompanyName
        /// </summary>
        public string ToCompanyName { get;set; }

        /// <summary>
        /// ToAddress
        /// </summary>
        public string ToAddress { get; set; }

        /// <summary>
        /// ToProvince
        /// </summary>
        public string ToProvince { get; set; }

         ///<summary>
        /// ToCounty
        /// </summary>
        public string ToCounty { get;set; }

        /// <summary>
        /// ToDistrict
        /// </summary>
        public string ToDistrict { get; set; }

        /// <summary>
        /// ToMobilePhone
        /// </summary>
        public string ToMobilePhone { get; set; }

        /// <summary>
        /// ToPhone
        /// </summary>
        public string ToPhone { get; set; }

        /// <summary>
        /// PayCash
        /// </summary>
        public string PayCash { get; set; }

        /// <summary>
        /// PayAgreement
        /// </summary>
        public string PayAgreement { get; set; }

        /// <summary>
        /// NoncontrabandGoods
        /// </summary>
        public string NoncontrabandGoods { get; set; }

        
        /// <summary>
        /// NORRARELPlane is a string here, like the other service flags from PayCash to Urgent, while
        /// ImageShowInfo holds the same flags as int?. A value moved between the two must be
        /// parsed, and text that is not a number has to be handled.
        /// </summary>
        public string NORRARELPlane { get; set; }

        /// <summary>
        /// Doucument
        /// </summary>
        public string Doucument { get; set; }

        /// <summary>
        /// Paecel
        /// </summary>
        public string Paecel { get; set; }

        /// <summary>
        /// SupportValue
        /// </summary>
        public string SupportValue { get; set; }

        /// <summary>
        /// CC
        /// </summary>
        public string CC { get; set; }

        /// <summary>
        /// COD
        /// </summary>
        public string COD { get; set; }

        /// <summary>
        /// Fragile
        /// </summary>
        public string Fragile { get; set; }

      
        /// <summary>
        /// Urgent
        /// </summary>
        public string Urgent { get; set; }

        public string Other { get; set; }

        /// <summary>
        /// The JSON key is "prescription" in lower case, while every other member is written under
        /// its exact property name. A missing or null value leaves it null. A value that cannot be
        /// read as an integer makes Json.NET deserialization throw.
        /// </summary>
        [JsonProperty("prescription")]
        public int? Prescription { get; set; }
    }
}

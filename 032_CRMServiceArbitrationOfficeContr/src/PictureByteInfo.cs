/*
 * Wraps one picture string, mapped to the JSON key "pictureByte".
 */
using Newtonsoft.Json;

namespace CRM.Service.ArbitrationOffice.Contract
{
    public class PictureByteInfo
    {
        [JsonProperty("pictureByte")]
        public string PictureByte { get; set; }
    }
}

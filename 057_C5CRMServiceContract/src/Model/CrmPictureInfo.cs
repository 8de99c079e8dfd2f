/*
 * Pairs a file name with the picture's raw bytes.
 */
namespace C5.CRM.Service.Contract.Model
{
    public class CrmPictureInfo
    {
        public string FileName { get; set; }

        public byte[] Data { get; set; }
    }
}

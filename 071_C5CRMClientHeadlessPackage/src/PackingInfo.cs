/*
 * Data holder for one packing record, with grown and producer locations each split into province,
 * city, area and address strings.
 */
namespace C5.CRM.Client.HeadlessPackage
{
    public class PackingInfo
    {
        public string id { get; set; }

        /// <summary>
        /// Refers to a related headless package record by id; nothing here checks that the id
        /// exists.
        /// </summary>
        public string headlessPackageId { get; set; }

        public string category { get; set; }

        public string grownProvince { get; set; }

        public string grownCity { get; set; }

        public string grownArea { get; set; }

        public string grownAddress { get; set; }

        public string producerProvince { get; set; }

        public string producerCity { get; set; }

        public string producerArea { get; set; }

        public string producerAddress { get; set; }

        public string companyName { get; set; }

        /// <summary>
        /// The only numeric field; it is nullable, so a missing value stays null.
        /// </summary>
        public int? packageType { get; set; }

        /// <summary>
        /// Kept as a string, so its format is whatever the source supplies.
        /// </summary>
        public string createTime { get; set; }

        public string createUserCode { get; set; }

        public string createUserName { get; set; }

        public string createStationCode { get; set; }

        public string createStationName { get; set; }

        public string phoneNumber { get; set; }
    }
}

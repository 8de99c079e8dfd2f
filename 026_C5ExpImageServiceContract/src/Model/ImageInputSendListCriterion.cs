/*
 * Holds optional values for an image send list entry: id, waybill number, image path and type,
 * Isrs, a creation time range, status codes, recipient contact and region fields, and a list of
 * ids. Each property wraps a private field with no validation or cross-member logic. Id is a plain
 * int and reads 0 on a new instance, while every other member starts as null. ListId shares its
 * storage with the public field listId.
 */
using System;
using System.Collections.Generic;

namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// 自定义类，扩展查询条件
    /// </summary>
    public class ImageInputSendListCriterion
    {
        /// <summary>
        /// Id cannot be null, so a reader cannot tell an explicit 0 from a value that was never
        /// set.
        /// </summary>
        public int Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        private int m_id;

        public string WaybillNo
        {
            get { return m_waybillNo; }
            set { m_waybillNo = value; }
        }

        private string m_waybillNo;

        public string ImagePath
        {
            get { return m_imagePath; }
            set { m_imagePath = value; }
        }

        private string m_imagePath;

        public int? ImageType
        {
            get { return m_imageType; }
            set { m_imageType = value; }
        }

        private int? m_imageType;

        /// <summary>
        /// Isrs is a string here, so any text, an empty string or null is accepted as is.
        /// </summary>
        public string Isrs
        {
            get { return m_isrs; }
            set { m_isrs = value; }
        }

        private string m_isrs;

        /// <summary>
        /// The creation bounds are stored independently and are not compared, so either may be null
        /// or out of order.
        /// </summary>
        public DateTime? CreateStartTime
        {
            get { return m_createStartTime; }
            set { m_createStartTime = value; }
        }

        private DateTime? m_createStartTime;

        public DateTime? CreateEndTime
        {
            get { return m_createEndTime; }
            set { m_createEndTime = value; }
        }

        private DateTime? m_createEndTime;

        /// <summary>
        /// Status and JobStatus are separate nullable ints; setting one does not affect the other,
        /// and neither has a fixed range.
        /// </summary>
        public int? Status
        {
            get { return m_status; }
            set { m_status = value; }
        }

        private int? m_status;

        public int? JobStatus
        {
            get { return m_jobStatus; }
            set { m_jobStatus = value; }
        }

        private int? m_jobStatus;

        /// <summary>
        /// Recipient fields, including the region ids, are strings stored without parsing or
        /// trimming.
        /// </summary>
        public string RecipientName
        {
            get { return m_recipientName; }
            set { m_recipientName = value; }
        }

        private string m_recipientName;

        public string RecipientAddress
        {
            get { return m_recipientAddress; }
            set { m_recipientAddress = value; }
        }

        private string m_recipientAddress;

        public string RecipientComplany
        {
            get { return m_recipientComplany; }
            set { m_recipientComplany = value; }
        }

        private string m_recipientComplany;

        public string RecipientMobile
        {
            get { return m_recipientMobile; }
            set { m_recipientMobile = value; }
        }

        private string m_recipientMobile;

        public string RecipientPhone
        {
            get { return m_recipientPhone; }
            set { m_recipientPhone = value; }
        }

        private string m_recipientPhone;

        public string RecipientProvinceId
        {
            get { return m_recipientProvinceId; }
            set { m_recipientProvinceId = value; }
        }

        private string m_recipientProvinceId;

        public string RecipientCityId
        {
            get { return m_recipientCityId; }
            set { m_recipientCityId = value; }
        }

        private string m_recipientCityId;

        public string RecipientCountyId
        {
            get { return m_recipientCountyId; }
            set { m_recipientCountyId = value; }
        }

        private string m_recipientCountyId;

        /// <summary>
        /// listId is public, and ListId reads and replaces that same reference, so a write through
        /// either path is seen by the other. Assigning a list keeps the caller's instance rather
        /// than a copy.
        /// </summary>
        public IList<string> listId;

        public IList<string> ListId
        {
            get { return listId; }
            set { listId = value; }
        }

       
    }
}

/*
 * Carries one picture record tied to a complaint by ComplaintId, with the picture's type, address,
 * size, creation details and two string markers, DeleteTag and IsRemove. Each property reads and
 * writes its private field directly, with no validation or conversion, so whatever is set is what
 * is read back.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class InternationalApplyProblemPicInfo
    {
        private string id;
        private string complaintId;
        private string pictureType;
        private string pictureAddress;
        /// <summary>
        /// Not nullable, so an unset size reads as 0 rather than null, the same as a size that was
        /// stored as 0.
        /// </summary>
        private decimal pictureSize;
        /// <summary>
        /// Also not nullable: an unset date reads as DateTime.MinValue, unlike the nullable times
        /// in the other international models.
        /// </summary>
        private DateTime createDate;
        private string deleteTag;
        private string createStationCode;
        private string createUserCode;
        private string isRemove;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string ComplaintId
        {
            get { return complaintId; }
            set { complaintId = value; }
        }

        public string PictureType
        {
            get { return pictureType; }
            set { pictureType = value; }
        }

        public string PictureAddress
        {
            get { return pictureAddress; }
            set { pictureAddress = value; }
        }

        public decimal PictureSize
        {
            get { return pictureSize; }
            set { pictureSize = value; }
        }

        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }

        public string DeleteTag
        {
            get { return deleteTag; }
            set { deleteTag = value; }
        }

        public string CreateStationCode
        {
            get { return createStationCode; }
            set { createStationCode = value; }
        }
        public string CreateUserCode
        {
            get { return createUserCode; }
            set { createUserCode = value; }
        }
        public string IsRemove
        {
            get { return isRemove; }
            set { isRemove = value; }
        }
    }
}

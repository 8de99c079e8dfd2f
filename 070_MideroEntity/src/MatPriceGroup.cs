/*
 * Holds a price group as settable properties layered on BaseRequestModel: code and name, a delete
 * flag, creation and modification audit fields, a remark, a version number and a count. It has no
 * logic of its own.
 */
using System;

namespace Midero.Entity
{
    [Serializable]
    public class MatPriceGroup : BaseRequestModel
    {
        public string groupCode { get; set; }

        public string groupName { get; set; }

        public int deleteFlag { get; set; }

        public DateTime createTime { get; set; }

        public string createOrgCode { get; set; }

        public string createUser { get; set; }

        public DateTime modifyTime { get; set; }

        public string modifyOrg { get; set; }

        public string modifyUser { get; set; }

        public string remark { get; set; }

        public long versionNo { get; set; }

        public int count { get; set; }
    }
}

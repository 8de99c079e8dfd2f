using System;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    /// <summary>
    /// 受理车辆数据下载类
    /// </summary>
    public class MdmVehicleForBillInfo: BaseInfo
    {
        /// <summary>
        /// 车牌号码
        /// </summary>
        public string VehiclePlateNo
        {
            get;
            set;
        }
        /// <summary>
        /// 车辆载重
        /// </summary>
        public double VehicleWeight
        {
            // Non-nullable, so a record with no weight supplied reads back as 0; zero cannot be
            // told apart from a missing value.
            get;
            set;
        }
        /// <summary>
        /// 受理网点
        /// </summary>
        public string FeeOrgName
        {
            // Name and code are set separately and nothing here keeps them matching; the code is
            // the field to key on.
            get;
            set;
        }

        /// <summary>
        /// 受理网点代码
        /// </summary>
        public string FeeOrgCode
        {
            get;
            set;
        }

        /// <summary>
        /// 状态
        /// </summary>
        public string Status
        {
            // Free text with no check here; any value the source holds is passed through as is.
            get;
            set;
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatorName
        {
            get;
            set;
        }
        /// <summary>
        /// 创建人编码
        /// </summary>
        public string CreatorCode
        {
            get;
            set;
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            // Nullable, so a record with no creation time carries null rather than
            // DateTime.MinValue.
            get;
            set;
        }
        /// <summary>
        /// 创建人网点编码
        /// </summary>
        public string CreatorOrgCode
        {
            get;
            set;
        }
        /// <summary>
        /// 创建人网点名称
        /// </summary>
        public string CreatorOrgName
        {
            get;
            set;
        }
        /// <summary>
        /// 修改人名称
        /// </summary>
        public string UpdateName
        {
            get;
            set;
        }
        /// <summary>
        /// 修改人编码
        /// </summary>
        public string UpdateCode
        {
            get;
            set;
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? UpdateTime
        {
            // Null when the record has never been modified.
            get;
            set;
        }

        /// <summary>
        /// 修改人网点名称
        /// </summary>
        public string UpdateOrgName
        {
            get;
            set;
        }
        /// <summary>
        /// 修改人网点编码
        /// </summary>
        public string UpdateOrgCode
        {
            get;
            set;
        }
        /// <summary>
        /// Held as a string, so the key is passed through without parsing.
        /// </summary>
        public string Id
        {
            get;
            set;
        }

    }
}

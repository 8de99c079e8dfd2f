/*
 * Holds one driver record from master data as a plain contract object derived from BaseInfo, and
 * is tagged with business interface code BP0001, version 1.0.0. Its members are only settable
 * properties, with no logic, apart from the computed Type. Every property carries a NorrarelField
 * attribute with a display name and Require = true. The date fields are nullable DateTime, so a
 * record can hold no value for them even though they are marked as required. Callers fill the
 * object through the setters and read it back.
 */
using System;
using NORRAREL.Framework.Client.CoreFramework.Contract;
using NORRAREL.Framework.Client.CoreFramework.Contract.BaseEntity;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    /// <summary>
    /// 对应主数据中司机
    /// </summary>
    [NorrarelInterfaceCode(BizInterface = "BP0001", Version = "1.0.0")]
    public class MdmDriverInfo : BaseInfo
    {
        /// <summary>
        /// 司机姓名
        /// </summary>
        [NorrarelField(Name = "司机姓名", Require = true)]
        public string Name { get; set; }

        /// <summary>
        /// 人事档案
        /// </summary>
        [NorrarelField(Name = "人事档案", Require = true)]
        public string PersonalRecords { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [NorrarelField(Name = "备注", Require = true)]
        public string Note { get; set; }

        /// <summary>
        /// 身份证
        /// </summary>
        [NorrarelField(Name = "身份证", Require = true)]
        public string IdentityCardNo { get; set; }

        /// <summary>
        /// 最后体检日期
        /// </summary>
        [NorrarelField(Name = "最后体检日期", Require = true)]
        public DateTime? LastPhysicalExaminationDate { get; set; }

        /// <summary>
        /// 司机状态
        /// </summary>
        [NorrarelField(Name = "司机状态", Require = true)]
        public string DriverStatus { get; set; }

        /// <summary>
        /// 车辆所有人
        /// </summary>
        [NorrarelField(Name = "车辆所有人", Require = true)]
        public string VehicleOwner { get; set; }

        /// <summary>
        /// 货运证号
        /// </summary>
        [NorrarelField(Name = "货运证号", Require = true)]
        public string FreightLicenseNo { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        [NorrarelField(Name = "手机号码", Require = true)]
        public string CellPhoneNo { get; set; }

        /// <summary>
        /// 司机编号
        /// </summary>
        [NorrarelField(Name = "司机编号", Require = true)]
        public string DriverNo { get; set; }

        /// <summary>
        /// 部门所属机构组织编码
        /// </summary>
        [NorrarelField(Name = "部门所属机构组织编码", Require = true)]
        public string OrgCode { get; set; }

        /// <summary>
        /// 部门所属机构组织名称
        /// </summary>
        [NorrarelField(Name = "部门所属机构组织名称", Require = true)]
        public string OrgName { get; set; }

        /// <summary>
        /// 电动车允许车辆类型
        /// </summary>
        [NorrarelField(Name = "电动车允许车辆类型", Require = true)]
        public string MotorAllowedVehicleType { get; set; }

        /// <summary>
        /// 货运开始日期
        /// </summary>
        [NorrarelField(Name = "货运开始日期", Require = true)]
        public DateTime? FreightLicenseStartDate { get; set; }

        /// <summary>
        /// 货运结束日期
        /// </summary>
        [NorrarelField(Name = "货运结束日期", Require = true)]
        public DateTime? FreightLicenseEndDate { get; set; }

        /// <summary>
        /// 现住址
        /// </summary>
        [NorrarelField(Name = "现住址", Require = true)]
        public string ResidentialAddress { get; set; }

        /// <summary>
        /// 驾驶证类型
        /// </summary>
        [NorrarelField(Name = "驾驶证类型", Require = true)]
        public string DrivingLicense { get; set; }

        /// <summary>
        /// 驾驶证开始日期
        /// </summary>
        [NorrarelField(Name = "驾驶证开始日期", Require = true)]
        public DateTime? DrivingLicenseStartDate { get; set; }

        /// <summary>
        /// 驾驶证结束日期
        /// </summary>
        [NorrarelField(Name = "驾驶证结束日期", Require = true)]
        public DateTime? DrivingLicenseEndDate { get; set; }

        /// <summary>
        /// 紧急联系人姓名
        /// </summary>
        [NorrarelField(Name = "紧急联系人姓名", Require = true)]
        public string EmergencyContactName { get; set; }

        /// <summary>
        /// 紧急联系人电话
        /// </summary>
        [NorrarelField(Name = "紧急联系人电话", Require = true)]
        public string EmergencyContactPhoneNumber { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [NorrarelField(Name = "状态", Require = true)]
        public string Status { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        [NorrarelField(Name = "制单人", Require = true)]
        public string CreatorName { get; set; }

        /// <summary>
        /// 制单人工号
        /// </summary>
        [NorrarelField(Name = "制单人工号", Require = true)]
        public string CreatorCode { get; set; }

        /// <summary>
        /// 制单人所在机构
        /// </summary>
        [NorrarelField(Name = "制单人所在机构", Require = true)]
        public string CreatorOrgName { get; set; }

        /// <summary>
        /// 制单人机构编码
        /// </summary>
        [NorrarelField(Name = "制单人机构编码", Require = true)]
        public string CreatorOrgCode { get; set; }

        /// <summary>
        /// 司机ID
        /// </summary>
        [NorrarelField(Name = "司机ID", Require = true)]
        public string Id { get; set; }

        /// <summary>
        /// 司机类型
        /// </summary>
        [NorrarelField(Name = "司机类型", Require = true)]
        public string Type
        {
            // Type has a getter and no setter, so no caller can assign it. Every instance reports
            // the same value, whatever is stored in Name, DriverNo, Status or the other fields.
            // The property still carries a required NorrarelField attribute like the settable
            // ones, so it appears alongside them wherever those attributes are read.
            get
            {
                // The returned literal is the same word the class summary uses for driver. A new
                // string is not built per call; each read gets this constant. Changing it changes
                // the type label on every driver record at once, since nothing stored on the
                // instance can override it.
                return "司机";
            }
        }
    }
}

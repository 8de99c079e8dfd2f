/*
 * Carries one dictionary value entry as properties over private backing fields, on top of whatever
 * MdmBaseInfo contributes. The constructor presets Type to "Dsfx" and CanModifyCode to an empty
 * string. Every other string starts as null and DisplayOrder as zero until a caller assigns them.
 * No property validates or transforms its input.
 */
using System;

namespace C5.Mdm.Service.Contract
{
    #region 字典值
    /// <summary>
    /// 字典值表
    /// </summary>
    public class DictInfo : MdmBaseInfo
    {
        private string type;
        /// <summary>
        /// Unlike the getter-only Type of the other contract classes here, this one has a setter,
        /// so callers can overwrite the constructor's default.
        /// </summary>
        public string Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }
        private string canModifyCode;
        private int displayOrder;
        private string value;
        /// <summary>
        /// Both dates are held as raw strings; nothing here parses them or compares FromDate with
        /// EndDate.
        /// </summary>
        private string fromDate;
        private string endDate;
        private string scanCode;
        private string remark;
        private string typeName;
        private string extendAtt1;

        /// <summary>
        /// Only these two fields are preset; Value, ScanCode, Remark and the other strings stay
        /// null, so consumers must allow for null.
        /// </summary>
        public DictInfo()
        {
            canModifyCode = "";
            type = "Dsfx";
        }
        #region 属性集合
        /// <summary>
        /// 大小类
        /// </summary>
        public string CanModifyCode
        {
            get
            {
                return canModifyCode;
            }
            set
            {
                canModifyCode = value;
            }
        }

        /// <summary>
        /// 显示顺序
        /// </summary>
        public int DisplayOrder
        {
            get
            {
                return displayOrder;
            }
            // Any int is accepted, including negatives.
            set
            {
                displayOrder = value;
            }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string Value
        {
            get
            {
                return value;
            }
            set
            {
                // The field shares the name value with the setter's implicit parameter, so this.
                // is required; without it the parameter would be assigned to itself and the field
                // would stay null.
                this.value = value;
            }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public string FromDate
        {
            get
            {
                return fromDate;
            }
            set
            {
                fromDate = value;
            }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndDate
        {
            get
            {
                return endDate;
            }
            set
            {
                endDate = value;
            }
        }
        /// <summary>
        /// 字典值代码
        /// </summary>
        public string ScanCode
        {
            get
            {
                return scanCode;
            }
            set
            {
                scanCode = value;
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get
            {
                return remark;
            }
            set
            {
                remark = value;
            }
        }
        /// <summary>
        /// 字典名称
        /// </summary>
        public string TypeName
        {
            get
            {
                return typeName;
            }
            set
            {
                typeName = value;
            }
        }
        /// <summary>
        /// 扩展属性
        /// </summary>
        public string ExtendAtt1
        {
            get
            {
                return extendAtt1;
            }
            set
            {
                extendAtt1 = value;
            }
        }
        #endregion
    }

    #endregion
}

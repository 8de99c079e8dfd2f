using System;
using System.Collections.Generic;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 费用类型
    /// </summary>
    [Serializable()]
    public class LhFeeType : BaseRequestModel
    {

        public string CreateUserName { get; set; }

        /// <summary>
        /// Read-only label derived from status; only the two approval-center codes SHZ and TGD map
        /// to text, so any other value, including null, shows an empty string.
        /// </summary>
        public string statusName
        {
            get
            {
                // A C# switch on a string accepts null without throwing and falls to the default
                // branch.
                switch (status)
                {
                    case NORRAREL.SecurityCenter.Core.Constant.ApprovalCenter.TransactionMatterStatus.SHZ:
                        return "审核中";
                    case NORRAREL.SecurityCenter.Core.Constant.ApprovalCenter.TransactionMatterStatus.TGD:
                        return "有效";
                    default:
                        return "";
                }
            }
        }

        #region Model

        public string id { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string description { get; set; }

        /// <summary>
        /// 级次
        /// </summary>
        public byte levels { get; set; }

        /// <summary>
        /// 使用范围
        /// </summary>
        public string useRange { get; set; }

        /// <summary>
        /// 使用方式
        /// </summary>
        public string useType { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string status { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public long versionNo { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime createTime { get; set; }

        /// <summary>
        /// 创建部门编码
        /// </summary>
        public string createOrgCode { get; set; }

        /// <summary>
        /// 创建用户
        /// </summary>
        public string createUser { get; set; }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime modifyTime { get; set; }

        /// <summary>
        /// 最后修改人
        /// </summary>
        public string modifyUser { get; set; }

        /// <summary>
        /// 删除标记
        /// </summary>
        public bool deleteFlag { get; set; }

        /// <summary>
        /// Parameterless constructor kept explicit so serializers and binders can create the
        /// instance.
        /// </summary>
        public LhFeeType()
        { }

        #endregion Model
    }

    /// <summary>
    /// 费用类型比较器
    /// </summary>
    public class LhLhFeeTypeComparer : IComparer<LhFeeType>
    {
        /// <summary>
        /// Orders by creation time ascending; equal times return zero, so a stable order among them
        /// is not implied. Either argument being null throws NullReferenceException.
        /// </summary>
        public int Compare(LhFeeType x, LhFeeType y)
        {
            // DateTime.CompareTo compares ticks only and ignores Kind, so local and UTC times are
            // not reconciled.
            return x.createTime.CompareTo(y.createTime);
        }
    }
}

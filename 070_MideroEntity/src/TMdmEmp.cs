#region
using System;

#endregion

namespace Midero.Entity
{
    /// <summary>
    /// 员工
    /// </summary>
    [Serializable]
    public class TMdmEmp
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TMdmEmp"/> class.
        /// </summary>
        public TMdmEmp()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// ID
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 姓名拼音
        /// </summary>
        public string pinYin { get; set; }

        /// <summary>
        /// 简拼
        /// </summary>
        public string simplePinyin { get; set; }

        /// <summary>
        /// 英文名
        /// </summary>
        public string englishName { get; set; }

        /// <summary>
        /// 归属组织
        /// </summary>
        public string belongOrgId { get; set; }

        /// <summary>
        /// 所属组织
        /// </summary>
        public string orgId { get; set; }

        /// <summary>
        /// 离职
        /// </summary>
        public string inService { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public string used { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public string sex { get; set; }

        /// <summary>
        /// 出身地
        /// </summary>
        public string birthPlace { get; set; }

        /// <summary>
        /// 身份证号
        /// </summary>
        public string idCard { get; set; }

        /// <summary>
        /// 文化程度
        /// </summary>
        public string education { get; set; }

        /// <summary>
        /// 住家
        /// </summary>
        public string homeAddress { get; set; }

        /// <summary>
        /// 住家电话
        /// </summary>
        public string homePhone { get; set; }

        /// <summary>
        /// 移动电话
        /// </summary>
        public string mobile { get; set; }

        /// <summary>
        /// E_Mail
        /// </summary>
        public string email { get; set; }

        /// <summary>
        /// 紧急联系人
        /// </summary>
        public string emergencyPerson { get; set; }

        /// <summary>
        /// 紧急联系人电话
        /// </summary>
        public string emergencyPhone { get; set; }

        /// <summary>
        /// 使用PDA
        /// </summary>
        public string usePda { get; set; }

        /// <summary>
        /// 扫描编码
        /// </summary>
        public string scanCode { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public long versionNo { get; set; }

        /// <summary>
        /// 显示顺序
        /// </summary>
        public int displayorder { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string status { get; set; }

        /// <summary>
        /// 岗位责任
        /// </summary>
        public string responsibility { get; set; }

        /// <summary>
        /// 岗位
        /// </summary>
        public string job { get; set; }

        /// <summary>
        /// 用户组织状态
        /// </summary>
        public string userOrgStatus { get; set; }

        /// <summary>
        /// 是否主任职
        /// </summary>
        public string isMaster { get; set; }

        /// <summary>
        /// 直连
        /// </summary>
        public string directConnect { get; set; }

        /// <summary>
        /// 原归属组织
        /// </summary>
        public string originBelongOrgId { get; set; }

        /// <summary>
        /// 原组织
        /// </summary>
        public string originOrgId { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }

        #endregion Properties

    }
}

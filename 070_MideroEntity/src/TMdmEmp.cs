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
        private string id { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        private string code { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        private string name { get; set; }

        /// <summary>
        /// 姓名拼音
        /// </summary>
        private string pinYin { get; set; }

        /// <summary>
        /// 简拼
        /// </summary>
        private string simplePinyin { get; set; }

        /// <summary>
        /// 英文名
        /// </summary>
        private string englishName { get; set; }

        /// <summary>
        /// 归属组织
        /// </summary>
        private string belongOrgId { get; set; }

        /// <summary>
        /// 所属组织
        /// </summary>
        private string orgId { get; set; }

        /// <summary>
        /// 离职
        /// </summary>
        private string inService { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        private string used { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        private string sex { get; set; }

        /// <summary>
        /// 出身地
        /// </summary>
        private string birthPlace { get; set; }

        /// <summary>
        /// 身份证号
        /// </summary>
        private string idCard { get; set; }

        /// <summary>
        /// 文化程度
        /// </summary>
        private string education { get; set; }

        /// <summary>
        /// 住家
        /// </summary>
        private string homeAddress { get; set; }

        /// <summary>
        /// 住家电话
        /// </summary>
        private string homePhone { get; set; }

        /// <summary>
        /// 移动电话
        /// </summary>
        private string mobile { get; set; }

        /// <summary>
        /// E_Mail
        /// </summary>
        private string email { get; set; }

        /// <summary>
        /// 紧急联系人
        /// </summary>
        private string emergencyPerson { get; set; }

        /// <summary>
        /// 紧急联系人电话
        /// </summary>
        private string emergencyPhone { get; set; }

        /// <summary>
        /// 使用PDA
        /// </summary>
        private string usePda { get; set; }

        /// <summary>
        /// 扫描编码
        /// </summary>
        private string scanCode { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        private long versionNo { get; set; }

        /// <summary>
        /// 显示顺序
        /// </summary>
        private int displayorder { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        private string status { get; set; }

        /// <summary>
        /// 岗位责任
        /// </summary>
        private string responsibility { get; set; }

        /// <summary>
        /// 岗位
        /// </summary>
        private string job { get; set; }

        /// <summary>
        /// 用户组织状态
        /// </summary>
        private string userOrgStatus { get; set; }

        /// <summary>
        /// 是否主任职
        /// </summary>
        private string isMaster { get; set; }

        /// <summary>
        /// 直连
        /// </summary>
        private string directConnect { get; set; }

        /// <summary>
        /// 原归属组织
        /// </summary>
        private string originBelongOrgId { get; set; }

        /// <summary>
        /// 原组织
        /// </summary>
        private string originOrgId { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        private string remark { get; set; }

        #endregion Properties

    }
}

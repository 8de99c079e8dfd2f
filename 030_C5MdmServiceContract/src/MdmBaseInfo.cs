namespace C5.Mdm.Service.Contract
{
    /// <summary>
    /// 通用基础数据类
    /// </summary>
    public class MdmBaseInfo : BaseInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        private string id;
        /// <summary>
        /// 编码
        /// </summary>
        private string code;
        /// <summary>
        /// 名称
        /// </summary>
        private string name;
        /// <summary>
        /// 代码名称
        /// </summary>
        private string codeAndName;
        /// <summary>
        /// 英文名称
        /// </summary>
        private string englishName;
        /// <summary>
        /// 说明
        /// </summary>
        private string description;
        /// <summary>
        /// 状态编码
        /// </summary>
        private string status;
        /// <summary>
        /// 状态名称
        /// </summary>
        private string statusName;
        /// <summary>
        /// 创建时间
        /// </summary>
        private string createTime;
        /// <summary>
        /// 修改时间
        /// </summary>
        private string modifyTime;
        /// <summary>
        /// 创建的员工代码
        /// </summary>
        private string createUserCode;
        /// <summary>
        /// 修改的员工代码
        /// </summary>
        private string modifyUserCode;
        /// <summary>
        /// 创建的网点代码
        /// </summary>
        private string createOrgCode;
        /// <summary>
        /// 修改的网点代码
        /// </summary>
        private string modifyOrgCode;
        /// <summary>
        /// ID
        /// </summary>
        public string Id
        {
            // Every backing field in this class starts as null, and each setter stores its value
            // unchanged, with no trimming or checks.
            get { return this.id; }
            set { this.id = value; }
        }
        /// <summary>
        /// 编码
        /// </summary>
        public string Code
        {
            get { return this.code; }
            set { this.code = value; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }
        /// <summary>
        /// 代码名称
        /// </summary>
        public string CodeAndName
        {
            // CodeAndName is stored on its own; setting Code or Name never refreshes it, so
            // callers must keep the three in step.
            get { return this.codeAndName; }
            set { this.codeAndName = value; }
        }
        /// <summary>
        /// 英文名称
        /// </summary>
        public string EnglishName
        {
            get { return this.englishName; }
            set { this.englishName = value; }
        }
        /// <summary>
        /// 说明
        /// </summary>
        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }
        /// <summary>
        /// 状态编码
        /// </summary>
        public string Status
        {
            // Status and StatusName are unlinked; changing one leaves the other as it was.
            get { return this.status; }
            set { this.status = value; }
        }
        /// <summary>
        /// 状态名称
        /// </summary>
        public string StatusName
        {
            get { return this.statusName; }
            set { this.statusName = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime
        {
            // Times are plain strings; no format is parsed or checked here, so any text is kept as
            // given.
            get { return this.createTime; }
            set { this.createTime = value; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string ModifyTime
        {
            get { return this.modifyTime; }
            set { this.modifyTime = value; }
        }
        /// <summary>
        /// 创建的员工代码
        /// </summary>
        public string CreateUserCode
        {
            get { return this.createUserCode; }
            set { this.createUserCode = value; }
        }
        /// <summary>
        /// 修改的员工代码
        /// </summary>
        public string ModifyUserCode
        {
            get { return this.modifyUserCode; }
            set { this.modifyUserCode = value; }
        }
        /// <summary>
        /// 创建的网点代码
        /// </summary>
        public string CreateOrgCode
        {
            // Creator and modifier values live in separate fields; setting a Modify value never
            // touches the matching Create value.
            get { return this.createOrgCode; }
            set { this.createOrgCode = value; }
        }
        /// <summary>
        /// 修改的网点代码
        /// </summary>
        public string ModifyOrgCode
        {
            get { return this.modifyOrgCode; }
            set { this.modifyOrgCode = value; }
        }
    }
}

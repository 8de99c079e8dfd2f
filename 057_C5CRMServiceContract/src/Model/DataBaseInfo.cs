/*
 * Carries one record of a three-level category tree as a plain data holder inheriting from
 * CrmExtendInfo, together with title, remark, creator, updater, station and timestamp audit
 * fields. Each public property reads and writes one private field directly, so assigning a value
 * never touches any other member, and nothing is checked or derived. The category levels are
 * stored as independent id and name pairs: the class does not enforce that a level-two id sits
 * under the level-one id, or that a name matches its id. Nullable int and DateTime members stay
 * null until set, so an unset flag or time can be told apart from zero or a default date.
 */
using System;
namespace C5.CRM.Service.Contract.Model
{
    public class DataBaseInfo : CrmExtendInfo
    {
        private string id;
        /// <summary>
        /// 主键
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// TitleName and Remark are free text with no length or content limit imposed here.
        /// </summary>
        private string titleName;
        /// <summary>
        /// 标题名称
        /// </summary>
        public string TitleName
        {
            get { return titleName; }
            set { titleName = value; }
        }

        private string oneLevelTypeId;
        /// <summary>
        /// 一级分类ID
        /// </summary>
        public string OneLevelTypeId
        {
            get { return oneLevelTypeId; }
            set { oneLevelTypeId = value; }
        }

        private string oneLevelTypeName;
        /// <summary>
        /// 一级分类名称
        /// </summary>
        public string OneLevelTypeName
        {
            get { return oneLevelTypeName; }
            set { oneLevelTypeName = value; }
        }

        private string twoLevelTypeId;
        /// <summary>
        /// 二级ID
        /// </summary>
        public string TwoLevelTypeId
        {
            get { return twoLevelTypeId; }
            set { twoLevelTypeId = value; }
        }

        private string twoleveltypename;
        /// <summary>
        /// 二级分类名称
        /// </summary>
        public string TwoLevelTypeName
        {
            get { return twoleveltypename; }
            set { twoleveltypename = value; }
        }

        private string threeleveltypeid;
        /// <summary>
        /// 三级分类ID
        /// </summary>
        public string ThreeLevelTypeId
        {
            get { return threeleveltypeid; }
            set { threeleveltypeid = value; }
        }

        private string threeleveltypename;
        /// <summary>
        /// 三级分类名字
        /// </summary>
        public string ThreeLevelTypeName
        {
            get { return threeleveltypename; }
            set { threeleveltypename = value; }
        }

        /// <summary>
        /// Creator name, code and station fields are independent strings; setting one does not fill
        /// the others, and none is copied from the update fields or CreateTime.
        /// </summary>
        private string createusername;
        /// <summary>
        /// 创建人名字
        /// </summary>
        public string CreateUserName
        {
            get { return createusername; }
            set { createusername = value; }
        }

        private string createusercode;
        /// <summary>
        /// 创建人工号
        /// </summary>
        public string CreateUserCode
        {
            get { return createusercode; }
            set { createusercode = value; }
        }

        private string createstationname;
        /// <summary>
        /// 创建网点
        /// </summary>
        public string CreateStationName
        {
            get { return createstationname; }
            set { createstationname = value; }
        }

        private string createstationcode;
        /// <summary>
        /// 创建网点编码
        /// </summary>
        public string CreateStationCode
        {
            get { return createstationcode; }
            set { createstationcode = value; }
        }

        private string remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        private string updateusercode;
        /// <summary>
        /// 修改人工号
        /// </summary>
        public string UpdateUserCode
        {
            get { return updateusercode; }
            set { updateusercode = value; }
        }

        private string updateusername;
        /// <summary>
        /// 修改人名字
        /// </summary>
        public string UpdateUserName
        {
            get { return updateusername; }
            set { updateusername = value; }
        }

        private string updatestationname;
        /// <summary>
        /// 修改网点
        /// </summary>
        public string UpdateStationName
        {
            get { return updatestationname; }
            set { updatestationname = value; }
        }

        /// <summary>
        /// DeleteTag is nullable here, unlike the int DeleteTag in CityDataBaseInfo, so null means
        /// the flag was never set rather than zero.
        /// </summary>
        private int? deletetag;
        /// <summary>
        /// 删除标志
        /// </summary>
        public int? DeleteTag
        {
            get { return deletetag; }
            set { deletetag = value; }
        }

        /// <summary>
        /// Nullable&lt;DateTime&gt; is the same type as DateTime? used in the other models; it is
        /// why System is imported.
        /// </summary>
        private Nullable<DateTime> createtime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public Nullable<DateTime> CreateTime
        {
            get { return createtime; }
            set { createtime = value; }
        }

        private Nullable<DateTime> updatetime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public Nullable<DateTime> UpdateTime
        {
            get { return updatetime; }
            set { updatetime = value; }
        }

        /// <summary>
        /// IsDisplay is a nullable int flag with no documented value set; null, 0 and any other
        /// number are all stored as given.
        /// </summary>
        private int? isdisplay;
        /// <summary>
        /// 是否展示
        /// </summary>
        public int? IsDisplay
        {
            get { return isdisplay; }
            set { isdisplay = value; }
        }

        /// <summary>
        /// UpdateStationCode is stored apart from UpdateStationName, and the two are set
        /// independently, so the caller keeps the code and name paired.
        /// </summary>
        private string updatestationcode;
        /// <summary>
        /// 修改网点编码
        /// </summary>
        public string UpdateStationCode
        {
            get { return updatestationcode; }
            set { updatestationcode = value; }
        }
    }
}

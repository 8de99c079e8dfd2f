/*
 * Gathers the values describing one knowledge-base entry into a single object. These are a title,
 * a three-level category path in which each level has both an id and a name, the creator's and
 * updater's user and station details, a delete tag and a display flag. Each value sits in a
 * private field behind a property that only reads and writes it. Every field is nullable and has
 * no initializer, so a new instance starts with all values null.
 */
using System;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// 知识库
    /// </summary>
    public class DataBaseCriterion : CrmExtendCriterion
    {

        /// <summary>
        /// Private backing fields, each reached through exactly one property below. The id is a
        /// string, not a number.
        /// </summary>
        string m_id;
        string m_titleName;
        /// <summary>
        /// Each category level stores its id and its name as two separate strings. Nothing keeps a
        /// name in step with its id, and a lower level can be set while a higher level is still
        /// null.
        /// </summary>
        string m_oneLevelTypeId;
        string m_oneLevelTypeName;
        string m_twoLevelTypeId;
        string m_twoLevelTypeName;
        string m_threeLevelTypeId;
        string m_threeLevelTypeName;
        /// <summary>
        /// The creator is described by user name, user code, station name and station code. These
        /// four are set independently of one another.
        /// </summary>
        string m_createUserName;
        string m_createUserCode;
        string m_createStationName;
        string m_createStationCode;
        string m_remark;
        /// <summary>
        /// The updater fields follow the same shape as the creator fields, except that the update
        /// station code is declared separately at the end of the field list.
        /// </summary>
        string m_updateUserCode;
        string m_updateUserName;
        string m_updateStationName;
        /// <summary>
        /// DeleteTag is an int? rather than a bool. It holds the values named in its doc comment,
        /// but the setter also accepts null or any other integer.
        /// </summary>
        int? m_deleteTag;
        DateTime? m_createTime;
        DateTime? m_updateTime;
        /// <summary>
        /// IsDisplay is likewise an int? flag, and no value outside its documented pair is
        /// rejected.
        /// </summary>
        int? m_isDisplay;
        string m_updateStationCode;
        /// <summary>
        /// 编号ID
        /// </summary>
        public string Id
        {
            // The getter returns the field and the setter stores the value unchanged. Every
            // property in this class works the same way, with no validation.
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 标题名称
        /// </summary>
        public string TitleName
        {
            get { return m_titleName; }
            set { m_titleName = value; }
        }
        /// <summary>
        /// 一级分类Id
        /// </summary>
        public string OneLevelTypeId
        {
            get { return m_oneLevelTypeId; }
            set { m_oneLevelTypeId = value; }
        }
        /// <summary>
        /// 一级分类名称
        /// </summary>
        public string OneLevelTypeName
        {
            get { return m_oneLevelTypeName; }
            set { m_oneLevelTypeName = value; }
        }
        /// <summary>
        /// 二级分类Id
        /// </summary>
        public string TwoLevelTypeId
        {
            get { return m_twoLevelTypeId; }
            set { m_twoLevelTypeId = value; }
        }
        /// <summary>
        /// 二级分类名称
        /// </summary>
        public string TwoLevelTypeName
        {
            get { return m_twoLevelTypeName; }
            set { m_twoLevelTypeName = value; }
        }
        /// <summary>
        /// 三级分类Id
        /// </summary>
        public string ThreeLevelTypeId
        {
            get { return m_threeLevelTypeId; }
            set { m_threeLevelTypeId = value; }
        }
        /// <summary>
        /// 三级分类名称
        /// </summary>
        public string ThreeLevelTypeName
        {
            get { return m_threeLevelTypeName; }
            set { m_threeLevelTypeName = value; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateUserName
        {
            get { return m_createUserName; }
            set { m_createUserName = value; }
        }
        /// <summary>
        /// 创建人工号
        /// </summary>
        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }
        /// <summary>
        /// 创建组织
        /// </summary>
        public string CreateStationName
        {
            // Holds the creator's station name. The matching code lives separately in
            // CreateStationCode, which carries the same doc summary.
            get { return m_createStationName; }
            set { m_createStationName = value; }
        }
        /// <summary>
        /// 创建组织
        /// </summary>
        public string CreateStationCode
        {
            get { return m_createStationCode; }
            set { m_createStationCode = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }
        /// <summary>
        /// 修改人工号
        /// </summary>
        public string UpdateUserCode
        {
            get { return m_updateUserCode; }
            set { m_updateUserCode = value; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string UpdateUserName
        {
            get { return m_updateUserName; }
            set { m_updateUserName = value; }
        }
        /// <summary>
        /// 修改组织名称
        /// </summary>
        public string UpdateStationName
        {
            get { return m_updateStationName; }
            set { m_updateStationName = value; }
        }
        /// <summary>
        /// 删除标识(1:已删除；0:未删除)
        /// </summary>
        public int? DeleteTag
        {
            // Passes the integer straight through, so setting 2 stores 2.
            get { return m_deleteTag; }
            set { m_deleteTag = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? UpdateTime
        {
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }
        /// <summary>
        ///是否公开(1是0否)
        /// </summary>
        public int? IsDisplay
        {
            // Returns exactly what was last assigned, or null if nothing was.
            get { return m_isDisplay; }
            set { m_isDisplay = value; }
        }
        /// <summary>
        /// 修改组织
        /// </summary>
        public string UpdateStationCode
        {
            // Pairs with UpdateStationName. The two are set separately, and changing one does not
            // update the other.
            get { return m_updateStationCode; }
            set { m_updateStationCode = value; }
        }
    }
}

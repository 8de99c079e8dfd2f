/*
 * Holds one reminder setting: an id, a business type code stored as a string, the reminder text
 * and a sort number. Each value is read and written directly with no checks.
 */
namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 业务提醒配置表
    /// </summary>
    public class RemindInfo
    {
        /// <summary>
        /// An empty constructor, so all fields start as null or 0 until set.
        /// </summary>
        public RemindInfo()
        {
        }
        #region 变量定义
        //id
        private string m_id;
        //业务类型:1-投诉  2-索偿
        private string m_remindtype;
        //提醒内容（文本格式不超过100字）
        private string m_remindercontent;
        //排序
        private int i_orderno;
        #endregion

        #region 字段属性
        /// <summary>
        /// id
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set
            {
                m_id = value;
            }
        }
        /// <summary>
        /// 业务类型:1-投诉  2-索偿
        /// </summary>
        public string RemindType
        {
            get { return m_remindtype; }
            set
            {
                m_remindtype = value;
            }
        }
        /// <summary>
        /// 提醒内容（文本格式不超过100字）
        /// </summary>
        public string ReminderContent
        {
            get { return m_remindercontent; }
            set
            {
                m_remindercontent = value;
            }
        }
        /// <summary>
        /// 排序
        /// </summary>
        public int OrderNo
        {
            // OrderNo defaults to 0, so unset entries share order 0. The 100-character limit on
            // ReminderContent is not enforced here.
            get { return i_orderno; }
            set
            {
                i_orderno = value;
            }
        }
        #endregion
    }
}

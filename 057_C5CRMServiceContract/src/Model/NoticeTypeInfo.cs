/*
 * Plain data holder for a notice type, adding identifying, descriptive and timing values to the
 * creation data that BaseCreateInfo supplies; every property reads or writes only its own private
 * field, with no checks.
 */
using C5.CRM.Common;


namespace C5.CRM.Service.Contract.Model
{
    public class NoticeTypeInfo : BaseCreateInfo
    {
        #region 基本属性

        private string m_id;

        private string m_typeName;

        private string m_explain;

        private long m_versionNo;

		private string m_path;

		/// <summary>
		/// Nullable, so an interval can be left unset, which differs from a value of zero.
		/// </summary>
		private int? m_intervalTime;

        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

       
        public string TypeName
        {
            get { return m_typeName; }
            set { m_typeName = value; }
        }

        public string Explain
        {
            get { return m_explain; }
            set { m_explain = value; }
        }

        /// <summary>
        /// Stored and returned unchanged; this class never increments it.
        /// </summary>
        public long VersionNo
        {
            get { return m_versionNo; }
            set { m_versionNo = value; }
        }
		
		 public string Path
        {
            get { return m_path; }
            set { m_path = value; }
        }
		
		 public int? IntervalTime
        {
            get { return m_intervalTime; }
            set { m_intervalTime = value; }
        }

        #endregion
    }
}

/*
 * Links a registration record to an inspection through two string properties, Id and InspectionId,
 * each a plain get/set over its own field with no checks.
 */
using NORRAREL.Framework.Data;

namespace C5.CRM.Service.Contract.Model
{
    //质量监查登记表
    public class FieldinspectionRegisterCriterion : CrmExtendCriterion
    {
        private string m_id;
        /// <summary>
        /// Holds only the inspection's id as a string; nothing here verifies it.
        /// </summary>
        private string m_inspectionId;

        ///
        ///主键
        ///
        public string Id
        {
            get
            {
                return m_id;
            }
            set
            {
                m_id = value;
            }
        }
        ///
        ///监查主键ID
        ///
        public string InspectionId
        {
            get
            {
                return m_inspectionId;
            }
            set
            {
                m_inspectionId = value;
            }
        }
    }
}

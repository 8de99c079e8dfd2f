/*
 * Builds integer-keyed lookup tables from enum descriptions and keeps each table after it is first
 * built. On first read, each property calls EnumDescription.GetFieldTexts for one enum type and
 * turns the result into a dictionary keyed by EnumValue. Later reads return the stored table.
 * Every backing field is static, so the tables are shared process-wide, including the one behind
 * the instance property DictionaryInsuredState. EntityConvert reads DictionaryRetvalState to find
 * failure messages.
 */
using System.Collections.Generic;
using System.Linq;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Client;
using NORRAREL.Framework.Core.Common;
using NORRAREL.Framework.Core.Service.Client;

namespace CRM.Service.ArbitrationOffice.Contract
{
    public class ArbitrationOfficeCommonCache
    {
        /// <summary>
        /// Filled on the first read of DictionaryRetvalState. ToDictionary throws if two
        /// RetvalState fields share one EnumValue; the assignment then never happens, so the field
        /// stays null and the next read tries again.
        /// </summary>
        protected static Dictionary<int, string> m_RetvalState;

        public static Dictionary<int, string> DictionaryApplyState
        {
            get
            {
                if (m_ApplyState == null)
                {
                    m_ApplyState = EnumDescription.GetFieldTexts(typeof(ApplyState))
                        .ToDictionary(p => p.EnumValue, item => item.EnumDisplayText);
                }
                return m_ApplyState;
            }
        }

        public static Dictionary<int, string> DictionaryRetvalState
        {
            get
            {
                if (m_RetvalState == null)
                {
                    m_RetvalState = EnumDescription.GetFieldTexts(typeof(RetvalState))
                        .ToDictionary(p => p.EnumValue, item => item.EnumDisplayText);
                }
                return m_RetvalState;
            }
        }

        /// <summary>
        /// Keeps the whole EnumDescription for each value rather than only its display text, so
        /// callers can read any of its members.
        /// </summary>
        public static Dictionary<int,EnumDescription> DictionaryDepartment
        {
            get
            {
                if (m_Department == null)
                {
                    m_Department = EnumDescription.GetFieldTexts(typeof(Department))
                        .ToDictionary(p => p.EnumValue, item => item);
                }
                return m_Department;
            }
        }

        /// <summary>
        /// Needs an instance to call, yet the table it fills lives in a static field that every
        /// instance shares.
        /// </summary>
        public Dictionary<int, string> DictionaryInsuredState
        {
            get
            {
                if (m_InsuredState == null)
                {
                    m_InsuredState = EnumDescription.GetFieldTexts(typeof(InsuredState))
                        .ToDictionary(p => p.EnumValue, item => item.EnumDisplayText);
                }
                return m_InsuredState;
            }
        }

        protected static Dictionary<int, string> m_ApplyState;
        protected static Dictionary<int,EnumDescription> m_Department;
        protected static Dictionary<int, string> m_InsuredState;
    }
}

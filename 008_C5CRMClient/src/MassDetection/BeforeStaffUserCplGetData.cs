/*
 * Supplies staff user rows to an autocomplete control. The table is fetched from the CRM data
 * service on first use, by header code when one was given and otherwise unscoped, then cached.
 * Both lookup methods share that cache; the keyed one filters it to USER_CODE values starting with
 * the typed text, escaped so the text matches literally.
 */
using System;
using System.Data;
using System.Text;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Client.Common;

namespace C5.CRM.Client.MassDetection
{
    public class BeforeStaffUserCplGetData : IAutoCompleteGetData
    {
        /// <summary>
        /// Loaded lazily by either GetDataSource overload and never reloaded afterwards, so seeing
        /// changed data needs a new instance.
        /// </summary>
        private DataTable _dataSource;
        private readonly string _headerCode;

        public BeforeStaffUserCplGetData(string headerCode = null)
        {
            _headerCode = headerCode;
        }

        #region IAutoCompleteGetData members

        public object GetDataSource()
        {
            if (_dataSource == null)
            {
                if (!string.IsNullOrEmpty(_headerCode))
                {
                    _dataSource = CrmBaseDataFromService.FindBeforUserInfoByHead(_headerCode);
                }
                else
                {
                    _dataSource = CrmBaseDataFromService.FindBeforeStaffUserInfo();
                }
            }

            // Returns the table's shared default view, with no filter applied here.
            return _dataSource.DefaultView;
        }



        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }

            if (_dataSource == null)
            {
                if (!string.IsNullOrEmpty(_headerCode))
                {
                    _dataSource = CrmBaseDataFromService.FindBeforUserInfoByHead(_headerCode);
                }
                else
                {
                    _dataSource = CrmBaseDataFromService.FindBeforeStaffUserInfo();
                }
            }
            try
            {
                // A new view is built on each call, so one filter doesn't change the default view
                // or an earlier result. Example: ' ab ' is trimmed to 'ab' and gives USER_CODE
                // Like 'ab%'; null or empty text gives Like '%', which matches every row.
                DataView result = new DataView(_dataSource)
                {
                    RowFilter = string.Format("USER_CODE Like '{0}%'", EscapeLikeValue(keyValue))
                };
                return result;
            }
            catch (Exception exception)
            {
                CommonUI.HandleUIException(exception);
                return null;
            }

        }
        #endregion

        /// <summary>
        /// Makes text literal inside a LIKE pattern: a quote is doubled so it can't close the
        /// string, and *, %, [ and ] are wrapped in brackets. Example: 50%'a becomes 50[%]''a.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            StringBuilder builder = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\'':
                        builder.Append("''");
                        break;
                    case '*':
                    case '%':
                    case '[':
                    case ']':
                        builder.Append('[').Append(c).Append(']');
                        break;
                    default:
                        builder.Append(c);
                        break;
                }
            }
            return builder.ToString();
        }
    }
}

/*
 * Looks up users for an auto-complete by passing the trimmed key to UserDataService.FindPartUser
 * on every keyed call. Nothing is cached, and the result is returned as it comes back. The
 * parameterless overload always returns null.
 */
using System;
using System.Text.RegularExpressions;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Mdm.Client.Service.AutoCompleteData
{
    /// <summary>
    /// 用户自动完成获取数据
    /// </summary>
    public class NewUserAutoCompleteGetData : IAutoCompleteGetData
    {


        #region IAutoCompleteGetData 成员

        /// <summary>
        /// 根据Key获取下拉数据集
        /// </summary>
        /// <param name="keyValue"></param>
        /// <returns></returns>
        public object GetDataSource(string keyValue)
        {
            // 修改原因：检查用户输入的字符串是否都为符号，过滤只有特殊符号输入情况
            if (Regex.IsMatch(keyValue, @"((?=[!-~]+)[^A-Za-z0-9])"))
            {
                // Keys holding any printable ASCII symbol, for example "li.m", return null without
                // a lookup.
                return null;
            }
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            try
            {
                return UserDataService.FindPartUser(keyValue);
            }
            catch (Exception ex)
            {
                // Errors from the lookup go to CommonUI.HandleUIException and the method returns
                // null.
                CommonUI.HandleUIException(ex);
                return null;
            }
            
        }

        /// <summary>
        /// 获取下拉数据集
        /// </summary>
        /// <returns></returns>
        public object GetDataSource()
        {
            return null;
        }

        #endregion
    }
}

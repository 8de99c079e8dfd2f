/*
 * Marks a property or field, at most once each, with the settings for one paging query condition:
 * its name, comparison type, DbType and join logic. Logic starts as OR, while the other settings
 * keep their defaults unless set where the attribute is applied.
 */
using System;
using System.Data;

namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// 属性名（dto）与条件名（sql）
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class    PageCriterionItemAttribute : Attribute
    {
        /// <summary>
        /// default logic is OR
        /// </summary>
        public PageCriterionItemAttribute()
        {
            Logic = PageCriterionLogic.OR;
        }

        /// <summary>
        /// Defaults to DbType.AnsiString, the zero value, when the attribute usage does not name
        /// it.
        /// </summary>
        public DbType BaseType { get; set; }
        public PageCriterionType Type
        {
            get;
            set;
        }

        public PageCriterionLogic Logic
        {
            get;
            set;
        }

        /// <summary>
        /// Null unless set where the attribute is applied.
        /// </summary>
        public string Name
        {
            get;
            set;
        }
    }

}

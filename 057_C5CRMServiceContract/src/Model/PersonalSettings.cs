/*
 * Describes one problem-type setting node. children holds nested PersonalSettings of the same
 * shape, so the settings form a tree of any depth, and children is null until it is set.
 */
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 设置问题类型实体类
    /// </summary>
    public class PersonalSettings
    {
        public string category { get; set; }
        public IList<PersonalSettings> children { get; set; }
        public string code { get; set; }
        public string flag { get; set; }
        public string group { get; set; }
        public string id { get; set; }
        public string name { get; set; }

    }
}

/*
 * Holds one key, value and description triple as serializable strings; all three start null, and
 * nothing here requires a key, trims text or enforces unique keys.
 */
using System;

namespace Midero.Entity
{
    /// <summary>
    /// 数据实体，对应[SYS_Properties]表
    /// </summary>
    [Serializable]
    public class TSysProperties
    {
        private string _Prop_key; 																	/* <Prop_key> */
        private string _Prop_value; 																/* <Prop_value> */
        private string _Prop_desc; 																	/* <Prop_desc> */

        public string Prop_key { get { return _Prop_key; } set { _Prop_key = value; } }

        public string Prop_value { get { return _Prop_value; } set { _Prop_value = value; } }

        public string Prop_desc { get { return _Prop_desc; } set { _Prop_desc = value; } }
    }
}

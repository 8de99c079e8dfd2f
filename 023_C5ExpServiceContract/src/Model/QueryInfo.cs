/*
 * Holds query inputs, a station code and an optional creation time, beside a module name fixed to
 * one constant with no setter.
 */
using System;

namespace C5.Exp.Service.Contract.Model
{
    public class QueryInfo
    {
        /// <summary>
        /// The only source of ModuleName, so every QueryInfo instance reports this same value.
        /// </summary>
        string moduleName = "EXP_SIGNIN_C5";
        public string StationCode { get; set; }

        public DateTime? CreateTime { get; set; }

        public string ModuleName
        {
            get { return moduleName; }
        }
    }
}

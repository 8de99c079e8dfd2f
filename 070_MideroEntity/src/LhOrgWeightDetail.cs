/*
 * Carries ten string weight values and a list of analysis detail records, with no logic; every
 * property is an auto-property.
 */
using System.Collections.Generic;

namespace Midero.Entity
{
    public class LhOrgWeightDetail
    {
        public string weight1 { get; set; }
        public string weight2 { get; set; }
        public string weight3 { get; set; }
        public string weight4 { get; set; }
        public string weight5 { get; set; }
        public string weight6 { get; set; }
        public string weight7 { get; set; }
        public string weight8 { get; set; }
        public string weight9 { get; set; }
        public string weight10 { get; set; }
        /// <summary>
        /// Left uninitialized, so objLst stays null until assigned.
        /// </summary>
        public List<LhOrgWeightAnalysisDetail> objLst { get; set; }
    }
}

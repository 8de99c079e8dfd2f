using System;
using System.Collections.Generic;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 精细化计费请求
    /// </summary>
    [Serializable]
    public class AverageFeeFormulaRequest
    {
        /// <summary>
        /// 始发网点
        /// </summary>
        public string startGroupCode;

        /// <summary>
        /// 目的网点列表
        /// </summary>
        public List<string> endGroupCodes;

        /// <summary>
        /// 公式所属机构
        /// </summary>
        public string createOrgCode;

        /// <summary>
        /// 计费公式 接口统一POST，单个，将传递的单票size拆分成多个计费公式
        /// </summary>
        public List<LhAverageWeightFeeFormula> averageFeeFormula;

        /// <summary>
        /// Leaves every field null, including both lists, so callers must create endGroupCodes and
        /// averageFeeFormula before adding to them.
        /// </summary>
        public AverageFeeFormulaRequest()
        {
        }
    }
}

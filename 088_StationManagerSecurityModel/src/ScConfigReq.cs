/*
 * Serializable request that wraps a single configuration criterion object, which stays null until
 * a caller assigns it.
 */
using NORRAREL.SecurityCenter.Core;
using System;

namespace StationManager.Security.Model
{
    /// <summary>
    /// 查询条件体
    /// </summary>
    [Serializable]
    public class ScConfigReq
    {
        public ScConfigReq()
        {
        }
        public CriterionDTO.ScConfigCritertion Critertion { get; set; }
    }
}

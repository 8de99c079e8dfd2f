using System;
using System.Collections.Generic;




namespace C5.CRM.Client.BasicData
{
    /// <summary>
    /// 辅作业台请求信息
    /// </summary>
    [Serializable]
    public class AssistWorkRequest
    {
        /// <summary>
        /// 推包次数
        /// </summary>

        public int ActivePushCount { get; set; }

        /// <summary>
        /// 拆包台编码
        /// </summary>

        public string AssistStationCode { get; set; }

        /// <summary>
        /// 拆包台名称
        /// </summary>

        public string AssistStationName { get; set; }

        /// <summary>
        /// 拆包台类型
        /// </summary>

        public string AssistStationType { get; set; }

        /// <summary>
        /// 拆包人
        /// </summary>

        public string AssistUserCode { get; set; }

        /// <summary>
        /// 拆包人名称
        /// </summary>

        public string AssistUserName { get; set; }

        /// <summary>
        /// 创建人[可空]
        /// </summary>

        public string CreateUserCode { get; set; }

        /// <summary>
        /// 创建人名称
        /// </summary>

        public string CreateUserName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>

        public string CreateTime { get; set; }

        /// <summary>
        /// 创建站点
        /// </summary>

        public string CreateStationCode { get; set; }

        /// <summary>
        /// 创建站点名称
        /// </summary>

        public string CreateStationName { get; set; }


        /// <summary>
        ///  任职结束时间
        /// </summary>

        public string HourEnd { get; set; }


        /// <summary>
        /// 任职开始时间
        /// </summary>

        public string HourStart { get; set; }

        /// <summary>
        /// 主键ID
        /// </summary>

        public string Id { get; set; }


        /// <summary>
        /// 是否默认【0=否  1=是】
        /// </summary>
        public int IsDefault { get; set; }


        /// <summary>
        /// 是否休假【0=否  1=是】
        /// </summary>
        public int? IsRest { get; set; }


        /// <summary>
        /// 休假类型名称
        /// </summary>
        public string RestTypeName
        {
            // Read-only and derived from IsRest on each access; it has no setter, so a serializer
            // that writes only settable members will not restore it.
            get
            {
                // The lifted comparison is false for null, so an unset rest flag reads "否" along
                // with 0. Only exactly 1 reads "是", and a value such as 2 reads "否".
                if (this.IsRest == 1)
                {
                    return "是";
                }
                return "否";
            }
        }


        /// <summary>
        /// 修改人
        /// </summary>

        public string UpdateUserCode { get; set; }

        /// <summary>
        /// 修改人名称
        /// </summary>

        public string UpdateUserName { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>

        public string UpdateTime { get; set; }

        /// <summary>
        /// 修改站点
        /// </summary>

        public string UpdateStationCode { get; set; }

        /// <summary>
        /// 修改站点名称
        /// </summary>

        public string UpdateStationName { get; set; }

        /// <summary>
        /// 任务上限
        /// </summary>

        public int UpperLimit { get; set; }

        /// <summary>
        /// 作业类别
        /// </summary>

        public string WorkCategory { get; set; }

        /// <summary>
        /// 作业类别类型【1 启用 0 全部】
        /// </summary>
        public string WorkCategoryActive { get; set; }

        /// <summary>
        /// 作业类型【登录时候所有作业类型】
        /// </summary>
        public string WorkCategoryAll { get; set; }
        /// <summary>
        /// 工作日【1,2,3,4,5,6,7】
        /// </summary>

        public int WorkDays { get; set; }

        /// <summary>
        /// 作业结束时间
        /// </summary>

        public string WorkEndTime { get; set; }

        /// <summary>
        /// 作业开始时间
        /// </summary>

        public string WorkStartTime { get; set; }

        /// <summary>
        /// 分页参数：当前页数
        /// </summary>
        public int PageNo { get; set; }

        /// <summary>
        /// 分页参数：每页条数
        /// </summary>
        public int Limit { get; set; }

        /// <summary>
        /// 删除状态 0 未删除 1已删除
        /// </summary>
        public int? DeleteTag { get; set; }

        /// <summary>
        /// 删除状态 0 未删除 1已删除
        /// </summary>
        public string DeleteTagName
        {
            // Derived from DeleteTag on each read. The nullable tag means null follows the same
            // branch as every value other than 1.
            get
            {
                if (this.DeleteTag == 1)
                {
                    return "删除";
                }
                return "否";
            }
        }

        /// <summary>
        /// 是否激活工作 1 激活
        /// </summary>
        public int? IsActiveFillUp { get; set; }

        /// <summary>
        /// 是否激活工作 1 激活
        /// </summary>
        public string ActiveFillUpName
        {
            // Derived on each read from IsActiveFillUp; there is no stored copy to keep in step.
            get
            {
                // The result is three-way. 0 shows "休眠中" and 1 shows "激活中".
                if (this.IsActiveFillUp == 0)
                {
                    return "休眠中";
                }
                else if (this.IsActiveFillUp == 1)
                {
                    return "激活中";
                }
                else { return ""; }
            }
        }
        /// <summary>
        /// 是否为启用查询
        /// </summary>
        public bool? DeleteTagAll { get; set; }


        #region 推荐类型


        /// <summary>
        /// 是否推送淘包目的站【1 是 0 否】
        /// </summary>
        public int? IsPushTaoBao { get; set; }


        /// <summary>
        /// 是否推送淘包目的站【1 是 0 否】
        /// </summary>
        public string IsPushTaoBaoName
        {
            // These display texts have only getters and are recomputed from the matching int?
            // flag, so changing a flag changes its text at once.
            get
            {
                // Null is checked with 0, so an unset flag reads "否". Any other value, including
                // numbers other than 1, reads "是".
                if (this.IsPushTaoBao == 0 || this.IsPushTaoBao == null)
                {
                    return "否";
                }
                else { return "是"; }
            }
        }

        /// <summary>
        /// 是否推送拼多多包订单 1有0 无
        /// </summary>
        public int? IsPushPdd { get; set; }

        /// <summary>
        /// 是否推送拼多多包订单 1有0 无
        /// </summary>
        public string IsPushPddName
        {
            get
            {
                // As with TaoBao, both null and 0 map to "否", and every other value maps to "是".
                if (this.IsPushPdd == 0 || this.IsPushPdd == null)
                {
                    return "否";
                }
                else { return "是"; }
            }
        }
        /// <summary>
        /// 是否优先推送包裹 1是 0 否
        /// </summary>
        public int? IsPushUpgradeIntercept { get; set; }

        /// <summary>
        /// 是否优先推送包裹 1是 0 否
        /// </summary>
        public string IsPushUpgradeInterceptName
        {
            get
            {
                // A null flag is not equal to 0 under lifted comparison, so null shows "是" here,
                // unlike the TaoBao and Pdd texts, which treat null as "否". Only an explicit 0
                // gives "否".
                if (this.IsPushUpgradeIntercept == 0)
                {
                    return "否";
                }
                return "是";
            }
        }

        /// <summary>
        /// 隔日件 1有 0 无
        /// </summary>
        public int? IsPushGeneral { get; set; }

        /// <summary>
        /// 隔日件 1有 0 无
        /// </summary>
        public string IsPushGeneralName
        {
            get
            {
                // Null falls through to "是"; only a stored 0 shows "否". Any other number, such as
                // 2, also shows "是".
                if (this.IsPushGeneral == 0)
                {
                    return "否";
                }
                return "是";
            }
        }

        /// <summary>
        /// 是否推送三单【1 有0 无】
        /// </summary>
        public int? IsPushSanDan { get; set; }

        /// <summary>
        /// 是否推送三单 1有 0 无
        /// </summary>
        public string IsPushSanDanName
        {
            get
            {
                // Same rule as the other push texts below the TaoBao and Pdd pair: null and every
                // non-zero value read as "是", only 0 reads as "否".
                if (this.IsPushSanDan == 0)
                {
                    return "否";
                }
                return "是";
            }
        }

        /// <summary>
        /// 重点客户 1有 0 无
        /// </summary>
        public int? IsPushCustomerHead { get; set; }

        /// <summary>
        /// 重点客户 1有 0 无
        /// </summary>
        public string IsPushCustomerHeadName
        {
            get
            {
                // Null compares unequal to 0, so an unset key-customer flag displays "是".
                if (this.IsPushCustomerHead == 0)
                {
                    return "否";
                }
                return "是";
            }
        }

        /// <summary>
        /// 明星产品 1有 0 无
        /// </summary>
        public int? IsPushCustomerStar { get; set; }

        /// <summary>
        /// 明星产品 1有 0无
        /// </summary>
        public string IsPushCustomerStarName
        {
            get
            {
                // Only an explicit 0 gives "否"; null and any other value give "是".
                if (this.IsPushCustomerStar == 0)
                {
                    return "否";
                }
                return "是";
            }
        }

        /// <summary>
        /// 是否推送抖音 1 有 0 无
        /// </summary>
        public int? IsPushByteDance { get; set; }
        /// <summary>
        /// 是否推送抖音 1 有 0 无
        /// </summary>
        public string IsIsPushByteDanceName
        {
            get
            {
                // Null displays "是" here because the lifted comparison with 0 is false for null.
                if (this.IsPushByteDance == 0)
                {
                    return "否";
                }
                return "是";
            }
        }
        #endregion

        #region 禁推类型
        /// <summary>
        /// 目的地类型【0 网点 1 ZZ车型 】
        /// </summary>
        public int? TypeCode { get; set; }

        /// <summary>
        /// 目的地类型 【S30021 网点 S30022 ZZ车型】
        /// </summary>
        public string TypeCodeFormat { get; set; }

        /// <summary>
        /// 禁推件业务类型 
        /// </summary>
        public string BusinessType { get; set; }


        /// <summary>
        /// 禁推件业务编码 
        /// </summary>
        public string BusinessTypeCode { get; set; }

        /// <summary>
        /// 禁推业务类型编码列表
        /// </summary>
        public List<string> BusinessTypeCodeList { get; set; }

        #endregion

        #region 作业来源

        /// <summary>
        /// 作业来源
        /// </summary>
        public string WorkSourceName { get; set; }

        #endregion
    }
}

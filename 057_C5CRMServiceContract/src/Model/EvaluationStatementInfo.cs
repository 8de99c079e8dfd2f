/*
 * Station evaluation report models. EvaluationStatementInfo is one station's row of question
 * scores, kept as text. Its EvaluationSatisfyInfos list holds one EvaluationSatisfyInfo per
 * question result, with satisfied and total counts and the evaluated station and customer.
 * EvaluationDetailInfo holds the result of a single evaluation item on one waybill.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 网点评价报表（各题得分均为文本）
    /// </summary>
    public class EvaluationStatementInfo
    {
        public string EvaluationStationCode { get; set; }
        public string EvaluationStationName { get; set; }
        /// <summary>
        /// One score of the first type, then four columns of the second type and twelve of the
        /// third, matched by name. Scores are text, so blank or formatted values pass through
        /// unchanged.
        /// </summary>
        public string OneTypeScore { get; set; }
        public string TwoTypeOne { get; set; }
        public string TwoTypeTwo { get; set; }
        public string TwoTypeThree { get; set; }
        public string TwoTypeFour { get; set; }
        public string ThreeTypeOne { get; set; }
        public string ThreeTypeTwo { get; set; }
        public string ThreeTypeThree { get; set; }
        public string ThreeTypeFour { get; set; }
        public string ThreeTypeFive { get; set; }
        public string ThreeTypeSix { get; set; }
        public string ThreeTypeSeven { get; set; }
        public string ThreeTypeEight { get; set; }
        public string ThreeTypeNine { get; set; }
        public string ThreeTypeTen { get; set; }
        public string ThreeTypeEleven { get; set; }
        public string ThreeTypeTwelve { get; set; }

        /// <summary>
        /// 网点各评价题目的满意度
        /// </summary>
        public List<EvaluationSatisfyInfo> EvaluationSatisfyInfos { get; set; }
    }

    /// <summary>
    /// 评价题目满意度统计
    /// </summary>
    public class EvaluationSatisfyInfo
    {
        /// <summary>
        /// Ties the counts to one evaluation question by its ID.
        /// </summary>
        public string EvaluationTitleId { get; set; }

        /// <summary>
        /// 评价结果（满意度枚举值）
        /// </summary>
        public int EvaluationResult { get; set; }

        /// <summary>
        /// Both counts are raw and no rate is stored. A rate such as 8 of 10 = 80% has to be
        /// computed, and an EvaluationCount of 0 must be guarded against.
        /// </summary>
        public int SatisfyCount { get; set; }
        public int EvaluationCount { get; set; }
        public string EvaluatedStationCode { get; set; }
        public string EvaluatedStationName { get; set; }
        public string EvaluatedCustomerName { get; set; }
        public string EvaluatedCustomerMobile { get; set; }
        public string ManagementAreaName { get; set; }
        public string ProvinceName { get; set; }
        public string CityName { get; set; }
        /// <summary>
        /// Non-nullable, so an unset send time is DateTime.MinValue.
        /// </summary>
        public DateTime SendTime { get; set; }
    }

    /// <summary>
    /// 评价明细
    /// </summary>
    public class EvaluationDetailInfo
    {
        /// <summary>
        /// Spelled with a lowercase n; serializers that match by name use it exactly as written.
        /// </summary>
        public string Waybillno { get; set; }

        /// <summary>
        /// 评价项
        /// </summary>
        public int ItemType { get; set; }

        /// <summary>
        /// 评价结果
        /// </summary>
        public int Result { get; set; }
    }
}

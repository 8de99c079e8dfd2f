namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 返回给客户端-问题件快速处理 的响应对象
    /// </summary>
    public class AoProblemEvaluateResponse
    {
        //以下属性的说明以注解的形式写在后面
        public string id;
        /// <summary>
        /// The response flattens the request's reason list into strings, and adds the translated
        /// Name fields beside their codes.
        /// </summary>
        public string applyId; //问题件id
        public string liabilityId;//责任方id
        public string isSatisfy;//是否满意(否则赔偿)
        public string isSatisfyName; //是否满意的翻译（是/否）
        public string notSatisfiedReason; //不满意原因（如果不满意必填）
        public string notSatisfiedReasonName; //不满意原因翻译（拼接）
        public string evaluateStationCode; //评论网点
        public string evaluateStationName; //评论网点名称
        public string evaluateUserCode; //评论人
        public string evaluateUserName; //评论人名字
        public string evaluateTime; //评论时间
        public string isDelete; //删除标识
        /// <summary>
        /// Keeps the raw reasons as the client sent them, separate from the stored value in
        /// notSatisfiedReason.
        /// </summary>
        public string notSatisfiedReasons; //客户端传过来的不满意原因
        public string isReward;//是否奖惩
        public string isRewardName;//是否奖惩翻译

    }
}

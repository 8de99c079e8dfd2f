using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 接收客户端-问题件快速处理 的参数的对象
    /// </summary>
    public class AoProblemEvaluateRequest
    {
        //以下属性的说明以注解的形式写在后面
        public string id;
        /// <summary>
        /// Public fields, not properties; any of them can be null when the client leaves it out.
        /// </summary>
        public string applyId; //问题件id
        public string liabilityId;//责任方id
        public string isSatisfy;//是否满意(否则赔偿)
        /// <summary>
        /// Reasons arrive as a list here, while the response returns them as joined strings.
        /// </summary>
        public List<string> notSatisfiedReason; //不满意原因（如果不满意必填）
        public string evaluateStationCode; //评论网点
        public string evaluateStationName; //评论网点名称
        public string evaluateUserCode; //评论人
        public string evaluateUserName; //评论人名字
        public string evaluateTime; //评论时间
        public string isDelete; //删除标识

    }
}

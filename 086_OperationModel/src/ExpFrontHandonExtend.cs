using System;

namespace Operation.Model
{
    /// <summary>
    /// 交单拆分实体类
    /// </summary>
    public class ExpFrontHandonExtend : ExpFrontHandon
    {

        /// <summary>
        /// 子订单ID
        /// </summary>
        public Int64 orderid { get; set; }

        /// <summary>
        /// 包裹数量
        /// </summary>
        public int pkgQty { get; set; }

        /// <summary>
        /// 交单类型
        /// </summary>
        public string handonType { get; set; }

        /// <summary>
        /// 计费重量
        /// </summary>
        public double weighWeight { get; set; }

        /// <summary>
        /// 体积重量
        /// </summary>
        public double volumeWeight { get; set; }

        /// <summary>
        /// 单条记录计费标记
        /// </summary>
        public string feeFlag { get; set; }

        /// <summary>
        /// 计费金额
        /// </summary>
        public double feeAmt { get; set; }

        /// <summary>
        /// 交单ID
        /// </summary>
        public string handonId { get; set; }

        /// <summary>
        /// 路由代码
        /// </summary>
        public int routeCode { get; set; }

        /// <summary>
        /// 辅助路由代码
        /// </summary>
        public string auxRouteCode { get; set; }

        /// <summary>
        /// 拆分状态
        /// </summary>
        public string status { get; set; }

        /// <summary>
        /// 上拆分
        /// </summary>
        public string transferStatus { get; set; }

        /// <summary>
        /// 机构代码
        /// </summary>
        public string createOrgCode { get; set; }

        /// <summary>
        /// 终端ID
        /// </summary>
        public string createTerminal { get; set; }

        /// <summary>
        /// 发送端设备类型
        /// </summary>
        public string deviceType { get; set; }

        /// <summary>
        /// 外部单号
        /// </summary>
        public string refId { get; set; }

        /// <summary>
        /// 操作人姓名
        /// </summary>
        public string modifyUserName { get; set; }

        /// <summary>
        /// 查询操作机构
        /// </summary>
        public string modifyOrgCode { get; set; }

        /// <summary>
        /// 终端ID
        /// </summary>
        public string modifyTerminal { get; set; }

        /// <summary>
        /// 踪迹状态
        /// </summary>
        public string traceStatus { get; set; }

        /// <summary>
        /// 集装箱号
        /// </summary>
        public string containerNo { get; set; }

        /// <summary>
        /// 上一运输机构
        /// </summary>
        public string previousOrgCode { get; set; }

        /// <summary>
        /// 下一运输机构
        /// </summary>
        public string nextOrgCode { get; set; }

        /// <summary>
        /// 签入签出操作码
        /// </summary>
        public int siginoffOpCode { get; set; }

        /// <summary>
        /// 签入签出单ID
        /// </summary>
        public string siginoffId { get; set; }

        /// <summary>
        /// 首次成功签入签出
        /// </summary>
        public string fstSuccessSiginoff { get; set; }

        /// <summary>
        /// 运输路由序号
        /// </summary>
        public int deliverySeq { get; set; }

        /// <summary>
        /// 查询标记
        /// </summary>
        public int queryFlag { get; set; }

        /// <summary>
        /// 签入签出机构类型
        /// </summary>
        public string orgType { get; set; }

        /// <summary>
        /// 出错次数
        /// </summary>
        public string errorTimes { get; set; }

        /// <summary>
        /// 流水号
        /// </summary>
        public string snNo { get; set; }

        /// <summary>
        /// 数据状态
        /// </summary>
        public string dataStatus { get; set; }

        /// <summary>
        /// 处理状态
        /// </summary>
        public string occStatus { get; set; }

        /// <summary>
        /// 业务节点时间
        /// </summary>
        public string operateTime { get; set; }

        /// <summary>
        /// 子件ID
        /// </summary>
        public int dataId { get; set; }

        /// <summary>
        /// 报错信息
        /// </summary>
        public string errorMessage { get; set; }

        /// <summary>
        /// 服务类型
        /// </summary>
        public string serviceType { get; set; }
    }
}

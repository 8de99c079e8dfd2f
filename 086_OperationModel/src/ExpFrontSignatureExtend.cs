/*
 * Holds one record of extra fields layered on top of the ExpFrontSignature base type. It is a flat
 * set of read-write auto-properties with no logic, checks or links between them. Every get and set
 * accessor carries MethodImplOptions.NoInlining, so the JIT keeps each access as a real method
 * call instead of folding it into the caller, and each accessor shows as its own frame in stack
 * traces and profilers. Callers fill an instance by setting properties in any order and read them
 * back later, and nothing enforces which ones must be set.
 */
using System.Runtime.CompilerServices;

namespace Operation.Model
{
    /// <summary>
    /// 快件前签表扩展属性实体类
    /// </summary>
    public class ExpFrontSignatureExtend : ExpFrontSignature
    {
        /// <summary>
        /// 订单ID
        /// </summary>
        public long orderid
        {
            // A new instance reads 0 here until set, and the setter stores any long unchanged,
            // zero and negatives included. C# does not guarantee that reads and writes of a long
            // are atomic, so an instance shared across threads needs outside locking.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 实收件数
        /// </summary>
        public int pkgQty
        {
            // The setter does no range check, so a value of -1 is stored as given. An explicit 0
            // looks the same as a property that was never set, so a reader cannot tell the two
            // apart.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 手续费收取标志
        /// </summary>
        public string feeFlag
        {
            // String properties in this class start as null rather than as any text. Code reading
            // this flag must handle null itself, since nothing here supplies a default.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 实收手续费金额
        /// </summary>
        public double feeAmt
        {
            // Defaults to 0.0 when unset. Like the other double amounts in this class, it accepts
            // NaN or infinity without complaint.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 签收类型代码
        /// </summary>
        public string signoffTypeCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 收件人签收字
        /// </summary>
        public string recieverSignoff
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 代收款金额
        /// </summary>
        public double amountCollected
        {
            // No link to feeAmt or amountAgency is kept. Each amount is set on its own, and no
            // total or difference is derived here.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 应付网点款
        /// </summary>
        public double amountAgency
        {
            // Independent of amountCollected, so changing one never adjusts the other. Any balance
            // between them must be computed by the caller.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 投递失败原因代码
        /// </summary>
        public string deliveryFailReasonCode
        {
            // The code and the reason text below are separate properties, and setting one leaves
            // the other untouched. A caller that changes only one can leave the pair disagreeing.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 投递失败原因
        /// </summary>
        public string deliveryFailReason
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 联系人
        /// </summary>
        public string contact
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 联系时间
        /// </summary>
        public string contactTime
        {
            // The time is held as plain text, so no parsing or format check happens. Any string is
            // stored, including one that is not a time at all.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 联系结果
        /// </summary>
        public string contactResult
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 分拣线路
        /// </summary>
        public int routeCode
        {
            // This route is an int while auxRouteCode is a string. A value such as 007 becomes 7
            // when parsed into this property, so leading zeros do not survive here, though they
            // would in auxRouteCode.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 次要分拣线路
        /// </summary>
        public string auxRouteCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 状态
        /// </summary>
        public string status
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 转交状态
        /// </summary>
        public string transferStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 创建者单位
        /// </summary>
        public string createOrgCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 录入终端
        /// </summary>
        public string createTerminal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 设备类型
        /// </summary>
        public string deviceType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 更改前ID号
        /// </summary>
        public string refId
        {
            // Only the string is kept. No lookup of the record it refers to happens, so a missing
            // or unknown id goes unnoticed.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 修改人
        /// </summary>
        public string modifyUserName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 修改单位
        /// </summary>
        public string modifyOrgCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 修改终端
        /// </summary>
        public string modifyTerminal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 跟踪状态
        /// </summary>
        public string traceStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 首次成功签收
        /// </summary>
        public string fstSuccessSiginoff
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 投递时间
        /// </summary>
        public string deliveryTime
        {
            // Like contactTime, this is text with no format check. Ordering records by it compares
            // strings, not moments.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 投递单号
        /// </summary>
        public string deliveryId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 签名标记
        /// </summary>
        public string hasSignName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 图片回执标记
        /// </summary>
        public string hasSignPic
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 查询标记
        /// </summary>
        public int queryFlag
        {
            // The int defaults to 0, and any int is accepted. Zero therefore means both "set to 0"
            // and "never set".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 组织类型
        /// </summary>
        public string orgType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 出错次数
        /// </summary>
        public string errorTimes
        {
            // Held as a string, so no arithmetic happens on it here. Any counting must parse it
            // first and format the result back before storing it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 批次号
        /// </summary>
        public string snNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 数据状态
        /// </summary>
        public string dataStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// OCC状态
        /// </summary>
        public string occStatus
        {
            // Like the other status strings in this class, any value is accepted. No check ties it
            // to dataStatus or traceStatus.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 操作时间
        /// </summary>
        public string operateTime
        {
            // Another text timestamp that is never parsed. An empty or malformed value is stored
            // just as it is given.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 数据编号
        /// </summary>
        public int dataId
        {
            // Defaults to 0 and, unlike orderid, is only an int. A value above int.MaxValue,
            // 2147483647, cannot be held here.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string errorMessage
        {
            // Starts as null, so a reader cannot tell "no error" from "not yet filled" unless the
            // caller sets this every time.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 服务类型
        /// </summary>
        public string serviceType
        {
            // The last property follows the same pattern as the rest. Because of NoInlining, even
            // this trivial read costs a full method call each time, which adds up in tight loops
            // over many records.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
    }
}

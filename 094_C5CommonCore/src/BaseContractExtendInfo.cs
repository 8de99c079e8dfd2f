/*
 * Base class that gives contract types five spare extension slots: two typed as object, which can
 * carry any value, and three typed as string. Each property reads and writes its own private field
 * with no checks or conversion, so a value is returned exactly as it was set.
 */
namespace C5.Common
{
    /// <summary>
    /// 契约扩展信息基类（通用扩展字段）；[Serializable] 契约类型的基类，WCF 序列化要求它也可序列化
    /// </summary>
    [System.Serializable]
    public class BaseContractExtendInfo
    {
        /// <summary>
        /// The class is [Serializable], so whatever object sits in extend1 or extend2 is serialized
        /// along with the instance, and its runtime type has to be serializable too.
        /// </summary>
        private object extend1;
        private object extend2;
        private string extend3;
        private string extend4;
        private string extend5;

        /// <summary>
        /// 扩展字段1（任意值：金额、日期、文本）
        /// </summary>
        public object Extend1
        {
            get { return extend1; }
            set { extend1 = value; }
        }

        /// <summary>
        /// 扩展字段2（任意值：日期、选项值、文本）
        /// </summary>
        public object Extend2
        {
            get { return extend2; }
            set { extend2 = value; }
        }

        /// <summary>
        /// 扩展字段3
        /// </summary>
        public string Extend3
        {
            get { return extend3; }
            set { extend3 = value; }
        }

        /// <summary>
        /// 扩展字段4
        /// </summary>
        public string Extend4
        {
            get { return extend4; }
            set { extend4 = value; }
        }

        /// <summary>
        /// 扩展字段5
        /// </summary>
        public string Extend5
        {
            get { return extend5; }
            set { extend5 = value; }
        }
    }
}

/*
 * Holds one station's call-quality check result, linking a check report id to the station,
 * province and area, and scoring several service items as int fields. Every property is a direct
 * get and set on one private m_ field. All the scoring ints default to 0 until assigned. The class
 * does not define what the score values mean, so a 0 cannot be told apart from an item that was
 * never assessed.
 */
namespace C5.CRM.Service.Contract.Model
{
    public class QualityPercentOfPassInfo:CrmExtendInfo
    {
        private string m_qualityStationCode;
        /// <summary>
        /// 质检网点
        /// </summary>
        public string QualityStationCode
        {
            get { return m_qualityStationCode; }
            set { m_qualityStationCode = value; }
        }



        /// <summary>
        /// ProvId is a string, so any leading zeros in a code are kept as given.
        /// </summary>
        private string m_provid;
        /// <summary>
        /// 省
        /// </summary>
        public string ProvId
        {
            get { return m_provid; }
            set { m_provid = value; }
        }



        private string m_managearea;
        /// <summary>
        /// 管区
        /// </summary>
        public string ManageArea
        {
            get { return m_managearea; }
            set { m_managearea = value; }
        }



        private string m_qualityid;
        /// <summary>
        /// 质检报告id
        /// </summary>
        public string QualityId
        {
            get { return m_qualityid; }
            set { m_qualityid = value; }
        }



        /// <summary>
        /// Score fields are non-nullable ints with no range check, so any value, including a
        /// negative one, is accepted.
        /// </summary>
        private int m_ninhaofuwu;
        /// <summary>
        /// 您好，欢迎询问客服
        /// </summary>
        public int Ninhaofuwu
        {
            get { return m_ninhaofuwu; }
            set { m_ninhaofuwu = value; }
        }



        private int m_fuwutaidu;
        /// <summary>
        /// 服务态度是否良好（服务人指您）
        ///测试员可致电网点，询问一些简单问题，以电话服务是否友好，专业 
        /// </summary>
        public int Fuwutaidu
        {
            get { return m_fuwutaidu; }
            set { m_fuwutaidu = value; }
        }



        private int m_limaoyongyu;
        /// <summary>
        /// 服务中是否使用“礼貌用语”
        ///测试员可致电网点，询问一些简单问题，以判别话务品质是否符合公司要求
        /// </summary>
        public int Limaoyongyu
        {
            get { return m_limaoyongyu; }
            set { m_limaoyongyu = value; }
        }



        private int m_yewuzhishi;
        /// <summary>
        /// 被电查网点是否具备“业务知识”
        /// </summary>
        public int Yewuzhishi
        {
            get { return m_yewuzhishi; }
            set { m_yewuzhishi = value; }
        }



        private int m_zhudongfuwu;
        /// <summary>
        /// 主动提示收费，询问客户需求；
        /// </summary>
        public int Zhudongfuwu
        {
            get { return m_zhudongfuwu; }
            set { m_zhudongfuwu = value; }
        }



        /// <summary>
        /// Dianhuajietong is another plain int; whether the other items count when it is 0 is not
        /// decided in this class.
        /// </summary>
        private int m_dianhuajietong;
        /// <summary>
        /// 电话是否接通
        /// </summary>
        public int Dianhuajietong
        {
            get { return m_dianhuajietong; }
            set { m_dianhuajietong = value; }
        }



        /// <summary>
        /// Wangdian, Guanqu and Shengqu are set independently of QualityStationCode, ProvId and
        /// ManageArea; nothing here keeps the two groups in step.
        /// </summary>
        private string m_wangdian;
        public string Wangdian
        {
            get { return m_wangdian; }
            set { m_wangdian = value; }
        }



        private string m_guanqu;
        public string Guanqu
        {
            get { return m_guanqu; }
            set { m_guanqu = value; }
        }



        private string m_shengqu;
        public string Shengqu
        {
            get { return m_shengqu; }
            set { m_shengqu = value; }
        }


    }
}

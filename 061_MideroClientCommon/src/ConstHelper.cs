/*
 * Holds shared text for the client: application identifiers, waybill-entry rule prompts, and
 * captions and formula hints for billing screens. The fields are public static and not readonly,
 * so any code can reassign them at runtime. Each "\r\n" inside a value starts a new display line.
 */
namespace Midero.Client.Common
{
    public class ConstHelper
    {
        /// <summary>
        /// 在线版
        /// </summary>
        public static string ON_LINE_APP = "<ON_LINE_APP_ID>";

        /// <summary>
        /// 站长版
        /// </summary>
        public static string STATION_MANAGER = "<STATION_MANAGER_APP_ID>";

        /// <summary>
        /// 网络版
        /// </summary>
        public static string MIDERO_WEB = "<MIDERO_WEB_APP_ID>";

        /// <summary>
        /// 查询运单pc端丢弃原因
        /// </summary>
        public static string WAYBILL_TIP_500 = "多个运单号输入规则：\r\n" +
                                               "1. 每一个运单号单独占用一行，每个单号之间使用回车键隔开\r\n" +
                                               "2. 运单号之间不能出现空格\r\n" +
                                               "3. 运单号的开头和末尾可以出现空格\r\n" +
                                               "4. 运单号最多可以查询500条";



        /// <summary>
        /// 查询运单查询页面丢弃原因
        /// </summary>
        public static string WAYBILL_TIP_10000 = "多个运单号输入规则：\r\n" +
                                                 "1. 每一个运单号单独占用一行，每个单号之间使用回车键隔开\r\n" +
                                                 "2. 运单号之间不能出现空格\r\n" +
                                                 "3. 运单号的开头和末尾可以出现空格\r\n" +
                                                 "4. 运单号最多可以查询10000条\r\n";


        /// <summary>
        /// Caption text for the billing detail summary screen.
        /// </summary>
        public static string BILLING_DETAIL = "快递费明细数据汇总界面";


        /// <summary>
        /// The color tags render red only in a control that parses DevExpress formatting markup;
        /// elsewhere they show as literal text.
        /// </summary>
        public static string BILLING_DETAIL_TIP = "<color=red>点击红色字体可以清空对应数据</color> \r\n";


        /// <summary>
        /// Three rules: which pickup scans are matched, which records may be deleted, and that data
        /// older than three months leaves the latest-operation fields empty.
        /// </summary>
        public static string BILLING_DETAIL_TAKING = "1.取件数据匹配规则：所有做了业务员收件扫描的数据\r\n" +
                                                     "2.可删除数据规则：a.有取件无发出；b.漏扫描物料信息不存在\r\n" +
                                                     "3.当匹配取件数据时，出现3个月前的数据，则该页面里最新操作网点、最新操作码、最新操作时间为空\r\n";



        /// <summary>
        /// 业务其他
        /// </summary>
        public static string BUSINESS_OTHER = "取值规则：=代收货款手续费+接驳点进港操作折扣+接驳点出港折扣+物料费+到付款手续费+管理费+提货费\r\n" +
                                   "+签收回单费+大通车租赁费+网络信息建设使用费+先行赔付+特定客户营销费+大客户折扣+直营市场部代操作费\r\n" +
                                   "+网点折扣+会员积分+橙诺达服务返款+建包中心操作费+装卸搬运费+自动揽收操作费+出口国际件费用+办公用品\r\n" +
                                   "+电子设备+直营客户赔付+商标使用费+指标奖罚款+信息系统使用费-端口费+建包费+环保袋使用费+进口国际件费用\r\n" +
                                   "+代揽收操作费+无缝对接补贴+包装费+其他物资费+全货机费+其他费用+通关费+橙诺达赔付+大客户冲量激励\r\n" +
                                   "+省内互补折扣+圆准达业务员服务费+圆准达服务费+终端专项基金+风险互助基金+出港操作费（原发件成本）\r\n" +
                                   "+转件费（原发件和派件成本里-超区及转件费）";

        /// <summary>
        /// Electronic waybill cost adds 0.11 to the unit price before multiplying: price 0.2 with
        /// 100 shipments gives (0.2+0.11)*100 = 31, against 20 for plain waybills.
        /// </summary>
        public static string BUSINESS_MAT = "取值规则：\r\n" +
                                        "电子类面单成本=(申购单价+0.11）*发件票数\r\n" +
                                        "普通面单成本=申购单价*发件票数";

        /// <summary>
        /// Bare names with no path or extension.
        /// </summary>
        public static string File_Name = "StationConfig";

        public static string Video_Info = "VideoInfo";

        /// <summary>
        /// The worked example checks out: (0.55-0.5)*10*1 = 0.5.
        /// </summary>
        public static string Average_Weight_Prompt = "均重补收金额=（均重-均重基数）*均重票数*单价。例，A账单结算对象均重票数10票，每票计费重量分别为0.1、0.2....1KG，均重=0.55KG，均重基数0.5，单价1元/公斤,均重补收金额=（0.55-0.5)*10票*1元/公斤=0.5元";
    }
}

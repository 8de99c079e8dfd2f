/*
 * Goods record in which every value is a string, ids and codes included, so numeric ids arrive as
 * text. It groups goods names with big and small category ids and names, and with brand, customer,
 * station, seller and waybill fields, plus orderByField and orderBySort. The class only stores
 * these values and does no sorting or checking.
 */
#region Using...

using System.ServiceModel;
using NORRAREL.Framework.Wcf;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

#endregion

namespace CRM.Service.ArbitrationOffice.Contract
{
	public class HpGoodsInfo
	{
        public string id { get; set; }

        public string goodsName { get; set; }

        public string bigId { get; set; }
        public string bigName { get; set; }
        public string brandName { get; set; }
        public string customerCode { get; set; }
        public string customerName { get; set; }
        public string customerStatus { get; set; }
        public string manageCode { get; set; }
        public string opName { get; set; }
        public string orderByField { get; set; }
        public string orderBySort { get; set; }
        public string provCode { get; set; }
        public string smallId { get; set; }
        public string smallName { get; set; }
        public string stationCode { get; set; }
        public string stationName { get; set; }
        public string applyId { get; set; }
        public string goodsId { get; set; }
        public string waybillNo { get;set; }
        public string sellerId { get; set; }
        public string sellerName { get; set; }
	}
}

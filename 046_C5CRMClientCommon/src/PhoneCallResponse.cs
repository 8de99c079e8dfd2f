/*
 * Parses one JSON call-event message into read-only string fields, all set once in the constructor
 * and exposed through getter-only properties. Each known key is read on its own, so a message that
 * carries only some keys leaves the rest null. Nothing is converted from string, so codes such as
 * call type and route sign are left for callers to interpret.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace C5.CRM.Client.Common
{
    /// <summary>
    /// 电话返回参数 
    /// </summary>
    public class PhoneCallResponse
    {
        /// <summary>
        /// 被叫电话号码
        /// </summary>
        readonly private string _strCallTel;

        /// <summary>
        /// 呼叫类型(0呼入；1呼出；2咨询；3转接；) 
        /// </summary>
        readonly private string _strCalltype;

        /// <summary>
        /// 咨询或者转接的坐席工号
        /// </summary>
        readonly private string _strConTraCno;

        /// <summary>
        /// 企业号
        /// </summary>
       readonly private string _strEnterno;

        /// <summary>
        /// 事件(onIncoming、onAccepted、onCompleted、onOutgoing、onRing
        /// onInitiated、onTerminated、onConsulted、onTransferred、onHold、
        /// onRetrieved、onCallbackfail) 
        /// </summary>
        readonly private string _strEvent;

        /// <summary>
        /// 队列
        /// </summary>
        readonly private string _strQueue;

        /// <summary>
        /// 通话流水号
        /// </summary>
        readonly private string _strSerialno;

        /// <summary>
        /// 运单号
        /// </summary>
        readonly private string _strWaybillNo;

        /// <summary>
        /// 线路标识(0:电话 1:网络 2:微信)
        /// </summary>
        readonly private string _strRouteSign;

        /// <summary>
        /// 省份
        /// </summary>
        readonly private string _province;

        /// <summary>
        /// 区域
        /// </summary>
        readonly private string _area;

        /// <summary>
        /// A null or empty argument skips parsing, and every property then returns null. Otherwise
        /// the text must deserialize to a JSON object, because the as-cast gives null for an array
        /// or scalar and the first indexer below would then throw.
        /// </summary>
        public PhoneCallResponse(string jsonString)
        {
            if (!string.IsNullOrEmpty(jsonString))
            {
                var jo = JsonConvert.DeserializeObject(jsonString) as JObject;

                // Keys are looked up by their exact lowercase snake_case names, and a missing key
                // leaves its field null rather than giving it a default.
                if (jo["event"] != null)
                {
                    _strEvent = jo["event"].Value<string>();
                }

                if (jo["waybillno"] != null)
                {
                    _strWaybillNo = jo["waybillno"].Value<string>();
                }

                if (jo["call_tel"] != null)
                {
                    _strCallTel = jo["call_tel"].Value<string>();
                }

                if (jo["call_type"] != null)
                {
                    _strCalltype = jo["call_type"].Value<string>();
                }

                if (jo["serialno"] != null)
                {
                    _strSerialno = jo["serialno"].Value<string>();
                }

                if (jo["enterno"] != null)
                {
                    _strEnterno = jo["enterno"].Value<string>();
                }

                if (jo["queue"] != null)
                {
                    _strQueue = jo["queue"].Value<string>();
                }

                if (jo["consult_or_transfer_cno"] != null)
                {
                    _strConTraCno = jo["consult_or_transfer_cno"].Value<string>();
                }

                if (jo["route_sign"] != null)
                {
                    _strRouteSign = jo["route_sign"].Value<string>();
                }
                if (jo["province"] != null)
                {
                    _province = jo["province"].Value<string>();
                }
                if (jo["area"] != null)
                {
                    _area = jo["area"].Value<string>();
                }
            }
        }

        /// <summary>
        /// Each property returns its stored field unchanged, and no member writes to the fields
        /// after construction.
        /// </summary>
        public string Event
        {
            get { return _strEvent; }
        }


        public string WaybillNo
        {
            get
            {
                return _strWaybillNo;
            }
        }


        public string CallTel
        {
            get
            {
                return _strCallTel;
            }
        }


        /// <summary>
        /// Holds the raw call_type text; the codes listed on the field are neither checked nor
        /// mapped here, so an unlisted code passes through as is.
        /// </summary>
        public string Calltype
        {
            get { return _strCalltype; }
        }

        public string Serialno
        {
            get { return _strSerialno; }
        }

        public string Enterno
        {
            get { return _strEnterno; }
        }


        public string Queue
        {
            get { return _strQueue; }
        }


        public string ConTraCno
        {
            get { return _strConTraCno; }
        }


        /// <summary>
        /// Holds the raw route_sign text, with the same pass-through rule as Calltype.
        /// </summary>
        public string RouteSign
        {
            get { return _strRouteSign; }
        }

        /// <summary>
        /// Province and Area come from the province and area keys and, like every other field, stay
        /// null when the message omits them.
        /// </summary>
        public string Province
        {
            get { return _province; }
        }

        public string Area
        {
            get { return _area; }
        }
    }
}

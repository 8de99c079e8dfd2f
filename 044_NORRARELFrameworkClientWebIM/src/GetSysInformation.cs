using System;
using Newtonsoft.Json;

namespace NORRAREL.Framework.Client.WebIM
{
    /// <summary>
    /// Inbound notice body; JSON names match the property names, so renaming a property does not
    /// change the wire format.
    /// </summary>
    [Serializable]
    public class GetSysInformation
    {
        [JsonProperty("content")]
        public string content { get; set; }

        [JsonProperty("payload")]
        public string payload { get; set; }

        /// <summary>
        /// 转发类型 1--应用内部，2--外部浏览器
        /// </summary>
        [JsonProperty("forwardType")]
        public string forwardType { get; set; } = "1";

        /// <summary>
        /// 转发类型：forwardType=1时该值表示菜单名称，forwardType=2时该值表示URL
        /// </summary>
        [JsonProperty("forwardValue")]
        public string forwardValue { get; set; }

        /// <summary>
        /// 消息ID（全局唯一）消息Id (来自oms,回执时回传)
        /// </summary>
        [JsonProperty("msgId")]
        public string msgId { get; set; }

        /// <summary>
        /// String here, while MessageSettingsInfo.msgType is an int, so matching the two needs a
        /// conversion.
        /// </summary>
        [JsonProperty("msgType")]
        public string msgType { get; set; }

        [JsonProperty("subType")]
        public string subType { get; set; }

        /// <summary>
        /// 提示音
        /// </summary>
        [JsonProperty("musicname")]
        public string musicname { get; set; }

        /// <summary>
        /// 离场时间
        /// </summary>
        [JsonProperty("offDelay")]
        public int offDelay { get; set; }

        /// <summary>
        /// 消息优先级
        /// </summary>
        [JsonProperty("priority")]
        public string priority { get; set; }

        /// <summary>
        /// 消息是否需要回执
        /// </summary>
        [JsonProperty("readReceipts")]
        public bool readReceipts { get; set; }

        /// <summary>
        /// 消息内容,app,pc--通用
        /// </summary>
        [JsonProperty("title")]
        public string title { get; set; }

        /// <summary>
        /// Pc，app卡片文案返回使用,仅消息中心卡片使用，且列表页跳消息明细页则副标题使用
        /// </summary>
        [JsonProperty("secTitle")]
        public string secTitle { get; set; }

        /// <summary>
        /// 运单附属
        /// </summary>
        [JsonProperty("append")]
        public object append { get; set; }

        /// <summary>
        /// 时间戳
        /// </summary>
        [JsonProperty("timestamp")]
        public string timestamp { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        [JsonProperty("waybillNo")]
        public string waybillNo { get; set; }

        /// <summary>
        /// Include forces these flags to be written even at their defaults, so a false or true is
        /// always sent rather than left to the receiver's own default.
        /// </summary>
        [JsonProperty("notify4App", DefaultValueHandling = DefaultValueHandling.Include)]
        public bool notify4App { get; set; } = false;

        [JsonProperty("notify4PC", DefaultValueHandling = DefaultValueHandling.Include)]
        public bool notify4PC { get; set; } = true;

        /// <summary>
        /// Defaults to 1 when missing; no other value is given meaning here.
        /// </summary>
        [JsonProperty("offMode")]
        public int offMode { get; set; } = 1;

        /// <summary>
        /// PC卡片格式
        /// </summary>
        [JsonProperty("template")]
        public string template { get; set; }
    }

    /// <summary>
    /// Image reference; both fields are plain strings.
    /// </summary>
    [Serializable]
    public class ImgInfo
    {
        [JsonProperty("url")]
        public string url { get; set; }

        [JsonProperty("type")]
        public string type { get; set; }
    }

    /// <summary>
    /// 消息已阅传参
    /// </summary>
    [Serializable]
    public class InformationHasRead
    {
        /// <summary>
        /// Batch of read receipts sent in one request; null serializes as a JSON null, not an empty
        /// array.
        /// </summary>
        [JsonProperty("list")]
        public System.Collections.Generic.List<HasReadRequst> list { get; set; }
    }

    /// <summary>
    /// 消息已阅
    /// </summary>
    [Serializable]
    public class HasReadRequst
    {
        /// <summary>
        /// 发送时间
        /// </summary>
        [JsonProperty("createTime")]
        public string createTime { get; set; }

        /// <summary>
        /// 消息ID
        /// </summary>
        [JsonProperty("id")]
        public string id { get; set; }

        /// <summary>
        /// 消息类型 二级消息类型
        /// </summary>
        [JsonProperty("msgtype")]
        public string msgtype { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        [JsonProperty("wayBillNo")]
        public string wayBillNo { get; set; }

        /// <summary>
        /// 一级消息类型
        /// </summary>
        [JsonProperty("updateTypeId")]
        public string updateTypeId { get; set; }
    }

    /// <summary>
    /// 消息设置默认项返回
    /// </summary>
    [Serializable]
    public class HttpMessageSettingsRespInfo
    {
        /// <summary>
        /// 消息接收配置返回值
        /// </summary>
        [JsonProperty("configs")]
        public System.Collections.Generic.List<MessageSettingsInfo> configs { get; set; }
    }

    /// <summary>
    /// 消息设置信息
    /// </summary>
    [Serializable]
    public class MessageSettingsInfo
    {
        /// <summary>
        /// 消息大类
        /// </summary>
        [JsonProperty("msgType")]
        public int msgType { get; set; }

        /// <summary>
        ///提示音
        /// </summary>
        [JsonProperty("sound")]
        public string sound { get; set; }

        /// <summary>
        /// 消息子类
        /// </summary>
        [JsonProperty("subType")]
        public string subType { get; set; }

        /// <summary>
        /// 卡片自动关闭时间, 0 是不自动关闭 单位毫秒
        /// </summary>
        [JsonProperty("autoClose")]
        public int autoClose { get; set; }

        /// <summary>
        /// 卡片自动关闭时间, 0 是不自动关闭 单位毫秒
        /// </summary>
        public string autoCloseDesc { get; set; }

        /// <summary>
        /// 是否提醒
        /// </summary>
        [JsonProperty("remind")]
        public bool remind { get; set; }

        /// <summary>
        /// 消息子类
        /// </summary>
        [JsonProperty("subTypeDesc")]
        public string subTypeDesc { get; set; }

        /// <summary>
        /// 消息大类
        /// </summary>
        [JsonProperty("msgTypeDesc")]
        public string msgTypeDesc { get; set; }

        /// <summary>
        /// 卡片标题
        /// </summary>
        [JsonProperty("title")]
        public string title { get; set; }

        /// <summary>
        /// 卡片副标题
        /// </summary>
        [JsonProperty("secTitle")]
        public string secTitle { get; set; }

        /// <summary>
        /// 卡片内容
        /// </summary>
        [JsonProperty("content")]
        public string content { get; set; }

        /// <summary>
        /// 转发类型 1--应用内部，2--外部浏览器
        /// </summary>
        [JsonProperty("forwardType")]
        public string forwardType { get; set; }

        /// <summary>
        /// 转发类型：forwardType=1时该值表示菜单名称，forwardType=2时该值表示URL
        /// </summary>
        [JsonProperty("forwardValue")]
        public string forwardValue { get; set; }

        /// <summary>
        /// PC卡片格式
        /// </summary>
        [JsonProperty("template")]
        public string template { get; set; }

        /// <summary>
        /// 是否启用消息合并
        /// </summary>
        [JsonProperty("merge")]
        public bool merge { get; set; }
    }

    /// <summary>
    /// 消息类型
    /// </summary>
    [Serializable]
    public class MsgDisplayInfo
    {
        /// <summary>
        /// No JsonProperty attributes, so the JSON keys must match the property names exactly.
        /// </summary>
        public System.Collections.Generic.List<MsgDisplay> listinfo { get; set; }
    }

    [Serializable]
    public class MsgDisplay
    {
        public string scene { get; set; }

        public string id { get; set; }

        public string name { get; set; }

        /// <summary>
        /// Per-scene unread count.
        /// </summary>
        public int count { get; set; }
    }

    /// <summary>
    /// PC跳转菜单
    /// </summary>
    public class MsgforwardInfo
    {
        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }

        /// <summary>
        /// 跳转类型
        /// </summary>
        public string routerType { get; set; }

        /// <summary>
        /// 跳转内容
        /// </summary>
        public ComplainInfo routerParam { get; set; }

        /// <summary>
        /// 永不担心打点需求 id
        /// </summary>
        public string noWorryId { get; set; }
    }

    /// <summary>
    /// Carried as routerParam in a forward request.
    /// </summary>
    public class ComplainInfo
    {
        /// <summary>
        /// 永不担心打点需求 id
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }
    }

    /// <summary>
    /// 消息信息
    /// </summary>
    public class NewNorrarelInformation
    {
        /// <summary>
        /// 消息ID（全局唯一）消息Id (来自oms,回执时回传)
        /// </summary>
        public string FormId { get; set; }

        /// <summary>
        /// Display model built from a notice; forwardType becomes an int here, while it is a string
        /// on the wire.
        /// </summary>
        public string MsgType { get; set; }

        public string subType { get; set; }

        /// <summary>
        /// 是否强制消息默认关闭
        /// </summary>
        public int NeedClose { get; set; }

        /// <summary>
        /// 卡片倒计时多少秒自动关闭
        /// </summary>
        public int CloseTime { get; set; }

        /// <summary>
        /// 卡片标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 卡片详情标题
        /// </summary>
        public string DetailTitle { get; set; }

        /// <summary>
        /// 运单附属
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 消息来源 0--移动端，1--PC端
        /// </summary>
        public int MsgCenterUrl { get; set; }

        /// <summary>
        /// 转发类型 1--应用内部，2--外部浏览器
        /// </summary>
        public int forwardType { get; set; }

        /// <summary>
        /// 转发类型：forwardType=1时该值表示菜单名称，forwardType=2时该值表示URL
        /// </summary>
        public string forwardValue { get; set; }

        /// <summary>
        /// 提示音
        /// </summary>
        public string musicname { get; set; }

        /// <summary>
        /// 卡片格式
        /// </summary>
        public string template { get; set; }

        /// <summary>
        /// Attachment items are untyped; whoever reads them has to know their shape.
        /// </summary>
        public object[] Append { get; set; }
    }

    /// <summary>
    /// System notice tied to an issue or waybill; the timestamps stay as strings.
    /// </summary>
    [Serializable]
    public class SysNotify
    {
        [JsonProperty("issueCreateTime")]
        public string issueCreateTime { get; set; }

        [JsonProperty("issueId")]
        public string issueId { get; set; }

        [JsonProperty("sendTimestamp")]
        public string sendTimestamp { get; set; }

        [JsonProperty("type")]
        public string type { get; set; }

        [JsonProperty("waybillNo")]
        public string waybillNo { get; set; }

        /// <summary>
        /// 公告ID
        /// </summary>
        [JsonProperty("noticeId")]
        public string noticeId { get; set; }
    }

    /// <summary>
    /// 获取融云token
    /// </summary>
    [Serializable]
    public class GetTokenReqsInfo
    {
        /// <summary>
        /// 站点编号
        /// </summary>
        [JsonProperty("stationCode")]
        public string stationCode { get; set; }

        /// <summary>
        /// 站点名称
        /// </summary>
        [JsonProperty("stationName")]
        public string stationName { get; set; }

        /// <summary>
        /// 头像路径
        /// </summary>
        [JsonProperty("name")]
        public string name { get; set; }

        /// <summary>
        /// 员工工号
        /// </summary>
        [JsonProperty("accid")]
        public string accid { get; set; }
    }

    /// <summary>
    /// token返回
    /// </summary>
    [Serializable]
    public class GetTokenRespInfo
    {
        /// <summary>
        /// Returned employee id alongside the chat service login token.
        /// </summary>
        [JsonProperty("accid")]
        public string accid { get; set; }

        [JsonProperty("token")]
        public string token { get; set; }
    }
}
